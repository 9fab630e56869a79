/*
 * The server's class interfaces that the interfaces beside them hand out: an order (DMTAPPAuftrag),
 * a category (DMTAPPKategorie) and a file (DMTAPPDatei). As in an imported type library, each one
 * is its class's default interface under the class's name, with that interface's Guid.
 */
namespace TORDEREL.Interop.DMTServer
{
    using System.Runtime.InteropServices;

    [Guid("B3A9524B-D1D2-11D0-996E-0000F69986D0"), ComImport]
    public interface DMTAPPAuftrag : IDMTAPPAuftrag
    {
    }

    [Guid("EE6DA426-D294-11D0-996E-0000F69986D0"), ComImport]
    public interface DMTAPPKategorie : IDMTAPPKategorie
    {
    }

    [Guid("EE6DA428-D294-11D0-996E-0000F69986D0"), ComImport]
    public interface DMTAPPDatei : IDMTAPPDatei
    {
    }
}
