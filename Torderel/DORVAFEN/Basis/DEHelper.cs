/*
 * Translates a stored internal value into its readable meaning by finding the data element by ID
 * in a project inventory that is fetched from the work item's services on first use and cached.
 */
namespace Torderel.DORVAFEN.Basis
{
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;

    [Service(typeof(IDEHelper))]
    public class DEHelper : IDEHelper
    {
        [InjectionConstructor]
        public DEHelper([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public string GetSingleValueEnumerationMeaningValue(int deid, string internalValue)
        {
            // Reading the property here triggers the first-time load, so the check also covers a
            // failed load before the chained lookup runs.
            Guard.MemberNotNull(this.ProjectInventory, "deInventory");


            // The element found by deid is treated as a single-value enumeration, and
            // internalValue selects the entry whose MeaningValue is returned.
            return this.ProjectInventory.GetDataelement<ISingleValueEnumerationDataelement>(deid).GetSingleValue(internalValue).MeaningValue;
        }

        private IProjectInventory ProjectInventory
        {
            get
            {
                // The assignment inside ?? caches the first result, and a null result is fetched
                // again on the next access.
                return this.projectInventory ?? (
                    this.projectInventory = this.workItem.Services.Get<IDataelementManager>().GetProjectInventory("Torderel.DORVAFEN.DEProjectInventory"));
            }
        }

        private WorkItem workItem;
        /// <summary>
        /// Stays null until ProjectInventory is first read.
        /// </summary>
        IProjectInventory projectInventory;
    }
}
