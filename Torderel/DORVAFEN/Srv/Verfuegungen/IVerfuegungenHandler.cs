/*
 * Adds disposition entries for assets of a work context into a collection the caller owns, either
 * for one entry with its remainder or for all.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Verfuegungen
{
    public interface IVerfuegungenHandler
    {
        /// <summary>
        /// Inserts the dispositions of entry and the rest left over into gegenstaende.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        void VerfuegungenUndRestEinfuegen(WorkContextKeys workContext, ICollection<GegenstandMitVerfuegungInfo> gegenstaende, GegenstandMitVerfuegungInfo entry);

        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        void AddGegenstandsverfuegungen(WorkContextKeys workContext, ICollection<GegenstandMitVerfuegungInfo> gegenstaende);
    }
}
