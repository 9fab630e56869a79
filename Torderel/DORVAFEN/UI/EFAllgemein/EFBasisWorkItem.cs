/*
 * Base work item that gives subclasses two services: the report service, fetched once from the
 * root work item and cached, and the business object creator, looked up in this work item's own
 * services on every access.
 */
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.EFAllgemein
{
    internal class EFBasisWorkItem : UIWorkItem
    {
        private IAuswertungErstellenAnzeigen auswertungErsteller;

        internal IAuswertungErstellenAnzeigen AuswertungErsteller
        {
            get
            {
                // Only a non-null lookup is kept; if the root returns null, the next access looks
                // it up again.
                return this.auswertungErsteller ?? (this.auswertungErsteller = this.RootWorkItem.Services.Get<IAuswertungErstellenAnzeigen>());
            }
        }

        internal IBusinessObjectsCreator BusinessObjectCreator
        {
            get
            {
                return this.Services.Get<IBusinessObjectsCreator>();
            }
        }

        [InjectionConstructor]
        protected EFBasisWorkItem()
        {
        }
    }
}
