/*
 * Declares the IZugewinnTransportable record for one Vorgang in a Mandant and PlanFall. Only the
 * three ids are non-nullable. The amounts are decimal?, so null can mark a figure that was not
 * entered, which is distinct from 0.
 */
using System.Diagnostics.CodeAnalysis;


namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IZugewinnTransportable : ITransportData
    {
        int IdMandant { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "PlanFall")]
        int IdPlanFall { get; set; }

        int IdVorgang { get; set; }

        decimal? SelbstErmZugewinn { get; set; }

        decimal? AnfVermIndex { get; set; }

        decimal? EndVermEhegatte { get; set; }

        decimal? EndVermIndex { get; set; }

        /// <summary>
        /// The flag and the amount with the same stem are separate members, and nothing here keeps
        /// them in step. The same holds for IsSelbstErmErwPar314 and ErwPar314.
        /// </summary>
        short? IsSelbstErmNachlass { get; set; }

        decimal? SelbstErmNachlass { get; set; }

        decimal? ErwPar314 { get; set; }

        decimal? SchenkPar1380Davon { get; set; }

        decimal? SchenkPar1380 { get; set; }

        decimal? AusbildKosten { get; set; }

        string DatAenderung { get; set; }

        decimal? ErwPar314VKWert { get; set; }

        short? IsSelbstErmErwPar314 { get; set; }

        decimal? MinderungenBezugsperson { get; set; }

        decimal? MinderungenGatte { get; set; }

        string Notiz { get; set; }

        decimal? MinderungenBezugspersonStWert { get; set; }
    }
}
