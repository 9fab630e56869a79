/*
 * Holds the screen's item list as one BindingList of objects, created in the constructor.
 */
using System.ComponentModel;

namespace Torderel.DORVAFEN.EFAllgemein
{
    /// <summary>
    /// Daten f. das EFAllgemeinDaten.
    /// </summary>
    public sealed class EFAllgemeinMaskenDaten : IEFAllgemeinMaskenDaten
    {
        #region BindingList
        /// <summary>
        /// Items of any type fit in this list, and the private setter keeps callers on one list
        /// instance.
        /// </summary>
        public BindingList<object> GegenstandsListe { get; private set; }
        #endregion

        #region ctor

        public EFAllgemeinMaskenDaten()
        {
            GegenstandsListe = new BindingList<object>();
        }
        #endregion

    }
}
