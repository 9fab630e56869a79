// Stand-in for the framework's data inventory part (Torderel.Framework.MicroParts.DataInventory): the
// host's order to bring clients' data in, and per client its details, which the program's import
// (CheckToImport, Einspielen) reads and marks.
namespace Torderel.Framework.MicroParts.DataInventory
{
    /// <summary>An order of the data inventory (what to bring in, from where).</summary>
    public interface IDataInventoryOrder
    {
    }

    /// <summary>One client of an order.</summary>
    public interface IDataInventoryOrderDetails
    {
        bool? IsSelected { get; set; }
    }

    public class DataInventoryOrderDetails : IDataInventoryOrderDetails
    {
        public bool? IsSelected { get; set; }

        public bool DoImport { get; set; }

        public string Name { get; set; }

        public int Beraternummer { get; set; }

        public int Mandantennummer { get; set; }
    }
}
