/*
 * Reads, saves and deletes the business assets (Betriebsvermoegen) of a planning case. Stored rows
 * become EFBetriebDaten entries with rounded amounts and flags decoded from stored short values.
 * Every data method resolves the asset id through dataManager with
 * ArtVermoegensEigentuemer.Erblasser and fake-null Vorgang and person ids, keeps it in IdVermoegen
 * and hands it to dataManagerBetriebsvermoegen. LeererGegenstand builds a blank entry with one
 * debt line and fresh valuation mask data, used both by callers and for an empty case.
 * FillGegenstandZuordnungsListe wraps each read entry in a GegenstandMitVerfuegungInfo.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Shared;
using Torderel.DORVAFEN.Shared.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;

using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Ertragswertverfahren;

#endregion

namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    /// <summary>
    /// Registered as the service for IEFBetriebsvermoegenDataHandler, with its dependencies
    /// supplied through the injection constructor.
    /// </summary>
    [Service(typeof(IEFBetriebsvermoegenDataHandler))]
    public class EFBetriebsvermoegenDataHandler : WorkItem, IEFBetriebsvermoegenDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {

        #region IEFBetriebsvermoegenDataHandler / Ermittlung von Listen

        readonly IERXDataManager dataManager;
        /// <summary>
        /// Performs the business-specific reads, writes and deletes; dataManager only supplies the
        /// connection and the asset id.
        /// </summary>
        readonly IERXDataManagerBetriebsvermoegen dataManagerBetriebsvermoegen;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly IApplicationContext applicationContext;

        /// <summary>
        /// Asset id of the case, overwritten by each read, write and delete before use.
        /// </summary>
        int IdVermoegen { get; set; }


        /// <summary>
        /// Marked for constructor injection. The three dependencies are stored as given, without
        /// null checks.
        /// </summary>
        [InjectionConstructor]
        public EFBetriebsvermoegenDataHandler([ServiceDependency] IApplicationContext applicationContext,
                                              [ServiceDependency] IERXDataManager dataManager,
                                              [ServiceDependency] IERXDataManagerBetriebsvermoegen dataManagerBetriebsvermoegen)
        {
            this.applicationContext = applicationContext;
            this.dataManager = dataManager;
            this.dataManagerBetriebsvermoegen = dataManagerBetriebsvermoegen;
        }

        #endregion

        #region IEFDataManager members

        /// <summary>
        /// Saves the entry under the case's asset id and returns the object WriteBetrieb hands
        /// back, not the argument. Exceptions are rethrown unchanged.
        /// </summary>
        public EFBetriebDaten WriteGegenstand(WorkContextKeys startContext, EFBetriebDaten gegenstand)
        {

            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                   startContext.IdPlanfall,
                                                                   IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                   IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                   ArtVermoegensEigentuemer.Planfall);
                return dataManagerBetriebsvermoegen.WriteBetrieb(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes in two steps with the same asset id and the entry's IdGegenstand. The entry is
        /// removed whether or not its ids hold the fake-null marker.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFBetriebDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                   startContext.IdPlanfall,
                                                                   IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                   IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                                   ArtVermoegensEigentuemer.Planfall);

                // DeleteGegenstandsverfuegungBeiGegenstandDelete runs first with the literal 20.
                // DeleteBetrieb follows only if that call returns normally.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern,
                                                                                startContext.IdPlanfall,
                                                                                this.IdVermoegen,
                                                                                gegenstand.IdGegenstand,
                                                                                20);

                // DeleteBetrieb also receives the entry's IdBewertung alongside the item id.
                dataManagerBetriebsvermoegen.DeleteBetrieb(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdBewertung);                    
                
            }
            catch
            {
                // Rethrows the original exception unchanged, keeping its stack trace.
                throw;
            }
        }


        /// <summary>
        /// One stored entry of the case by its item id, mapped as the list read maps it; null when the
        /// case holds no entry with that id.
        /// </summary>
        public EFBetriebDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand)
        {
            foreach (EFBetriebDaten gegenstand in this.FillGegenstandsListe(startContext, Lesezweck.InterneListe))
            {
                if (gegenstand.IdGegenstand == idGegenstand)
                {
                    return gegenstand;
                }
            }
            return null;
        }
        /// <summary>
        /// Creates a new entry on every call, so the debt list and the mask data are never shared
        /// between blank entries.
        /// </summary>
        public EFBetriebDaten LeererGegenstand()
        {
            EFBetriebDaten ret = new EFBetriebDaten();

            //Letzte Zeile setzen
            ret.GetSchuldenListe().Add(new EFBetriebsvermoegenSchuldenZeile());

            // The valuation mask data starts as a fresh EFErtragswertMaskenDaten.
            ret.SetBewertungMaskenDaten(new EFErtragswertMaskenDaten());
            return ret;
        }

        #endregion

        #region Implementation of IEFFillGegenstandsBereitsteller

        /// <summary>
        /// ======================= Selektionskriterien:
        /// keine
        /// 
        /// ======================= Verantwortung: 
        /// IEFBetriebsvermoegenDataHandler, IERXDataManagerBetriebsvermoegen (Wissen)
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            // Builds the business list for the case. An empty case yields a LeererGegenstand, so
            // even that single row already carries a debt line and mask data.
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<object> FillGegenstandsListe = new BindingList<object>();
            // The lookup passes fake-null Vorgang and person ids with the Erblasser owner kind,
            // the same lookup the write and delete paths use.
            IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                          startContext.IdPlanfall,
                                                          IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                          IntKeys.FAKE_VALUE_FOR_NULL_INT,
                                                          ArtVermoegensEigentuemer.Planfall);
            IList<IBetrieb> list = dataManagerBetriebsvermoegen.ReadBetriebsvermoegen(startContext.IdMandantIntern, this.IdVermoegen);
            // No stored businesses means one blank entry, so callers always receive at least one
            // element.
            if (list.Count == 0)
            {
                Object efBetrieb = this.LeererGegenstand();
                FillGegenstandsListe.Add(efBetrieb);
                return FillGegenstandsListe;
            }

            foreach (IBetrieb betrieb in list)
            {
                // Amounts are rounded half-to-even to whole units, so 2500.5 becomes 2500, and the
                // two optional amounts stay null for null columns. A null IsAusland becomes 0
                // before the cast to ArtLand. A null IsBeguenstNach13a counts as ShortKeys.TRUE,
                // so null or TRUE gives true and any other value false. IsSteuerbefreitDBA is true
                // only for a stored value equal to ShortKeys.TRUE.
                EFBetriebDaten efBetrieb = new EFBetriebDaten
                                            {
                                                IdRecSet = betrieb.IdRecSet,
                                                IdGegenstand = betrieb.IdGgst,
                                                IdBewertung = betrieb.IdBewert,
                                                IdBegUnternehmensvermoegen = betrieb.IdBegUnternehmensvermoegen,
                                                ArtGesellschaftsform = (ArtUnternehmen)betrieb.ArtGesellschaftsForm.GetValueOrDefault(),
                                                Bezeichnung = betrieb.Bezeich,
                                                ArtLandBetrieb = (ArtLand)betrieb.IsAusland.GetValueOrDefault(),
                                                Steuerwert = Math.Round(betrieb.StWert, 0, MidpointRounding.ToEven),
                                                Verkehrswert = Math.Round(betrieb.VKWert, 0, MidpointRounding.ToEven),
                                                IsBeguenstNach13a = betrieb.IsBeguenstNach13a.GetValueOrDefault(ShortKeys.TRUE) == ShortKeys.TRUE,
                                                ArtHoeheDesVerwaltVerm = (ArtHoeheDesVerwaltVermoegens)betrieb.IsVerwaltVermGr50Proz,
                                                IsSteuerbefreitDBA = (betrieb.IsDbaBefreit == ShortKeys.TRUE && betrieb.IsDbaBefreit != null),
                                                StrasseHsnr = betrieb.Strasse,
                                                PLZ = betrieb.Plz,
                                                Ort = betrieb.Ort,
                                                Finanzamt = betrieb.FinanzAmt,
                                                Steuernummer = betrieb.SteuerNr,
                                                DatAenderung = betrieb.DatAenderung.DBDate2DateTime(),
                                                NettoVerwaltVerm = (betrieb.JungesVerwaltVerm != null) ? Math.Round((decimal)betrieb.JungesVerwaltVerm, 0, MidpointRounding.ToEven) : null,
                                                Abfindungen = betrieb.Abfindung.HasValue ? Math.Round((decimal)betrieb.Abfindung, 0, MidpointRounding.ToEven) : null
                                            };

                // Each mapped entry is appended in the order ReadBetriebsvermoegen returned the
                // rows.
                FillGegenstandsListe.Add(efBetrieb);
            }
            
            return FillGegenstandsListe;
        }

        /// <summary>
        /// ======================= Selektionskriterien:
        /// keine
        /// 
        /// ======================= Verantwortung: 
        /// IEFBetriebsvermoegenDataHandler, IERXDataManagerBetriebsvermoegen (Wissen)
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            // Each entry of a data-entry read gets its own new GegenstandMitVerfuegungInfo with
            // only Gegenstand set. An empty case gives one wrapper around the blank entry.
            Guard.ArgumentNotNull(workContext, "workContext");

            List<GegenstandMitVerfuegungInfo> Ergebnis = new List<GegenstandMitVerfuegungInfo>();

            GegenstandMitVerfuegungInfo gegInfo;
            // The foreach casts each list element to IEFCommonData.
            foreach (IEFCommonData gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                gegInfo = new GegenstandMitVerfuegungInfo();
                gegInfo.Gegenstand = gegenstand;
                Ergebnis.Add(gegInfo);
            }

            return Ergebnis;
        }

        #endregion
    }
}
