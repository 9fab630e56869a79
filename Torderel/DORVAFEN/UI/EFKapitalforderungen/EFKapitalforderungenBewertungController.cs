/*
 * Acts as the data source that the valuation view binds to, and declares a PropertyChanged event
 * that bound controls can listen to.
 */
using System.ComponentModel;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
    public sealed class EFKapitalforderungenBewertungController : Controller, INotifyPropertyChanged

    {
        #region INotifyPropertyChanged Members

        /// <summary> 
        /// PropertyChanged
        /// </summary> 
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
