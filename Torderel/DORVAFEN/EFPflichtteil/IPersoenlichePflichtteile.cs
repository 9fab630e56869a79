/*
 * Per-person totals; GetPersoenlichePflichtteile adds only into PPflichtteilVw and reads a null
 * there as zero.
 */
namespace Torderel.DORVAFEN.EFPflichtteil
{
    public interface IPersoenlichePflichtteile
    {
        decimal? PPflichtteilVw { get; set; }

        decimal? PflichtteilVw { get; set; }

        decimal? PflichtteilSw { get; set; }
    }
}
