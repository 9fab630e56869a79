/*
 * Plain result holders for several stages of the calculation, each a class of settable values with
 * no logic, constructors or validation. Decimal and int values start at zero, so anything a stage
 * leaves unset reads as 0. How the values depend on each other is decided entirely by the code
 * that fills them; nothing here checks that an amount matches the others it relates to.
 */

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Holds three separate amounts. None is computed from the others inside this class.
    /// </summary>
    public class ErbStSonstigeErwerbeVersicherRenten
    {
        public decimal PSonstigeErwerbeVersicherRentenSw { get; set; }
        public decimal PSonstigeErwerbeRentenSw { get; set; }
        public decimal PSonstigeErwerbeVersicherungenSw { get; set; }
    }

    public class ErbStSonstigeFreibetraege13Abs1Nr2
    {
        public decimal PSonstigeFreibetraege13Abs1Nr2Sw { get; set; }
    }

    /// <summary>
    /// The largest holder in this file. Every value can be set on its own and the class computes
    /// none of them. Any relation between the current and previous amounts, the ratio, the
    /// percentage and the cap must therefore be kept by the code that fills them.
    /// </summary>
    public class ErbStSteuerermaessigung27
    {
        public decimal PWertDesVermoegensAktuellerErbfallSw { get; set; }
        public decimal PDavonBeg13aVermAktuellerErbfallSw { get; set; }
        public decimal PWertDerSchuldenAktuellerErbfallSw { get; set; }
        public decimal PNettowertAktuellerErbfallSw { get; set; }
        public decimal PWertDesVermoegensVorherigerErbfallSw { get; set; }
        public decimal PWertDerSchuldenVorherigerErbfallSw { get; set; }
        public decimal PNettowertVorherigerErbfallSw { get; set; }
        public decimal PNiedrigererNettowertSw { get; set; }
        public decimal PVerhaeltnisBegVermoegen27ZuGesamterwerbSw { get; set; }
        public decimal PAnteilSteuerAnSteuerFuerWeiterenErwerbSw { get; set; }
        /// <summary>
        /// Stored as an int, so this count can hold whole numbers only.
        /// </summary>
        public int JahreZwischenMehrfacherwerbUndJetzterwerb { get; set; }
        /// <summary>
        /// A decimal, unlike the year count above, so a fractional percentage is kept as it is.
        /// </summary>
        public decimal ProzentsatzErmaessigung27 { get; set; }
        public decimal Steuerermaessigung27VorHoechstgrenzeSw { get; set; }
        public decimal Hoechstgrenze27Abs3Sw { get; set; }
        public decimal AnzusetzendeSteuerermaessigung27Einzeln { get; set; }
        public decimal PSteuerermaessigung27VorlaeufigSw { get; set; }
        public decimal PAnzusetzendeSteuerermaessigung27Sw { get; set; }
        public decimal PBeguenstigterErwerb27Sw { get; set; }
        public decimal PSteuerermaessigungDieAufDasBeg13aVermEntfaellt { get; set; }
    }

    /// <summary>
    /// Both rates are ints, so they hold whole numbers only, while the limit is a decimal amount.
    /// </summary>
    public class ErbStSteuersatzNachTabelle
    {
        public decimal UntereWertgrenze { get; set; }
        public int SteuersatzFuerUntereWertgrenze { get; set; }
        public int SteuersatzFuerErwerb { get; set; }
    }

    public class ErbStSteuerfrZugewinnausgleich
    {
        public decimal PSteuerfrZugewinnausgleichSw { get; set; }
    }

    /// <summary>
    /// The two AbschlagZuschlag values have no P prefix, unlike the other amounts here, but they
    /// are stored the same way: as decimals starting at zero.
    /// </summary>
    public class ErbStSteuerwertVorerwerb
    {
        public decimal PErfassterSteuerwertVorerwerbSw { get; set; }
        public decimal PVerbrauchterFreibetrag13acVorerwerbSw { get; set; }
        public decimal PVerbrauchterFreibetrag13bVorerwerbSw { get; set; }
        public decimal PAnzusetzenderSteuerwertVorerwerbSw { get; set; }
        public decimal AbschlagZuschlagFuerVorerwerbe131Ac { get; set; }
        public decimal AbschlagZuschlagFuerVorerwerbe131B { get; set; }
    }

    /// <summary>
    /// The Abgerundet and FuerFreibetragsliste values are not derived from the first value here.
    /// Each is written separately by the caller and stays 0 if left unset.
    /// </summary>
    public class ErbStSteuerpflichtigerErwerb
    {
        public decimal PSteuerpflichtigerErwerbSw { get; set; }
        public decimal PSteuerpflichtigerErwerbAbgerundetSw { get; set; }
        public decimal PSteuerpflichtigerErwerbFuerFreibetragslisteSw { get; set; }
    }
}
