/*
 * Reads, writes and deletes company-share items of the testator's estate for a planning case. It
 * also writes an HTML report for them and builds the list for the assignment screen. Every data
 * method first opens the connection with InitConnection and resolves the estate id into the
 * shared IdVermoegen property, then delegates the table work to the NiNoAnt data manager.
 * IdVermoegen is overwritten on each call, so no method depends on a value left by another.
 * FillGegenstandsListe turns database rows into EFNiNoAntDaten items with their debt rows
 * attached. FillGegenstandZuordnungsListe flattens that result into one entry per item, each
 * followed by one entry per debt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.NiNoAntErtragswertverfahren;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Business.Helper;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFNiNoAnt;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFNiNoAnt
{
    [Service(typeof(IEFNiNoAntDataHandler))]
    public class EFNiNoAntDataHandler : WorkItem, IEFNiNoAntDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerNiNoAnt dataManagerNiNoAnt;
        private readonly IApplicationContext applicationContext;
        /// <summary>
        /// Report builder, first filled by the constructor; the AuswertungErsteller property
        /// fetches it from the root work item's services only while this field is null.
        /// </summary>
        private IAuswertungErstellenAnzeigen auswertungErsteller;

        private IAuswertungErstellenAnzeigen AuswertungErsteller
        {
            // The ?? assignment looks the service up once and stores it, so later reads reuse the
            // same instance.
            get { return this.auswertungErsteller ?? (this.auswertungErsteller = this.RootWorkItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        /// <summary>
        /// Estate id of the testator for the current planning case; each data method sets it before
        /// use and passes it to the NiNoAnt data manager as the owner key.
        /// </summary>
        private int IdVermoegen { get; set; }

        [InjectionConstructor]
        public EFNiNoAntDataHandler
            (
            [ServiceDependency] IApplicationContext applicationContext,
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerNiNoAnt dataManagerNiNoAnt,
            [ServiceDependency] IAuswertungErstellenAnzeigen auswertungErsteller
            )
        {
            this.applicationContext =  applicationContext;
            this.dataManager = dataManager;
            this.dataManagerNiNoAnt = dataManagerNiNoAnt;
            this.auswertungErsteller = auswertungErsteller;
        }

        public EFNiNoAntDaten WriteGegenstand(WorkContextKeys startContext, EFNiNoAntDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // With Erblasser as owner type the lookup yields the testator's estate id, which
                // WriteNiNoAnt needs to file the item under.
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // The caller receives whatever WriteNiNoAnt returns rather than the argument it
                // passed in.
                return this.dataManagerNiNoAnt.WriteNiNoAnt(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch (Exception) 
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFNiNoAntDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // Dispositions that reference this item are removed before the item itself, so no
                // disposition row is left for a deleted item; the NiNoAnt50 type code limits this
                // to items of this kind.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, this.IdVermoegen, gegenstand.IdGegenstand, (short)Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften);
                // IdBewertung is passed as well, so the valuation record linked through that id is
                // part of the delete call.
                this.dataManagerNiNoAnt.DeleteNiNoAnt(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdBewertung);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Blank item with empty income-value mask data attached, so a form bound to it has a
        /// valuation part to work with.
        /// </summary>
        public EFNiNoAntDaten LeererGegenstand()
        {
            EFNiNoAntDaten newGegenstand = new EFNiNoAntDaten();
            newGegenstand.SetBewertungMaskenDaten(new EFNiNoAntErtragswertMaskenDaten());
            return newGegenstand;
        }


        /// <summary>
        /// One stored entry of the case by its item id, mapped as the list read maps it; null when the
        /// case holds no entry with that id.
        /// </summary>
        public EFNiNoAntDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand)
        {
            foreach (EFNiNoAntDaten gegenstand in this.FillGegenstandsListe(startContext, Lesezweck.InterneListe))
            {
                if (gegenstand.IdGegenstand == idGegenstand)
                {
                    return gegenstand;
                }
            }
            return null;
        }
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> liste = new BindingList<object>();
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            // Count is read without a null check, so the data manager must return a list, possibly
            // empty.
            IList<IAntKapGNN> dbListe = this.dataManagerNiNoAnt.ReadNiNoAnt(startContext.IdMandantIntern, this.IdVermoegen);
            // With no stored rows the list still holds one blank item from LeererGegenstand, so a
            // bound grid always has a row; FillGegenstandZuordnungsListe then also receives this
            // blank item.
            if (dbListe.Count == 0)
                liste.Add(this.LeererGegenstand());
            else
            {
                foreach (IAntKapGNN o in dbListe)
                {
                    // Money values are rounded to whole units with banker's rounding: 1234.5
                    // becomes 1234 and 1235.5 becomes 1236. IsBeguenstNach13a counts as true when
                    // the column is null or 1 and false for any other value, and a null IsAusland
                    // is cast as 0.
                    EFNiNoAntDaten weiterer = new EFNiNoAntDaten
                                                  {
                                                      IdRecSet = o.IdRecSet,
                                                      IdGegenstand = o.IdGgst,
                                                      IdBewertung = o.IdBewert,
                                                      IdBegUnternehmensvermoegen = o.IdBegUnternehmensvermoegen,
                                                      Bezeichnung = o.Bezeich,
                                                      Ausgabeort = (ArtLand)o.IsAusland.GetValueOrDefault(),
                                                      Steuerwert = Math.Round(o.StWert, 0, MidpointRounding.ToEven),
                                                      Verkehrswert = Math.Round(o.VKWert, 0, MidpointRounding.ToEven),
                                                      AnteilAmNennkapital = o.NennWert,
                                                      Abfindungen = o.Abfindung,
                                                      IsBeguenstNach13a = o.IsBeguenstNach13a.GetValueOrDefault(1) == 1,
                                                      ArtHoeheDesVerwaltVerm = (ArtHoeheDesVerwaltVermoegens)o.IsVerwaltVermGr50Proz,
                                                      NettoVerwaltVerm = o.JungesVerwaltVerm,
                                                      DatAenderung = o.DatAenderung.DBDate2DateTime()
                                                  };
                    // The nullable fields keep null when the column is null; only present values
                    // are rounded, e.g. a NennWert of 2500.5 becomes 2500.
                    if (weiterer.AnteilAmNennkapital != null)
                        weiterer.AnteilAmNennkapital = Math.Round(o.NennWert.GetValueOrDefault(), 0, MidpointRounding.ToEven);
                    if (weiterer.Abfindungen != null)
                        weiterer.Abfindungen = Math.Round(o.Abfindung.GetValueOrDefault(), 0, MidpointRounding.ToEven);
                    if (o.JungesVerwaltVerm != null)
                        weiterer.NettoVerwaltVerm = Math.Round(o.JungesVerwaltVerm.GetValueOrDefault(), 0, MidpointRounding.ToEven);

                    // Debts are read with the row's own IdVermoegen and the NiNoAnt50 type code,
                    // so only debts linked to this item are attached.
                    IList<ISchulden> myList = this.dataManagerNiNoAnt.ReadSchuldZuGegenstand(startContext.IdMandantIntern, o.IdVermoegen, o.IdGgst, (short)Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften);
                    // A null or empty result leaves the item's debt list as created; debt amounts
                    // are copied unrounded, unlike the item's own values.
                    if (myList != null && myList.Count > 0)
                    {
                        foreach (ISchulden s in myList)
                        {
                            EFNiNoAntSchuldenZeile schuldenZeile = new EFNiNoAntSchuldenZeile
                                                                   {
                                                                       IdRecSet = s.IdRecSet,
                                                                       IdGegenstand = s.IdGgst,
                                                                       Bezeichnung = s.Bezeich,
                                                                       Beschreibung = s.SchuldBeschreibung,
                                                                       Steuerwert = s.StWert,
                                                                       Verkehrswert = s.VKWert,
                                                                       Glaeubiger = s.Glaeubiger,
                                                                       DatAenderung = s.DatAenderung.DBDate2DateTime()
                                                                   };
                            weiterer.GetSchuldenListe().Add(schuldenZeile);
                        }
                    }
                    liste.Add(weiterer);
                }
            }
            return liste;
        }

        /// <summary>
        /// Builds the report from the template at the relative path Vorlagen\VLNiNoAnt.htm into a
        /// file in the user's temporary working directory. The method always returns null, so the
        /// report exists only as that file.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "startContext")]
        public StringBuilder ErzeugeEFAuswertung(WorkContextKeys startContext, IEFNiNoAntBusinessObjects niNoAnt)
        {
          try
          {
            const string vorlagenVerzeichnis = "Vorlagen";
            const string vorlagenDateiname = "VLNiNoAnt.htm";

            // The output name is produced by FileNameCreator for the NiNoAnt50 type and placed in
            // the user's temporary working directory.
            string fileName = Path.Combine(this.applicationContext.UserTempWorkingDirectory, FileNameCreator.CreateEFOutputFileName(Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften, false));
            string file = Path.Combine(vorlagenVerzeichnis, vorlagenDateiname);
            // The as-cast yields null when niNoAnt does not implement IEFAuswertungInfoProvider,
            // and that null is then what the report builder receives.
            this.AuswertungErsteller.ErstelleAuswertung(niNoAnt as IEFAuswertungInfoProvider, file, fileName);
          }
          catch (Exception ex)
          {
            // Errors are traced under the workflow category and rethrown unchanged, so callers
            // still see the original exception.
            DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Srv.Workflow");
            throw;
          }
          return null;
        }

        /// <summary>
        /// Fuellt eine Liste mit Gegenstaenden und den zugehoerigen Verfuegungszeilen fuer den Zuordnungsscreen
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();

            // This handler's FillGegenstandsListe returns the same rows for every Lesezweck. With
            // no stored rows, the blank item yields one entry with zero values.
            foreach (EFNiNoAntDaten myGegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                GegenstandMitVerfuegungInfo info = new GegenstandMitVerfuegungInfo();
                // Null values become 0 in the info entry, so the assignment screen gets numbers
                // even for incomplete items.
                info.Verkehrswert = myGegenstand.Verkehrswert.GetValueOrDefault();
                info.Steuerwert = myGegenstand.Steuerwert.GetValueOrDefault();
                info.Gegenstand = myGegenstand;
                result.Add(info);

                // Each debt follows its item directly, wrapped together with its parent item; debt
                // entries here carry no Verkehrswert or Steuerwert of their own.
                IEnumerable<EFNiNoAntSchuldenZeile> myListeSchulden = myGegenstand.GetSchuldenListe();
                foreach (EFNiNoAntSchuldenZeile s in myListeSchulden)
                {
                    GegenstandMitVerfuegungInfo infoFuerSchuld = new GegenstandMitVerfuegungInfo();
                    EFSchuldenDatenMitParentInfo schuldMitParentInfo = new EFSchuldenDatenMitParentInfo(s, myGegenstand);
                    infoFuerSchuld.Gegenstand = schuldMitParentInfo;
                    result.Add(infoFuerSchuld);
                }

            }
            return result;
        }
    }
}
