/*
 * Holds the estate value for the compulsory-share calculation as a non-nullable decimal, plus two
 * string properties whose underscore names have the CA1707 warning suppressed.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassFuerPflichtteil
    {
        decimal NachlassFuerPflichtteilVw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        string S_Nach_Ausschlagung_des_Ehegatten { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        string S_Nach_Ausschlagung_des_Ehegatten_gemaess_1371BGB { get; set; }
    }
}
