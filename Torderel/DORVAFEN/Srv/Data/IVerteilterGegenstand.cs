/*
 * Describes one distributed item: a name, an Exists flag, settable amounts Sat, Vzgd, Vm, Ta and
 * Gesamt, and three read-only amounts.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// These attributes only silence code-analysis spelling warnings for the German words.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Verteilter")]
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Gegenstand")]
    public interface IVerteilterGegenstand
    {
        string Name { get; set; }
        decimal Sat { get; set; }
        decimal Vzgd { get; set; }
        decimal Vm { get; set; }
        decimal Ta { get; set; }
        decimal Gesamt { get; set; }
        bool Exists { get; set; }
        /// <summary>
        /// These three have getters only, so callers cannot set them through the interface.
        /// </summary>
        decimal AbzueglichVzgdSat { get; }
        decimal AbzueglichVzgdSatVm { get; }
        decimal Gesamtwert { get; }
    }
}
