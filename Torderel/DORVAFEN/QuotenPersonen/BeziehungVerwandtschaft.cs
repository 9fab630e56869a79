/*
 * The relation of a new person to the person the person dialog starts from; the dialog fills
 * father, mother and spouse from it. Relations from spezielleVerwandtschaft on are chosen from the
 * special relations to the owner and leave those fields to the user.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Verwandtschaft zur Ausgangsperson im Personendialog.
    /// </summary>
    public enum BeziehungVerwandtschaft : short
    {
        ehegatte = 100,
        kind = 101,
        enkel = 102,
        spezielleVerwandtschaft = 103
    }
}
