/*
 * Expands a collection of assets in place so that each disposition read for an asset becomes its
 * own entry carrying kind, process, beneficiary and share, followed by one remainder entry for any
 * share left undisposed. AddGegenstandsverfuegungen copies the caller's collection, clears it, and
 * refills it by calling VerfuegungenUndRestEinfuegen once per original entry. That method opens
 * the data connection, looks up the owner id, reads the asset's dispositions and sums their shares
 * against a whole of one. Entries whose asset id is -1 produce nothing, so they vanish from the
 * result.
 */
using System.Collections.Generic;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Verfuegungen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business
{
    [Service(typeof (IVerfuegungenHandler))]
    public sealed class VerfuegungenHandler : WorkItem, IVerfuegungenHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerVerfuegungen dataManagerVerfuegungen;
        public VerfuegungenHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerVerfuegungen dataManagerVerfuegungen)
        {
            this.dataManager = dataManager;
            this.dataManagerVerfuegungen = dataManagerVerfuegungen;
        }

        public void AddGegenstandsverfuegungen(WorkContextKeys workContext, ICollection<GegenstandMitVerfuegungInfo> gegenstaende)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            Guard.ArgumentNotNull(gegenstaende, "gegenstaende");

            // The copy is needed because the same collection is cleared and then reused as output;
            // adding to it while enumerating it would break the loop.
            var workCollection = new List<GegenstandMitVerfuegungInfo>();
            workCollection.AddRange(gegenstaende);
            gegenstaende.Clear();

            // Each original entry yields zero or more entries, in the original order, each
            // followed by its own dispositions and remainder.
            foreach (var gegenstand in workCollection)
            {
                VerfuegungenUndRestEinfuegen(workContext, gegenstaende, gegenstand);
            }
        }

        public void VerfuegungenUndRestEinfuegen(WorkContextKeys workContext, ICollection<GegenstandMitVerfuegungInfo> gegenstaende, GegenstandMitVerfuegungInfo entry)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            Guard.ArgumentNotNull(gegenstaende, "gegenstaende");
            Guard.ArgumentNotNull(entry, "entry");

            // Nothing is added here, and the caller already cleared the list, so such an entry is
            // dropped rather than kept unchanged.
            if (entry.Gegenstand.IdGegenstand == -1)
            {
                return;
            }

            dataManager.InitConnection(workContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            int idVermoegenEigentuemer = dataManager.GetIdVermoegen(workContext.IdMandantIntern, workContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

            IList<IVMZuordnung> values = dataManagerVerfuegungen.ReadVerfuegungenZuGegenstand(workContext.IdMandantIntern, workContext.IdPlanfall, -1, idVermoegenEigentuemer, entry.Gegenstand.IdGegenstand, entry.Gegenstand.ArtGegenstand);
            // Running total of all disposed shares, starting at zero.
            var verfuegungsAnteilGesamt = new Bruch(0);

            foreach (var verfuegung in values)
            {
                // The input entry itself is never re-added; only copies with the disposition's
                // fields overwritten go into the output.
                var zusatzGegenstand = new GegenstandMitVerfuegungInfo(entry);
                zusatzGegenstand.Verfuegung.ArtVerfuegung = (ArtGegenstandVerfuegung) verfuegung.ArtZuordnung;
                zusatzGegenstand.Verfuegung.IdVorgang = verfuegung.IdVorgang;
                zusatzGegenstand.Verfuegung.IdBeguenstigter = verfuegung.IdBeguenstigter;
                zusatzGegenstand.Verfuegung.BeguenstigungZaehler = verfuegung.BeguenstZaehler;
                zusatzGegenstand.Verfuegung.BeguenstigungNenner = verfuegung.BeguenstNenner;

                Bruch verfuegungsAnteil = new Bruch(verfuegung.BeguenstZaehler, verfuegung.BeguenstNenner);
                // Example: shares 1/2 and 1/4 add up to a total of 3/4.
                verfuegungsAnteilGesamt += verfuegungsAnteil;

                gegenstaende.Add(zusatzGegenstand);
            }

            var restAnteil = new Bruch(1);//Anteil ist 1 = 100% 
            // With a total of 3/4 the remainder is 1/4, so a remainder entry is added; with a
            // total of exactly one nothing is added; with no dispositions the remainder is the
            // whole share.
            restAnteil -= verfuegungsAnteilGesamt;
            if (restAnteil != new Bruch(0))//Prüfung vorher auf Zaehler, Nenner muss identisch sein, sonst wird nicht gefunden, macht daher keinen Sinn
            {
                // Only the share is overwritten; every other disposition field keeps the value
                // copied from the input entry.
                var restGegenstand = new GegenstandMitVerfuegungInfo(entry);
                restGegenstand.Verfuegung.BeguenstigungZaehler = restAnteil.Zaehler;
                restGegenstand.Verfuegung.BeguenstigungNenner = restAnteil.Nenner;
                gegenstaende.Add(restGegenstand);
            }
        }

    }
}
