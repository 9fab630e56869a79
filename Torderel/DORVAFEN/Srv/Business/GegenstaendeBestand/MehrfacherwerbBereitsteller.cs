/*
 * Replaces the contents of a list with the multiple-acquisition entries read for a work context
 * through a handler taken from the WorkItem's services.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business.GegenstaendeBestand
{
    internal class MehrfacherwerbBereitsteller
    {
        private readonly WorkItem workItem;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MehrfacherwerbBereitsteller(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void FillListe(WorkContextKeys workContext, Collection<EFMehrfacheErwerbeDaten> mehrfacherwerbeListe)
        {
            // The list is cleared before reading, so it never keeps entries from an earlier
            // context. This differs from ErbStBereitsteller.FillMehrfacheErwerbeListe, which
            // appends. When no handler is obtained, the list stays empty.
            mehrfacherwerbeListe.Clear();
            IEFMehrfacheErwerbeDataHandler mehrfacherwerbeDataHandler =
                workItem.Services.Get<IEFMehrfacheErwerbeDataHandler>();
            if (mehrfacherwerbeDataHandler != null)
            {
                mehrfacherwerbeListe.AddRange(mehrfacherwerbeDataHandler.FillMehrfacheErwerbeListe(workContext));
            }
        }
    }
}
