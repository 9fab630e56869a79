/*
 * Values that the data managers store in the fixed columns of an item row: currency (100 is the
 * euro, as the other managers write it), flat-rate flag and yes/no flags stored as numbers (1 for
 * yes, 0 for no).
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    public enum Waehrung : short
    {
        Euro = 100,
    }

    public enum ECurrency
    {
        Euro = 100,
    }

    public enum PauschalerWert : short
    {
        Nein = 0,
    }

    public enum JaNeinZahl : short
    {
        Nein = 0,
        Ja = 1,
    }
}
