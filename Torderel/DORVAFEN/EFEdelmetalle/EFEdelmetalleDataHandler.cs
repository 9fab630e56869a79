/*
 * Reads, saves and deletes the precious-metal entries recorded against the asset that belongs to
 * the case, with ArtVermoegensEigentuemer.Planfall as owner, and hands storage to the
 * precious-metal data manager. Each public read, write or delete first initialises the shared data
 * manager connection, then resolves the asset id from the context's client and case and keeps it
 * in IdVermoegen before delegating. Reading turns each stored record into an EFEdelmetalleDaten
 * with whole-number values, or yields one blank entry when nothing is stored.
 * FillGegenstandZuordnungsListe reuses that read and wraps each entry with its market and tax
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.EFEdelmetalle
{
    [Service(typeof(IEFEdelmetalleDataHandler))]
    public class EFEdelmetalleDataHandler : WorkItem, IEFEdelmetalleDataHandler
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManagerEdelmetalle dataManagerEdelmetalle;

        /// <summary>
        /// Each method that reads, writes or deletes sets this before using it, so no call relies
        /// on a value left by an earlier call; the delete sets it only after its early-return
        /// check.
        /// </summary>
        private int IdVermoegen
        {
            get; set;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [InjectionConstructor]
        public EFEdelmetalleDataHandler([ServiceDependency]IERXDataManager dataManager,
            [ServiceDependency]IERXDataManagerEdelmetalle dataManagerEdelmetalle)
        {
            this.dataManager = dataManager;
            this.dataManagerEdelmetalle = dataManagerEdelmetalle;
        }

        /// <summary>
        /// The lesezweck argument is not read here, so every purpose gets the same list.
        /// </summary>
        public BindingList<Object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<Object> results = new BindingList<object>();
            // Passes -1 in the two places where the counter-performance handler passes the
            // context's Vorgang and Person ids.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            IList<IEdelMtSt> ggstList = dataManagerEdelmetalle.ReadEdelmetalle(startContext.IdMandantIntern, IdVermoegen);
            // When nothing is stored, the result holds the single blank object from
            // LeererGegenstand rather than being empty.
            if (ggstList.Count == 0)
            {
                results.Add(LeererGegenstand());
            }
            else
            {
                foreach (IEdelMtSt ergGgst in ggstList)
                {
                    // Values are rounded to whole amounts, with ties going to the even number: 2.5
                    // becomes 2, 3.5 becomes 4 and 2.6 becomes 3.
                    EFEdelmetalleDaten ggst = new EFEdelmetalleDaten()
                    {
                        IdRecSet = ergGgst.IdRecSet,
                        IdGegenstand = ergGgst.IdGgst,
                        Bezeichnung = ergGgst.Bezeich,
                        Steuerwert = Math.Round(ergGgst.StWert, 0, MidpointRounding.ToEven),
                        Verkehrswert = Math.Round(ergGgst.VKWert, 0, MidpointRounding.ToEven),
                        DatAenderung = StringEnhancements.DBDate2DateTime(ergGgst.DatAenderung)
                    };
                    results.Add(ggst);
                }
            }
            return results;
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFEdelmetalleDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // The early return happens only when both ids are -1; a record with just one of
                // them at -1 still reaches both deletes.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)           //bei leerem Datensatz nichts löschen
                    return;

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, 
                    ArtVermoegensEigentuemer.Planfall);
                // erst gehenstandsverfuegung löschen, sonst wird diese nicht entfernt (siehe auch bug 978328)
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, 90);

                dataManagerEdelmetalle.DeleteEdelmetalle(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only startContext is guarded; gegenstand goes unchanged to WriteEdelmetalle, and that
        /// manager's returned object is the result, not the argument itself.
        /// </summary>
        public EFEdelmetalleDaten WriteGegenstand(WorkContextKeys startContext, EFEdelmetalleDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
                return dataManagerEdelmetalle.WriteEdelmetalle(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public EFEdelmetalleDaten LeererGegenstand()
        {
            EFEdelmetalleDaten ggst = new EFEdelmetalleDaten();
            return ggst;
        }

        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            var verfuegungInfoliste = new List<GegenstandMitVerfuegungInfo>();
            // The cast in the loop succeeds because FillGegenstandsListe adds only
            // EFEdelmetalleDaten objects, and that includes the blank entry when nothing is
            // stored.
            foreach (EFEdelmetalleDaten gg in FillGegenstandsListe(workContext, Lesezweck.InterneListe ))
            {
                // GetValueOrDefault turns a null Verkehrswert or Steuerwert into 0, while
                // Gegenstand keeps the entry itself with its original values.
                GegenstandMitVerfuegungInfo verfInfo = new GegenstandMitVerfuegungInfo
                {
                    Verkehrswert = gg.Verkehrswert.GetValueOrDefault(),
                    Steuerwert = gg.Steuerwert.GetValueOrDefault(),
                    Gegenstand = gg
                };
                verfuegungInfoliste.Add(verfInfo);
            }
            return verfuegungInfoliste;
        }
    }
}
