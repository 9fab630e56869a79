/*
 * Loads, saves and deletes compulsory-portion claims of the testator's estate for a planning case,
 * optionally resolving the entitled person's name, and supplies them as estate liabilities.
 * FillGegenstandsListe fetches the person list only when reading for Lesezweck.Regulaer. It then
 * maps each stored claim to an EFPflichtteilDaten whose IdBerechtigter is looked up in that list.
 * Each data method opens the connection and resolves the estate id into IdVermoegen before calling
 * the Pflichtteil data manager. FillNachlassverbindlichkeitenListe reuses FillGegenstandsListe
 * without names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFPflichtteil;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFPflichtteil
{
    [Service(typeof(IEFPflichtteilDataHandler))]
    public class EFPflichtteilDataHandler : WorkItem, IEFPflichtteilDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerPflichtteil pflichtteilDataManager;
        private readonly IPersonenDatenHandler personenDatenHandler;
        /// <summary>
        /// Estate id set at the start of each data method and passed to the Pflichtteil data
        /// manager as the owner key.
        /// </summary>
        private int IdVermoegen { get; set; }
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IPlanfallVorgangHandler planfallVorgangDataHandler;

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [InjectionConstructor]
        public EFPflichtteilDataHandler
            (
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerPflichtteil pflichtteilDataManager,
            [ServiceDependency] IPersonenDatenHandler personenDatenHandler,
            [ServiceDependency] IPlanfallVorgangHandler planfallVorgangDataHandler
            )
        {
            this.dataManager = dataManager;
            this.pflichtteilDataManager = pflichtteilDataManager;
            this.personenDatenHandler = personenDatenHandler;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
        }

        public EFPflichtteilDaten LeererGegenstand()
        {
            EFPflichtteilDaten newGegenstand = new EFPflichtteilDaten();
            return newGegenstand;
        }

        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> liste = new BindingList<object>();
            Dictionary<int, string> personenListe = new Dictionary<int, string>();
            // Names are loaded only for Lesezweck.Regulaer; for other purposes the dictionary
            // stays empty, so the lookup is skipped and Berechtigter is never set.
            if (lesezweck == Lesezweck.FuerOberflaeche)
                personenListe = this.FillPersonenListe(startContext);
            
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            IList<IPflichtteileBeanspr> dbListe = this.pflichtteilDataManager.ReadPflichtteil(startContext.IdMandantIntern, this.IdVermoegen);
            
            // With no stored claims, one blank item is returned so callers always get at least one
            // element.
            if (dbListe.Count == 0)
                liste.Add(this.LeererGegenstand());
            else
            {
                foreach (IPflichtteileBeanspr o in dbListe)
                {
                    // Amounts are rounded to whole units with banker's rounding, e.g. 7500.5
                    // becomes 7500 and 7501.5 becomes 7502.
                    EFPflichtteilDaten weiterer = new EFPflichtteilDaten
                                                      {
                                                          IdRecSet = o.IdRecSet,
                                                          IdGegenstand = o.IdGgst,
                                                          Bezeichnung = o.Bezeich,
                                                          Steuerwert = Math.Round(o.StWert, 0, MidpointRounding.ToEven),
                                                          Verkehrswert = Math.Round(o.StWert, 0, MidpointRounding.ToEven),
                                                          DatAenderung = o.DatAenderung.DBDate2DateTime()
                                                      };
                    // A claim for the Lineargruppe is mapped to -1, the key FillPersonenListe
                    // gives to "<keine Angabe>", so its name shows as that entry. A null
                    // IdBeguenst fails the comparison and becomes 0.
                    if (o.IdBeguenst == (int)ArtPflichtteilberechtigte.Lineargruppe)
                        weiterer.IdBerechtigter = -1;
                    else
                        weiterer.IdBerechtigter = o.IdBeguenst.GetValueOrDefault();
                    
                    // An id with no entry in the list gets an empty name from PersonName.
                    if (personenListe.Count > 0)
                        weiterer.Berechtigter = PersonName(weiterer.IdBerechtigter, personenListe);
                    
                    liste.Add(weiterer);
                }
            }
            return liste;
        }

        /// <summary>
        /// Linear search for a person id's name; returns an empty string when no key matches.
        /// </summary>
        private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
        {
            Guard.ArgumentNotNull(personenListe, "personenListe");
            foreach (KeyValuePair<int, string> kv in personenListe)
            {
                if (kv.Key == idPerson)
                    return kv.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the id-to-name list for choosing the entitled person, with the -1 entry first and
        /// then every person the person handler returns. InitContext must run before
        /// FillPersonenListeIdName and is given KeinGegenstand as the item type.
        /// </summary>
        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            this.personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, (int)Basis.Globals.ArtGegenstand.None);
            Dictionary<int, string> weiterer = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
            Dictionary<int, string> liste = this.personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);
            // Dictionary.Add throws ArgumentException if a returned person also has key -1.
            foreach (KeyValuePair<int, string> kv in liste)
                weiterer.Add(kv.Key, kv.Value);
            return weiterer;
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFPflichtteilDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            try
            {
                // A claim with both ids at -1 is treated as never stored, so the method returns
                // before any lookup, connection or delete.
                if (gegenstand.IdRecSet == -1)
                {
                    if (gegenstand.IdGegenstand == -1)
                        return;
                }
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // Dispositions of the claim, selected by the Pflichtteil type code, are removed
                // before the claim itself.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, this.IdVermoegen, gegenstand.IdGegenstand, (short)Basis.Globals.ArtGegenstand.Pflichtteile);
                this.pflichtteilDataManager.DeletePflichtteil(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch 
            {
                throw;
            }
        }

        public EFPflichtteilDaten WriteGegenstand(WorkContextKeys startContext, EFPflichtteilDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // Callers receive whatever WritePflichtteil returns for the claim, not the
                // argument they passed.
                return this.pflichtteilDataManager.WritePflichtteil(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch (Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Supplies the claims as estate liabilities through IEFCommonData. Reading with
        /// ZuordnungErlaubt skips the person names, and with no stored claims the result holds the
        /// single blank item.
        /// </summary>
        public IEnumerable<IEFCommonData> FillNachlassverbindlichkeitenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<IEFCommonData> willNachlass = new List<IEFCommonData>();
            foreach (EFPflichtteilDaten ef in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                willNachlass.Add(ef);
            }
            return willNachlass;
        }
    }
}
