/*
 * Declares the IVMZuordnungTransportable record, which ties one IdGegenstand of kind ArtGgst in a
 * Vermoegen to an IdBeguenstigter. BeguenstZaehler and BeguenstNenner are plain ints with no rule
 * against a zero Nenner. Betragszuordnung is a long? and holds whole numbers only.
 */
using System.Diagnostics.CodeAnalysis;


namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVMZuordnungTransportable : ITransportData
    {
        int IdMandant { get; set; }

        int IdPlanfall { get; set; }

        int IdVorgang { get; set; }

        int IdVermoegen { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "AnkerPerson")]
        int? IdAnkerPerson { get; set; }

        short ArtGgst { get; set; }

        int IdGegenstand { get; set; }

        int IdZuordnung { get; set; }

        short ArtZuordnung { get; set; }

        int IdBeguenstigter { get; set; }
        int BeguenstZaehler { get; set; }
        int BeguenstNenner { get; set; }
        long? Betragszuordnung { get; set; }
    }
}
