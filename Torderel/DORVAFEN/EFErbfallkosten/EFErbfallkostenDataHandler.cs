/*
 * Reads, saves and deletes the estate cost entries recorded against the deceased's assets in a
 * case, and hands storage to the estate cost data manager. Each public operation initialises the
 * shared data manager connection, resolves the asset id from the context's client and case and
 * keeps it in IdVermoegen before delegating. Reading turns every stored record into an
 * EFErbfallkostenDaten with whole-number values and a typed cost kind.
 * FillNachlassverbindlichkeitenListe reuses that read to return the same entries as common data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.EFErbfallkosten
{
    [Service(typeof(IEFErbfallkostenDataHandler))]
    public class EFErbfallkostenDataHandler : WorkItem, IEFErbfallkostenDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerErbfallkosten ErbfallkostenDataManager;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IPlanfallVorgangHandler planfallVorgangDataHandler;

        /// <summary>
        /// Each method that uses this id sets it first, so no call relies on a value left behind by
        /// an earlier call.
        /// </summary>
        private int IdVermoegen
        {
            get; set;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [InjectionConstructor]
        public EFErbfallkostenDataHandler([ServiceDependency]IERXDataManager dataManager,
             [ServiceDependency]IERXDataManagerErbfallkosten erbfallkostenDataManager, [ServiceDependency]IPlanfallVorgangHandler planfallVorgangDataHandler)
        {
            this.dataManager = dataManager;
            ErbfallkostenDataManager = erbfallkostenDataManager;
            this.planfallVorgangDataHandler = planfallVorgangDataHandler;
        }

        public EFErbfallkostenDaten LeererGegenstand()
        {
            return new EFErbfallkostenDaten();
        }

        /// <summary>
        /// The lesezweck argument is not read here, so every purpose gets the same list.
        /// </summary>
        public BindingList<Object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<Object> results = new BindingList<object>();
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
            IList<IErbfallKosten> ggstList = ErbfallkostenDataManager.ReadErbfallkosten(startContext.IdMandantIntern, IdVermoegen);
            // An empty read still returns one element, the blank object from LeererGegenstand, so
            // callers always get at least one entry.
            if (ggstList.Count == 0)
            {
                results.Add(LeererGegenstand());
            }
            else
            {
                foreach (IErbfallKosten ergGgst in ggstList)
                {
                    // Values are rounded to whole amounts, with ties going to the even number:
                    // 1234.5 becomes 1234, 1235.5 becomes 1236 and 1234.6 becomes 1235. ArtKosten
                    // is cast through int to ArtErbfallkosten, so a number that matches no enum
                    // member is kept as an undefined value and not rejected.
                    EFErbfallkostenDaten ggst = new EFErbfallkostenDaten()
                    {
                        IdRecSet = ergGgst.IdRecSet,
                        IdGegenstand = ergGgst.IdGgst,
                        Bezeichnung = ergGgst.Bezeich,
                        Steuerwert = Math.Round(ergGgst.StWert, 0, MidpointRounding.ToEven),
                        Verkehrswert = Math.Round(ergGgst.VKWert, 0, MidpointRounding.ToEven),
                        ArtErbfallkosten = (ArtErbfallkosten)(int)ergGgst.ArtKosten,
                        DatAenderung = StringEnhancements.DBDate2DateTime(ergGgst.DatAenderung)
                    };
                    results.Add(ggst);
                }
            }
            return results;
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFErbfallkostenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // Only when both ids are -1 does the method return early; a record with just one
                // of them at -1 is still passed to the delete.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)           //bei leerem Datensatz nichts löschen
                    return;

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // Resolves the deceased's asset, passing -1 in the two places where the
                // liabilities handler passes the context's Vorgang and Person ids.
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                ErbfallkostenDataManager.DeleteErbfallkosten(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only startContext is guarded; the result is whatever WriteErbfallkosten returns, not the
        /// argument itself.
        /// </summary>
        public EFErbfallkostenDaten WriteGegenstand(WorkContextKeys startContext, EFErbfallkostenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

                return ErbfallkostenDataManager.WriteErbfallkosten(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns exactly the entries of FillGegenstandsListe, including the single blank entry
        /// when nothing is stored. The cast in the loop succeeds because FillGegenstandsListe adds
        /// only EFErbfallkostenDaten objects.
        /// </summary>
        public IEnumerable<IEFCommonData> FillNachlassverbindlichkeitenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            var ggstInfoList = new List<IEFCommonData>();
            BindingList<Object> list = FillGegenstandsListe(workContext, Lesezweck.InterneListe);
            foreach (EFErbfallkostenDaten ob in list)
            {
                ggstInfoList.Add(ob);
            }
            return ggstInfoList;
        }
    }
}
