/*
 * The figures of the earlier acquisitions (gifts within ten years) as the gift and inheritance tax
 * calculations work them out: allowance used per gift and in total, the notional tax on the
 * earlier acquisitions with its rates and hardship relief, and the deduction for the tax paid. The
 * list of allowance records per gift is created with the object; every other value starts at zero.
 */
using System;
using System.Collections.ObjectModel;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Berechnete Werte der Vorerwerbe.
    /// </summary>
    public class BerechneteWerteVorerwerb
    {
        public BerechneteWerteVorerwerb()
        {
            ListeVerbrauchterPersFbProEfSatz = new Collection<DatensatzVerbrauchterPersFbProEfSatz>();
        }

        public decimal AbzugsbetragFuerVorerwerb { get; set; }
        public decimal ErbStWeiter { get; set; }
        public decimal FiktiveSteuer { get; set; }
        public decimal Haerteausgleich { get; set; }
        public bool IsDatumVor1996 { get; set; }
        public Collection<DatensatzVerbrauchterPersFbProEfSatz> ListeVerbrauchterPersFbProEfSatz { get; private set; }
        public decimal PersFb16 { get; set; }
        public decimal PersFbMerker { get; set; }
        public decimal StSatzUwg { get; set; }
        public decimal StSatzVorerwerb { get; set; }
        public decimal StSatzVorerwerbStKl1 { get; set; }
        public decimal SteuerNachHaerteausgleich { get; set; }
        public decimal SteuerVorHaerteausgleich { get; set; }
        public decimal SteuerVorHaerteausgleichStKl1 { get; set; }
        public decimal SteuerWeitererErwerb { get; set; }
        public decimal SteuerpflichtigerWertVorerwerbGerundet { get; set; }
        public decimal TatsGezSteuerVorerwerbe { get; set; }
        public decimal UntereWertgrenzeVorerwerb { get; set; }
        public decimal VerbrauchterFb1311A { get; set; }
        public decimal VerbrauchterFb1311B { get; set; }
        public decimal VerbrauchterFreibetragFuerFiktiveSteuer { get; set; }
        public decimal VerbrauchterPersFb { get; set; }
        public decimal VerbrauchterPersFbKumuliert { get; set; }
        public decimal VerbrauchterPersFbKumuliertLetztenZehnJahre { get; set; }
        public decimal VerfuegbarerPersFb { get; set; }
        public decimal WertVorerwerbFuerNaechstenErwerb { get; set; }
        public DateTime? ZehnJahresGrenze { get; set; }
    }
}
