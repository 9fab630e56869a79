/*
 * Loads the prior acquisitions for the current work context into a caller-owned collection, sorted
 * by ZeitpunktZuwendung. It can then copy the entries that have a description into a second
 * collection.
 */
using Torderel.DORVAFEN.Basis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class VorerwerbBereitsteller
    {
        private readonly WorkItem workItem;

        internal VorerwerbBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        internal void FillListe(WorkContextKeys currentWorkContext, Collection<EFVorerwerbeDaten> vorerwerbeListe)
        {
            // The collection is cleared before the lookup, so a missing data handler leaves it
            // empty rather than stale.
            vorerwerbeListe.Clear();
            IEFVorerwerbeDataHandler vorerwerbeDataHandler = workItem.Services.Get<IEFVorerwerbeDataHandler>();

            if (vorerwerbeDataHandler != null)
            {
                IEnumerable<EFVorerwerbeDaten> sammelVorerwerbeListe = vorerwerbeDataHandler.FillVorerwerbListe(currentWorkContext);

                // OrderBy is stable, so entries with the same date keep the order the handler
                // delivered.
                foreach (EFVorerwerbeDaten vorerwerb in sammelVorerwerbeListe.OrderBy(vorerwerb => vorerwerb.ZeitpunktZuwendung))
                {
                    vorerwerbeListe.Add(vorerwerb);
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void FillWithInfoAusVorerwerben(Collection<EFVorerwerbeDaten> vorerwerbeListe, Collection<EFVorerwerbeDaten> vorerwerbeListeZiel)
        {
            // The target is cleared before the source is read, so the two arguments must be
            // different collections or the source is emptied first.
            vorerwerbeListeZiel.Clear();

            foreach (EFVorerwerbeDaten vorerwerbGegenstand in vorerwerbeListe)
            {
                // Entries whose Bezeichnung is null or empty are left out.
                if (!string.IsNullOrEmpty(vorerwerbGegenstand.Bezeichnung))
                {
                    vorerwerbeListeZiel.Add(vorerwerbGegenstand);
                }
            }
        }
    }
}
