/*
 * Key and value of the text entry that Start adds to every result.
 */
namespace Torderel.DORVAFEN.Srv.EFDiskontpapiere
{
    public sealed class DiskontpapiereTextKeys
    {
        public const string WertpapiereText = "EXPE";
        public const string WertpapiereTextValue = "$$110000";

        private DiskontpapiereTextKeys()
        {
        }
    }
}
