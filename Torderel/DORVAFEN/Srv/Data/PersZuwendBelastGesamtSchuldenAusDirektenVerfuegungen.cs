/*
 * Holds five decimal totals distinguished by the Vzgd, Sat, Vm and combined parts of their names,
 * plus PNettowertDirekteVerfuegungenVw. The class does no arithmetic, so the net value is not
 * recomputed when any of the five totals changes. A caller that updates one of them must also
 * reassign PNettowertDirekteVerfuegungenVw, or the net value will no longer match.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen: IPersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen
    {
        public decimal PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertSchuldenAusDirekterVerfuegungSatVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertSchuldenAusDirekterVerfuegungVmVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw
        {
            get
            ;
            set
            ;
        }

        public decimal PNettowertDirekteVerfuegungenVw
        {
            get
;
            set
;
        }
    }
}
