/*
 * Bundles four decimal amounts for a person's result. All are independent auto-properties, so none
 * is derived here, and each reads 0 unless the caller sets it.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastSachverhalt : IPersZuwendBelastSachverhalt
    {
        public decimal PNettoerwerbVw
        {
            get
            ;
            set
            ;
        }

        public decimal PErwerbVermaechtnisUndAuflagen
        {
            get
            ;
            set
            ;
        }

        public decimal PZuwendungenAusserhalbDesNachlasses
        {
            get
            ;
            set
            ;
        }

        public decimal PZwischenwertStufe2FuerListeGesamtzuwendungVw
        {
            get
            ;
            set
            ;
        }
    }
}
