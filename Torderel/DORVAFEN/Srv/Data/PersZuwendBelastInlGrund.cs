/*
 * InlGrund values per person: the Sat, Vm, VzgdSat and Vzgd market values, each independent.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastInlGrund : IPersZuwendBelastInlGrund
    {
        public decimal PInlGrundSatVw { get; set; }

        public decimal PInlGrundVmVw { get; set; }

        public decimal PInlGrundVzgdSatVw { get; set; }

        public decimal PInlGrundVzgdVw { get; set; }
    }
}
