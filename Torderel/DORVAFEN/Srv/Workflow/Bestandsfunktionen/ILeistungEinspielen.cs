/*
 * Imports chosen parts of a client's data from an inventory order, its list of detail entries and
 * a data path, returning a success flag.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.MicroParts.DataInventory;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    public interface ILeistungEinspielen
    {
        /// <summary>
        /// Imoportiert bestimmte Leistung des Mandanten
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        bool Einspielen(IDataInventoryOrder dataEventArgs, List<IDataInventoryOrderDetails> orderDetails, string datenpfad);
    }
}
