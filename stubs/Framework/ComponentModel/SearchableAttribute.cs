// Stand-in for the framework's component model (Torderel.Framework.ComponentModel): marks whether a
// property of a list element takes part in the framework's list search.
using System;

namespace Torderel.Framework.ComponentModel
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SearchableAttribute : Attribute
    {
        public SearchableAttribute(bool searchable)
        {
            Searchable = searchable;
        }

        public bool Searchable { get; }
    }
}
