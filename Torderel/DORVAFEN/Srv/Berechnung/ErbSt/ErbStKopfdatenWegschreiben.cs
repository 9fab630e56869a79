/*
 * Result holder of the header-data step; the step records its values in the hashtable directly,
 * so the holder carries no amounts of its own.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStKopfdatenWegschreiben
    {
    }
}
