/*
 * EuewrGrund values per person: the Sat, Vm, VzgdSat and Vzgd market values, each independent.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastEuewrGrund : IPersZuwendBelastEuewrGrund
    {
        public decimal PEuewrGrundSatVw { get; set; }

        public decimal PEuewrGrundVmVw { get; set; }

        public decimal PEuewrGrundVzgdSatVw { get; set; }

        public decimal PEuewrGrundVzgdVw { get; set; }
    }
}
