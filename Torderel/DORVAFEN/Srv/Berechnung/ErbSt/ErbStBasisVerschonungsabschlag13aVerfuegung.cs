/*
 * Counterpart of the Erbanfall grouping for the Verfueg case: the same eighteen asset slots, each
 * typed with a Verfueg holder of four decimals where the Erbanfall holders checked carry one
 * amount. Two summary decimals and an application limit sit beside the slots. The constructor
 * creates every holder, and nothing here sums, rates or compares the values.
 * AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg therefore limits nothing unless calling code
 * reads and applies it.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// No field ties this instance to an ErbStBasisVerschonungsabschlag13aErbanfall object, so a
    /// calculation that uses both must pass them together itself.
    /// </summary>
    public class ErbStBasisVerschonungsabschlag13aVerfuegung
    {
        //H "13.1", "13a. Steuerbegünstigung"
        //R 13a Abs. 1 S. 2; H 13a.1., H 13a.2. (1)
        //begünstigtes Vermögen nach § 13a, wenn Verschonungsabschlag in formaler Mindesthöhe (85%) beantragt wird
        //Erwerber optieren zur Verschonungsbedarfsprüfung
        public ErbStBeg13aInlLufVerwaltVermBis20Verfueg Beg13aInlLufVerwaltVermBis20Verfueg { set; get; }
        /// <summary>
        /// Property names here end in Verfueg, unlike in the Erbanfall grouping, so code handling
        /// both classes cannot reuse member names between them.
        /// </summary>
        public ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        public ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg Beg13aEuewrLufVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        /// <summary>
        /// Grund again has one holder per location with no band split.
        /// </summary>
        public ErbStBeg13aInlGrundVerfueg Beg13aInlGrundVerfueg { set; get; }
        public ErbStBeg13aEuewrGrundVerfueg Beg13aEuewrGrundVerfueg { set; get; }
        /// <summary>
        /// Each Betrieb Verfueg holder carries PSat, PVzgd, PVm and PVzgdSatVm fields for its band
        /// and location, and all of them stay zero until set.
        /// </summary>
        public ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg Beg13aInlBetriebVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        public ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg Beg13aEuewrBetriebVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        /// <summary>
        /// The NiNoAnt and NoAnt slots complete the layout and keep the Inl and Euewr, Bis20 and
        /// Gr20BisKleiner90 order of the Erbanfall class.
        /// </summary>
        public ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg Beg13aInlNiNoAntVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        public ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        public ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg Beg13aInlNoAntVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        public ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg Beg13aEuewrNoAntVerwaltVermBis20Verfueg { set; get; }
        public ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg { set; get; }
        //begünstigtes Vermögen, nach § 13a für erworbenes Vermögen, ohne § 13c
        //H "13.1", "13a. Steuerbegünstigung"
        //Verfueg betr. Vermögenswert. Falls erworben, in "13a A-4" auch Bedarfsoptioniert.
        //H "23.1." -> "(1) Behandlung nach R 37 ErbStR", "(3) Paare, die unter § 13c fallen. Durch den Grenzbetrag von 10 Mio. €"
        public decimal PBeg13aVermoegenAusVerfuegSw { set; get; }
        //siehe B 13a.10 "Option zur 100% Steuerbefreiung des Verwaltungsvermögens"
        //R 13a Abs. 6 S. 5ff., H 13a.1., H 13a.10.2 Abs. 2 und 3 S. 1
        //"nichtbegünstigtes Vermögen wg. Verwaltungsvermögen mit optionaler 100%iger Steuerbefreiung" (nriedrigere von = Verwaltung bzw. 13a)
        //(wenn für LuF/GrundbesitzVV/BV-Anteile optioniert wird, auf Basis des Prozentsatzes des vollen Verwaltungsvermögen, als Verwaltungsvermögen wird)
        //(wenn für übriges VV optioniert wird, auf Basis des Prozentsatzes (Wirtschaftsgüter unabhängig von der Verwendung außer Grundbesitzwerte) des voll VV, auf Basis des Prozentsatzes (Grundbesitzwerte) des VV, als VV wird)
        public decimal PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw { set; get; }

        //B 13c.2 "Paare, die unter § 13c fallen -> Antrag bei verbleibendem Restvermögen". Genauere Regelung s.a. BMF-Anwendungserlass 13a.aa.31.2.3, innerhalb Anlage 11 als Anlage 12.
        //öffentlich: BMF-Rundschreiben 1.9.2020 III C 7 – S 3806-a/20/10002 :013
        public decimal AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg { set; get; }

        /// <summary>
        /// Guarantees a holder in every slot after construction. The public setters still let a
        /// caller swap one out, or set it to null, later.
        /// </summary>
        public ErbStBasisVerschonungsabschlag13aVerfuegung()
        {
            // Holders are created in declaration order. Adding a slot needs both a property and a
            // line here, or that property stays null.
            Beg13aInlLufVerwaltVermBis20Verfueg = new ErbStBeg13aInlLufVerwaltVermBis20Verfueg();
            Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg();
            Beg13aEuewrLufVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg();
            Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg();
            // The Euewr Grund Verfueg holder has the same four-field shape as the banded holders.
            Beg13aInlGrundVerfueg = new ErbStBeg13aInlGrundVerfueg();
            Beg13aEuewrGrundVerfueg = new ErbStBeg13aEuewrGrundVerfueg();
            Beg13aInlBetriebVerwaltVermBis20Verfueg = new ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg();
            Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg();
            Beg13aEuewrBetriebVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg();
            Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg();
            // A missing line among these would leave the matching NiNoAnt or NoAnt property null,
            // and writing any of its four amounts would then throw.
            Beg13aInlNiNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg();
            Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg();
            Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg();
            Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg();
            Beg13aInlNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg();
            Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg();
            Beg13aEuewrNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg();
            Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg();
        }
    }
}
