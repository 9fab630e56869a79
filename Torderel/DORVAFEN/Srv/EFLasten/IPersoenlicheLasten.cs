/*
 * Holds two optional PErwerbeAusLasten amounts and a helper id, without extending IEFCommonData.
 */
namespace Torderel.DORVAFEN.Srv.EFLasten
{
    public interface IPersoenlicheLasten
    {

        decimal? PErwerbeAusLastenSw { get; set; }

        decimal? PErwerbeAusLastenVw { get; set; }

        int IdGegenstandLastHelper { get; set; }
    }
}
