/*
 * Marker values the data handlers compare stored columns with: -1 stands for an id that is not
 * set (a new, unsaved item; no process or person when the asset record of a case is looked up),
 * and 1 is the stored value of a yes flag.
 */
namespace Torderel.DORVAFEN.Shared.Definitions
{
    public static class IntKeys
    {
        public const int FAKE_VALUE_FOR_NULL_INT = -1;
    }

    public static class ShortKeys
    {
        public const short TRUE = 1;
    }
}
