/*
 * Mask data: two nullable amounts and its own note.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFAnfangsvermoegen
{
    public interface IEFAnfangsvermoegenErfassungMaskenDaten : IEFCommonData
    {
        decimal? WertBeiBeginnZugewinngemeinschaft { get; set; }
        /// <summary>
        /// Hides IEFCommonData's Notiz for callers typed to this interface.
        /// </summary>
        new string Notiz { get; set; }
        decimal? Verkehrswert { get; set; }
    }
}
