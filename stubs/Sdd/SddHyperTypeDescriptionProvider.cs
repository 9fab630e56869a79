// Stand-in for the master-data service's type description provider
// (Torderel.Sdd.BusinessCore.Interfaces.TypeDescription): the generated data types name it in their
// [TypeDescriptionProvider] attribute, so TypeDescriptor creates it for binding and property grids.
// It describes the types by reflection, as the default provider does.
using System.ComponentModel;

namespace Torderel.Sdd.BusinessCore.Interfaces.TypeDescription
{
    public class SddHyperTypeDescriptionProvider : TypeDescriptionProvider
    {
        // The parent is the provider of object: asking for the provider of the described type
        // would return this provider again.
        public SddHyperTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }
    }
}
