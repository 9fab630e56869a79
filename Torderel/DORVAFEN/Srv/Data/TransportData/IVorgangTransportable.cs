/*
 * Declares the IVorgangTransportable record for one Vorgang within a Mandant and PlanFall:
 * Stichtag, ArtVorgang, ArtVerfahren, Bezeich, Notizen and an optional IdAnkerPerson. The
 * SuppressMessage attributes only quiet the analyzer's casing rule.
 */
using System.Diagnostics.CodeAnalysis;


namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVorgangTransportable : ITransportData
    {
        int IdMandant { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "PlanFall")]
        int IdPlanFall { get; set; }

        int IdVorgang { get; set; }

        string Stichtag { get; set; }

        short ArtVorgang { get; set; }

        short ArtVerfahren { get; set; }

        string Bezeich { get; set; }

        string Notizen { get; set; }

        string DatAenderung { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "AnkerPerson")]
        int? IdAnkerPerson { get; set; }
    }
}
