/*
 * AuslGrund values per person: the Sat, Vm, VzgdSat and Vzgd market values, each independent.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastAuslGrund : IPersZuwendBelastAuslGrund
    {
        public decimal PAuslGrundSatVw { get; set; }

        public decimal PAuslGrundVmVw { get; set; }

        public decimal PAuslGrundVzgdSatVw { get; set; }

        public decimal PAuslGrundVzgdVw { get; set; }
    }
}
