/*
 * Values that the data managers store in the fixed columns of an item row: currency (100 is the
 * euro, as the other managers write it), flat-rate flag, tax liability and the P121 inland flag
 * (short flags, 1 for yes and 0 for no).
 */
namespace Torderel.DORVAFEN.Srv.Data.SqlQueryInfo
{
    public enum WaehrungGlobal : short
    {
        Euro = 100,
    }

    public enum PauschalwertGlobal : short
    {
        Nein = 0,
    }

    public enum SteuerpflichtigkeitGlobal : short
    {
        Nein = 0,
        Ja = 1,
    }

    public enum InlandP121Global : short
    {
        Ja = 1,
    }
}
