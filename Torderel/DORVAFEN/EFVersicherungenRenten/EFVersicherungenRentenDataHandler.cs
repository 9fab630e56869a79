/*
 * Reads, writes and deletes insurance and pension entries for the acquirer side of a case. Every
 * call resolves the asset id for owner kind Erwerber with the process and person set to -1. This
 * ties the entries to the case as a whole and not to a single person. Rows are mapped into display
 * objects with whole-unit amounts and optional beneficiary names. Deleting removes the entry's
 * dispositions before the entry itself. Assignment screens get each entry wrapped with its values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFVersicherungenRenten
{
    [Service(typeof(IEFVersicherungenRentenDataHandler))]
    public class EFVersicherungenRentenDataHandler : WorkItem, IEFVersicherungenRentenDataHandler, IEFGegenstandBereitsteller, IEFDataManager
    {
        private readonly IERXDataManager dataManager = null;
        private readonly IERXDataManagerVersicherungenRenten versicherungenRentenDataManager = null;
        private readonly IPersonenDatenHandler personenDatenHandler = null;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler;

        /// <summary>
        /// Set again by every read, write and delete from the case alone, and then used in the
        /// data-manager call that follows.
        /// </summary>
        private int IdVermoegen { get; set; }
        #region Konstruktoren

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [InjectionConstructor]
        public EFVersicherungenRentenDataHandler(
            [ServiceDependency]IERXDataManager dataManager,
            [ServiceDependency]IERXDataManagerVersicherungenRenten versicherungenRentenDataManager,
            [ServiceDependency]IPersonenDatenHandler personenDatenHandler,
            [ServiceDependency]Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler)
        {
            this.dataManager = dataManager;
            this.versicherungenRentenDataManager = versicherungenRentenDataManager;
            this.personenDatenHandler = personenDatenHandler;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
        }

        #endregion

        /// <summary>
        ///     Methode legt einen leeren Gegenstand an.
        /// </summary>
        public EFVersicherungenRentenDaten LeererGegenstand()
        {
            var versicherungenRenten = new EFVersicherungenRentenDaten();

            return versicherungenRenten;
        }

        /// <summary>
        ///     Daten für die GegenstandsListe für die Versicherungen / Renten ermitteln.
        /// </summary>
        /// <param name="startContext">Eventargs vom aufrufenden Control</param>
        /// <param name="lesezweck">Information, ob gelesen oder bearbeitet werden soll; hier auch als Mittel zur Wertevervollständigung genutzt.</param>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            // The connection is opened before the asset id is looked up and the rows are read.
            // Names are resolved only when lesezweck is Lesen.
            Guard.ArgumentNotNull(startContext, "startContext");

            // Produkt austauschbar machen
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            // Liste füllen
            var resultList = new BindingList<object>();

            // Werte für DropDown Berechtigter
            var personenListe = new Dictionary<int, string>();
            if (lesezweck == Lesezweck.FuerOberflaeche)
            {
                personenListe = FillPersonenListe(startContext);
            }

            // Passing -1 for the process and the person asks for the acquirer asset record of the
            // whole case.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

            var versiRentenList = versicherungenRentenDataManager.ReadVersicherungenRenten(startContext.IdMandantIntern, IdVermoegen);
            
            // When nothing is stored, a single blank entry is returned so the list is never empty.
            if (versiRentenList.Count == 0)
            {
                resultList.Add(LeererGegenstand());
            }
            else
            {
                foreach (var vrtg in versiRentenList)
                {
                    // A missing claim type becomes enum value 0, and a missing beneficiary becomes
                    // id -1, the "no beneficiary" key.
                    // Hinterbliebenenbezuege is true only when IsSteuerpflichtig is exactly 1, so
                    // null or other values give false. Jahreswert stays null when absent;
                    // otherwise it is rounded to even, for example 1500.5 becomes 1500.
                    var versiRentenEntry = new EFVersicherungenRentenDaten
                        {
                            IdRecSet = vrtg.IdRecSet,
                            IdGegenstand = vrtg.IdGgst,
                            Bezeichnung = vrtg.Bezeich,
                            ArtDesAnspruchs = (ArtDesAnspruchs)vrtg.ArtAnspruch.GetValueOrDefault(),
                            Versicherungsnummer = vrtg.VersichNummer,
                            IdBerechtigter = vrtg.IdBeguenst.GetValueOrDefault(-1),
                            Steuerwert = Math.Round(vrtg.StWert, 0, MidpointRounding.ToEven),
                            Verkehrswert = Math.Round(vrtg.VKWert, 0, MidpointRounding.ToEven),
                            DatAenderung = vrtg.DatAenderung.DBDate2DateTime(),
                            Hinterbliebenenbezuege = vrtg.IsSteuerpflichtig.GetValueOrDefault() == 1,
                            Jahreswert = vrtg.JahresWert == null ? null : Math.Round(vrtg.JahresWert.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        };

                    // Only a Lesen call fills the dictionary, and it always holds the -1 entry
                    // then, so names are filled exactly for display reads.
                    if (personenListe.Count > 0)
                    {
                        versiRentenEntry.Berechtigter = PersonName(versiRentenEntry.IdBerechtigter, personenListe);
                    }

                    resultList.Add(versiRentenEntry);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Linear lookup by id. It returns an empty string when the id is not in the list.
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");

            foreach (var entry in personenListe)
            {
                if (entry.Key == idPerson)
                { return entry.Value; }
            }

            return String.Empty;
        }

        /// <summary>
        /// Sets up the person handler for the client and the case, then copies its id-to-name pairs
        /// behind a leading "&lt;keine Angabe&gt;" entry.
        /// </summary>
        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            personenDatenHandler.InitContext(
                startContext.CurrentDataPath,
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                -1);
            // Key -1 is the label for "no beneficiary".
            var personenListe = new Dictionary<int, string> { { -1, "<keine Angabe>" } };

            var tempPlistIdName = personenDatenHandler.FillPersonenListeIdName(
                startContext.IdMandantIntern,
                startContext.IdPlanfall,
                true,
                true);

            foreach (var plist in tempPlistIdName)
            {
                // Add throws ArgumentException if a returned key is already present, including -1.
                personenListe.Add(plist.Key, plist.Value);
            }

            return personenListe;
        }

        /// <summary>
        /// Removes a stored entry together with its dispositions. A blank entry that was never
        /// saved is ignored.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFVersicherungenRentenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // Both ids at -1 mark an entry that was never stored, so the method returns
                // without touching the database.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                // Dispositions that refer to this item under the insurance capture kind are
                // deleted first, so none remain pointing at a removed item.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(
                    startContext.IdMandantIntern,
                    startContext.IdPlanfall,
                    IdVermoegen,
                    gegenstand.IdGegenstand,
                    (int)Basis.Globals.ArtGegenstand.VersicherungenRenten);

                // The item id is passed in both id positions.
                versicherungenRentenDataManager.DeleteVersicherungenRenten(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///     Schreiben einer Position/eines Gegenstands.
        /// </summary>
        public EFVersicherungenRentenDaten WriteGegenstand(WorkContextKeys startContext, EFVersicherungenRentenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                // Connects, resolves the case-level asset id and saves the entry. The returned
                // object comes from the data manager.
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                return versicherungenRentenDataManager.WriteVersicherungenRenten(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads for writing, so no names are resolved, and wraps each entry with its market and
        /// tax value for assignment. Missing values become 0. The blank entry is included when
        /// nothing is stored.
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, nameof(workContext));
            var results = new List<GegenstandMitVerfuegungInfo>();

            foreach (EFVersicherungenRentenDaten result in 
                FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                // The wrapper keeps the original entry so the caller can reach all of its fields.
                var gegenstand = new GegenstandMitVerfuegungInfo
                                     {
                                         Verkehrswert = result.Verkehrswert.GetValueOrDefault(),
                                         Steuerwert = result.Steuerwert.GetValueOrDefault(),
                                         Gegenstand = result
                                     };
                results.Add(gegenstand);
            }
            return results;
        }
    }
}
