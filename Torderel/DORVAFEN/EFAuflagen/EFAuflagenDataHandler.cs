/*
 * Loads, saves and deletes the obligation records (Auflagen) of one planning case and turns each
 * stored row into an EFAuflagenDaten entry for a bound list. Every data method first resolves the
 * case's asset id through dataManager with ArtVermoegensEigentuemer.Erblasser and keeps it in
 * IdVermoegen. It then hands that id to auflagenDataManager for the actual read, write or delete.
 * For display reads, FillPersonenListe supplies an id-to-name map, and PersonName uses it to show
 * names beside the person ids. FillNachlassverbindlichkeitenListe reuses the same read path
 * without names to offer the entries as IEFCommonData.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Shared;
using Torderel.DORVAFEN.Shared.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;

#endregion

namespace Torderel.DORVAFEN.EFAuflagen
{
    /// <summary>
    /// Registered as the service for IEFAuflagenDataHandler. All collaborators arrive through the
    /// injection constructor, and the only state that changes between calls is IdVermoegen.
    /// </summary>
    [Service(typeof(IEFAuflagenDataHandler))]
    public class EFAuflagenDataHandler : WorkItem, IEFAuflagenDataHandler, IEFNachlassverbindlichkeitenBereitsteller, IEFDataManager
    {
        #region EFAuflage-Creation

        /// <summary>
        /// Gives access to the connection, the asset-id lookup and the data-path setup; the
        /// obligation rows themselves are read and written through auflagenDataManager.
        /// </summary>
        readonly IERXDataManager dataManager;
        readonly IERXDataManagerAuflagen auflagenDataManager;
        readonly IPersonenDatenHandler personenDatenHandler;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly IPlanfallVorgangHandler planfallVorgangDataHandler;

        /// <summary>
        /// Asset id of the case. Every read, write and delete sets it from its own context before
        /// using it, so no method depends on a value left from an earlier call.
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Marked for constructor injection. The four dependencies are stored as given, without
        /// null checks.
        /// </summary>
        [InjectionConstructor]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        public EFAuflagenDataHandler([ServiceDependency] IERXDataManager dataManager,
                                             [ServiceDependency] IERXDataManagerAuflagen auflagenDataManager,
                                             [ServiceDependency] IPersonenDatenHandler personenDatenHandler,
                                             [ServiceDependency] IPlanfallVorgangHandler planfallVorgangDataHandler)
        {
            this.dataManager = dataManager;
            this.auflagenDataManager = auflagenDataManager;
            this.personenDatenHandler = personenDatenHandler;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
        }

        /// <summary>
        /// Returns a new entry with the EFAuflagenDaten defaults. FillGegenstandsListe uses it as
        /// the single row when the case has no obligations.
        /// </summary>
        public EFAuflagenDaten LeererGegenstand()
        {
            return new EFAuflagenDaten();
        }

        /// <summary>
        /// Builds the list of obligation entries for the case. The lesezweck decides whether person
        /// names are looked up as well, and an empty case yields one blank entry instead of an
        /// empty list.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Initialises dataManager's connection for the case's data path before the asset-id
            // lookup and the read.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<object> FillGegenstandsListe = new BindingList<object>();
            Dictionary<int, string> personenListe = new Dictionary<int, string>();

            // Names are only fetched for Lesezweck.Anzeige. For any other purpose personenListe
            // stays empty, which later switches the name lookup off.
            if (lesezweck == Lesezweck.FuerOberflaeche)
            {
                personenListe = FillPersonenListe(startContext);
            }

            // Passes the fake-null marker in place of a Vorgang id and a person id, together with
            // the Erblasser owner kind.
            this.IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                        startContext.IdPlanfall,
                                                        IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                        IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                        ArtVermoegensEigentuemer.Planfall);
            
            // The asset id just resolved selects which obligation rows are read.
            IList<IAuflagen> auflagen = auflagenDataManager.ReadAuflagen(startContext.IdMandantIntern, this.IdVermoegen);
            // With no stored obligations, the list gets one empty entry, so callers always receive
            // at least one element.
            if (auflagen.Count == 0)
            {
                EFAuflagenDaten gegenstand = this.LeererGegenstand();
                FillGegenstandsListe.Add(gegenstand);
                return FillGegenstandsListe;
            }

            foreach (IAuflagen auflage in auflagen)
            {
                // Tax and market values are rounded to whole units with half-to-even rounding:
                // 1234.5 becomes 1234, 1235.5 becomes 1236, and 1235.4 becomes 1235.
                EFAuflagenDaten efAuflagenDaten = new EFAuflagenDaten
                    {
                        IdRecSet = auflage.IdRecSet,
                        IdGegenstand = auflage.IdGgst,
                        Bezeichnung = auflage.Bezeich,
                        Steuerwert = Math.Round(auflage.StWert, 0, MidpointRounding.ToEven),
                        Verkehrswert = Math.Round(auflage.VKWert, 0, MidpointRounding.ToEven),
                        DatAenderung = auflage.DatAenderung.DBDate2DateTime()
                    };

                // A stored -2 is mapped to IntKeys.FAKE_VALUE_FOR_NULL_INT. Any other value is
                // taken as it is, and a null becomes 0 through GetValueOrDefault. The second
                // beneficiary and the burdened person follow the same mapping.
                if (auflage.IdBerecht == -2 && auflage.IdBerecht != null)
                {
                    efAuflagenDaten.IdBeguenstigter = IntKeys.FAKE_VALUE_FOR_NULL_INT;
                }
                else
                {
                    efAuflagenDaten.IdBeguenstigter = auflage.IdBerecht.GetValueOrDefault();
                }

                if (auflage.IdBerecht2 == -2 && auflage.IdBerecht2 != null)
                {
                    efAuflagenDaten.IdBerechtigter2 = IntKeys.FAKE_VALUE_FOR_NULL_INT;
                }
                else
                {
                    efAuflagenDaten.IdBerechtigter2 = auflage.IdBerecht2.GetValueOrDefault();
                }

                if (auflage.IdBelast == -2 && auflage.IdBelast != null)
                {
                    efAuflagenDaten.IdBelasteter = IntKeys.FAKE_VALUE_FOR_NULL_INT;
                }
                else
                {
                    efAuflagenDaten.IdBelasteter = auflage.IdBelast.GetValueOrDefault();
                }

                // The yearly value stays null when the column is null; otherwise it is rounded
                // like the values above, so 99.5 becomes 100.
                efAuflagenDaten.Jahreswert = auflage.Jahreswert.HasValue ? Math.Round((decimal)auflage.Jahreswert, 0, MidpointRounding.ToEven) : null;
                //korrekte Darstellung der Personennamen
                if (personenListe.Count > 0)
                {
                    // personenListe is non-empty only after FillPersonenListe has run, because
                    // that map always holds the placeholder entry, so names are set only for
                    // display reads. Names are filled for IdBerechtigter and IdBelasteter, and an
                    // id missing from the map gives an empty string.
                    efAuflagenDaten.Berechtigter = PersonName(efAuflagenDaten.IdBeguenstigter, personenListe);
                    efAuflagenDaten.Belasteter = PersonName(efAuflagenDaten.IdBelasteter, personenListe);
                }

                // Each flag is true only when the column holds a value equal to ShortKeys.TRUE;
                // null or any other value gives false.
                efAuflagenDaten.IsMuEigenschaft1NiessbrBerechtigter = auflage.MitunternehmerNB1.GetValueOrDefault().Equals(ShortKeys.TRUE) && auflage.MitunternehmerNB1 != null;
                efAuflagenDaten.IsMuEigenschaft2NiessbrBerechtigter = auflage.MitunternehmerNB2.GetValueOrDefault().Equals(ShortKeys.TRUE) && auflage.MitunternehmerNB2 != null;
                efAuflagenDaten.IsMuEigenschaftAnteilseigner = auflage.MitunternehmerAE.GetValueOrDefault().Equals(ShortKeys.TRUE) && auflage.MitunternehmerAE != null;
                // Both optional amounts keep null for a null column and are otherwise rounded
                // half-to-even to whole units.
                efAuflagenDaten.Gesamthandsvermoegen = auflage.WertAnteil.HasValue ? Math.Round((decimal)auflage.WertAnteil, 0, MidpointRounding.ToEven) : null;
                efAuflagenDaten.NettoVerwaltVerm = (auflage.JungesVerwaltVerm != null) ? Math.Round((decimal)auflage.JungesVerwaltVerm, 0, MidpointRounding.ToEven) : null;
                efAuflagenDaten.VerwaltVermInProz = (ArtHoeheDesVerwaltVermoegens)auflage.IsVerwaltVermGr50Proz;
                // The capitalised values are copied without rounding.
                efAuflagenDaten.KapWertBerecht1 = auflage.KapWertBerecht1;
                efAuflagenDaten.KapWertBerecht2 = auflage.KapWertBerecht2;

                FillGegenstandsListe.Add(efAuflagenDaten);

            }
            return FillGegenstandsListe;
        }

        /// <summary>
        /// Walks the map entry by entry until the key equals idPerson and returns that name, or
        /// string.Empty if none matches. With entries {FAKE_VALUE_FOR_NULL_INT: "&lt;keine
        /// Angabe&gt;", 7: "A"}, id 7 gives "A" and id 8 gives "".
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");

            foreach (KeyValuePair<int, string> keyValuePair in personenListe)
            {
                if (keyValuePair.Key == idPerson)
                {
                    return keyValuePair.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an id-to-name map for the case's persons. It always contains the placeholder
        /// "&lt;keine Angabe&gt;" under IntKeys.FAKE_VALUE_FOR_NULL_INT, so an obligation whose
        /// person id was mapped to that marker still shows text.
        /// </summary>
        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // The person handler's context is set for this case first, with the fake-null marker
            // in the last position, and the names are then read from it.
            personenDatenHandler.InitContext(startContext.CurrentDataPath,
                                             startContext.IdMandantIntern,
                                             startContext.IdPlanfall,
                                             IntKeys.FAKE_VALUE_FOR_NULL_INT);

            // The placeholder is added before the data-layer persons, so it is present even when
            // the case has no persons.
            Dictionary<int, string> personenListe = new Dictionary<int, string>
                                                    {
                                                        {IntKeys.FAKE_VALUE_FOR_NULL_INT, "<keine Angabe>"}
                                                    };



            Dictionary<int, string> personenAusDatenschicht = personenDatenHandler.FillPersonenListeIdName(
                                                                                        startContext.IdMandantIntern,
                                                                                        startContext.IdPlanfall,
                                                                                        true,
                                                                                        true);

            // Dictionary.Add throws ArgumentException if the data layer returns a key that is
            // already present, including the placeholder key.
            foreach (KeyValuePair<int, string> keyValuePair in personenAusDatenschicht)
            {
                personenListe.Add(keyValuePair.Key, keyValuePair.Value);
            }

            return personenListe;
        }


        #endregion

        #region IEFDataManager Members

        /// <summary>
        /// Deletes one obligation of the case by its IdGegenstand.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFAuflagenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // When both ids still equal IntKeys.FAKE_VALUE_FOR_NULL_INT, the entry is treated
                // as never stored. The method then returns without resolving the asset id or
                // touching the database.
                if (gegenstand.IdRecSet == IntKeys.FAKE_VALUE_FOR_NULL_INT &&
                    gegenstand.IdGegenstand == IntKeys.FAKE_VALUE_FOR_NULL_INT)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                // Recomputed from this call's context, with the same lookup as in
                // FillGegenstandsListe, rather than reusing the value from an earlier read.
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall,
                                                            IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                            IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                    ArtVermoegensEigentuemer.Planfall);

                // The entry's IdGegenstand is passed for both of the last two parameters.
                this.auflagenDataManager.DeleteAuflagen(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdGegenstand);
            }
            catch
            {
                // The bare rethrow passes any exception from the lookup or the delete on
                // unchanged, keeping its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Resolves the asset id, lets auflagenDataManager store the entry, and returns the object
        /// it hands back rather than the argument. Exceptions are rethrown unchanged.
        /// </summary>
        public EFAuflagenDaten WriteGegenstand(WorkContextKeys startContext, EFAuflagenDaten gegenstand)
        {

            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall,
                                                                                      IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                                      IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                                      ArtVermoegensEigentuemer.Planfall);
                return auflagenDataManager.WriteAuflagen(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Implementation of IEFNachlassverbindlichkeitenBereitsteller

        /// <summary>
        /// Returns the same entries as a data-entry read, without names, typed as IEFCommonData.
        /// With no stored obligations, this is a single blank EFAuflagenDaten.
        /// </summary>
        public IEnumerable<IEFCommonData> FillNachlassverbindlichkeitenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");

            List<IEFCommonData> EFAuflagenDatenListe = new List<IEFCommonData>();

            // Each element is cast to EFAuflagenDaten by the foreach; every element
            // FillGegenstandsListe adds is of that type.
            foreach (EFAuflagenDaten efAuflagenDaten in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                EFAuflagenDatenListe.Add(efAuflagenDaten);
            }

            return EFAuflagenDatenListe;
        }

        #endregion

    }
}
