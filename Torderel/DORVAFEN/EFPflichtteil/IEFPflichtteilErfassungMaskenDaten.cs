/*
 * Form contract that adds nullable Steuerwert and Verkehrswert to IEFCommonData;
 * EFPflichtteilBerechnung reads a null in either as zero.
 */
using Torderel.DORVAFEN.EFAllgemein;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.EFPflichtteil
{
    public interface IEFPflichtteilErfassungMaskenDaten : IEFCommonData 

    {
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }
    }
}
