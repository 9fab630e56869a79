/*
 * Loads, saves and deletes listed-share items of the testator's estate for a planning case and
 * builds the list for the assignment screen. Each data method first opens the connection and
 * resolves the estate id into IdVermoegen, then delegates the table work to the notierte-Anteile data
 * manager. FillGegenstandsListe maps each row to an EFNotierteAnteileDaten with rounded values and
 * its debt rows. FillGegenstandZuordnungsListe flattens those items and debts into one sequence of
 * info entries, each debt placed right after its item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.EFNotierteAnteile
{
    [Service(typeof(IEFNotierteAnteileDataHandler))]
    public class EFNotierteAnteileDataHandler : WorkItem, IEFNotierteAnteileDataHandler
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerNotierteAnteile dataManagerNotierteAnteile;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IApplicationContext applicationContext;

        /// <summary>
        /// Estate id shared between the steps of one call; every public data method sets it afresh
        /// before using it.
        /// </summary>
        private int IdVermoegen { get; set; }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [InjectionConstructor]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public EFNotierteAnteileDataHandler
            (
            [ServiceDependency] IApplicationContext applicationContext,
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerNotierteAnteile dataManagerNotierteAnteile
            )
        {
            this.applicationContext = applicationContext;
            this.dataManager = dataManager;
            this.dataManagerNotierteAnteile = dataManagerNotierteAnteile;
        }

        public EFNotierteAnteileDaten WriteGegenstand(WorkContextKeys startContext, EFNotierteAnteileDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // The estate id is looked up before the write because WriteNotierteAnteile files
                // the item under it; callers receive the returned item, not the argument.
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                return this.dataManagerNotierteAnteile.WriteNotierteAnteile(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch (Exception) 
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFNotierteAnteileDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                // Dispositions of this item, selected by the NotierteAnteile56 type code, are
                // removed before the item itself so none remain for a deleted item.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, this.IdVermoegen,  gegenstand.IdGegenstand, (short)Basis.Globals.ArtGegenstand.NoAntKapitalGesellschaften);
                // The delete is keyed only by client, estate and item id; no valuation id is
                // passed.
                this.dataManagerNotierteAnteile.DeleteNotierteAnteile(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch 
            {
                throw;
            }
        }


        /// <summary>
        /// One stored entry of the case by its item id, mapped as the list read maps it; null when the
        /// case holds no entry with that id.
        /// </summary>
        public EFNotierteAnteileDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand)
        {
            foreach (EFNotierteAnteileDaten gegenstand in this.FillGegenstandsListe(startContext, Lesezweck.InterneListe))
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
            // The connection is opened before the estate id is resolved and the rows are read;
            // lesezweck does not change what this method returns.
            this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> liste = new BindingList<object>();
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            IList<IAntKapGNotiert> dbListe = this.dataManagerNotierteAnteile.ReadNotierteAnteile(startContext.IdMandantIntern, this.IdVermoegen);

            // No stored rows gives a single blank item, so callers always receive at least one
            // element.
            if (dbListe.Count == 0)
                liste.Add(this.LeererGegenstand());
            else
            {
                foreach (IAntKapGNotiert o in dbListe)
                {
                    // Every number is rounded to whole units with banker's rounding, and nullable
                    // columns become 0 first, so a missing Anzahl shows as 0 rather than empty;
                    // 12.5 rounds to 12 and 13.5 to 14. Convert.ToBoolean maps 0 or null to false
                    // and any other value to true. IsBeguenstNach13b is filled from the
                    // IsBeguenstNach13a column.
                    EFNotierteAnteileDaten weiterer = new EFNotierteAnteileDaten
                                                  {
                                                      IdRecSet = o.IdRecSet,
                                                      IdGegenstand = o.IdGgst,
                                                      IdBegUnternehmensvermoegen = o.IdBegUnternehmensvermoegen,
                                                      Bezeichnung = o.Bezeich,
                                                      ArtLandNotierteAnteile = (ArtLand)o.IsAusland.GetValueOrDefault(),
                                                      Steuerwert = Math.Round(o.StWert, 0, MidpointRounding.ToEven),
                                                      Verkehrswert = Math.Round(o.VKWert, 0, MidpointRounding.ToEven),
                                                      Anzahl = Math.Round(o.Anzahl.GetValueOrDefault(),0,MidpointRounding.ToEven),
                                                      BoersenkursNennwert = Math.Round(o.NennWert.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                                                      Paketzuschlag = Math.Round(o.PaketZuschlProz.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                                                      IsBeguenstNach13b = Convert.ToBoolean(o.IsBeguenstNach13a.GetValueOrDefault()),
                                                      IsErmittlungNachBewG = Convert.ToBoolean(o.IsBewertBewG.GetValueOrDefault()),
                                                      DatAenderung = o.DatAenderung.DBDate2DateTime()
                                                  };

                    // Debts are read with the row's own IdVermoegen and the NotierteAnteile56 type
                    // code, so only this item's debts are attached.
                    IList<ISchulden> myList = this.dataManagerNotierteAnteile.ReadSchuldZuGegenstand(startContext.IdMandantIntern, o.IdVermoegen, o.IdGgst, (short)Basis.Globals.ArtGegenstand.NoAntKapitalGesellschaften);
                    // Only a null result adds one blank debt row; an empty list leaves the item
                    // with no debt rows. FillGegenstandZuordnungsListe turns that blank row into
                    // an extra entry with value 0.
                    if (myList != null)
                    {
                        foreach (ISchulden s in myList)
                        {
                            // Debt amounts are rounded the same way as the item's own values, e.g.
                            // 99.5 becomes 100.
                            EFNotierteAnteileSchuldenZeile weiterer2 = new EFNotierteAnteileSchuldenZeile
                                                                   {
                                                                       IdRecSet = s.IdRecSet,
                                                                       IdGegenstand = s.IdGgst,
                                                                       Bezeichnung = s.Bezeich,
                                                                       BeschreibungSchulden = s.SchuldBeschreibung,
                                                                       Steuerwert = Math.Round(s.StWert, 0, MidpointRounding.ToEven),
                                                                       Verkehrswert = Math.Round(s.VKWert, 0, MidpointRounding.ToEven),
                                                                       Glaeubiger = s.Glaeubiger,
                                                                       DatAenderung = s.DatAenderung.DBDate2DateTime()
                                                                   };
                            weiterer.GetSchuldenListe().Add(weiterer2);
                        }
                    }
                    else
                    {
                        weiterer.GetSchuldenListe().Add(new EFNotierteAnteileSchuldenZeile());
                    }

                    liste.Add(weiterer);
                }
            }
            return liste;
        }

        /// <summary>
        /// Blank item with default values, used as the placeholder row when nothing is stored.
        /// </summary>
        public EFNotierteAnteileDaten LeererGegenstand()
        {
            EFNotierteAnteileDaten newGegenstand = new EFNotierteAnteileDaten();
            return newGegenstand;
        }

        /// <summary>
        /// Fuellt eine Liste mit Gegenstaenden und den zugehoerigen Verfuegungszeilen fuer den Zuordnungsscreen
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();

            // Reading with ZuordnungErlaubt gives the same rows as any other purpose here; a blank
            // placeholder item yields one entry with zeros.
            foreach (EFNotierteAnteileDaten myGegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                GegenstandMitVerfuegungInfo info = new GegenstandMitVerfuegungInfo();
                // Nullable values turn into 0 for the info entry.
                info.Verkehrswert = myGegenstand.Verkehrswert.GetValueOrDefault();
                info.Steuerwert = myGegenstand.Steuerwert.GetValueOrDefault();
                info.Gegenstand = myGegenstand;
                result.Add(info);

                IEnumerable<EFNotierteAnteileSchuldenZeile> myListeSchulden = myGegenstand.GetSchuldenListe();
                foreach (EFNotierteAnteileSchuldenZeile s in myListeSchulden)
                {
                    GegenstandMitVerfuegungInfo info2 = new GegenstandMitVerfuegungInfo();
                    EFSchuldenDatenMitParentInfo schuld = new EFSchuldenDatenMitParentInfo(s, myGegenstand);
                    // Debt entries carry the debt's Verkehrswert, with null giving 0, while their
                    // Steuerwert stays at its default. Each debt is wrapped with its parent item
                    // and placed right after it.
                    info2.Verkehrswert = s.Verkehrswert.GetValueOrDefault();
                    info2.Gegenstand = schuld;
                    result.Add(info2);
                }

            }
            return result;
        }
    }
}
