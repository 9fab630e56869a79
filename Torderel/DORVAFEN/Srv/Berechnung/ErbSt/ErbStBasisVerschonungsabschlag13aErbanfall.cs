/*
 * Gathers the favoured amounts of the Erbanfall case in one object: eighteen detail holders and
 * six summary decimals. The holders cover every combination of Inl or Euewr with Luf, Betrieb,
 * NiNoAnt and NoAnt in the Bis20 or Gr20BisKleiner90 band, plus Inl and Euewr Grund without a
 * band. The constructor fills every holder, so a new instance can be written through its nested
 * properties at once. The summary decimals are not summed from the holders here, so whoever
 * computes them must keep them consistent with the detail values.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBasisVerschonungsabschlag13aErbanfall
    {
        //H "13.1", "13a. Steuerbegünstigung"
        //R 13a Abs. 1 S. 2; H 13a.1., H 13a.2. (1)
        //begünstigtes Vermögen nach § 13a, wenn Verschonungsabschlag in formaler Mindesthöhe (85%) beantragt wird
        //Erwerber optieren zur Verschonungsbedarfsprüfung
        public ErbStBeg13aInlLufVerwaltVermBis20 Beg13aInlLufVerwaltVermBis20 { set; get; }
        /// <summary>
        /// Each holder's type name matches its property name. Adding an asset class therefore needs
        /// a new type, a property here and a matching line in the constructor.
        /// </summary>
        public ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 Beg13aInlLufVerwaltVermGr20BisKleiner90 { set; get; }
        public ErbStBeg13aEuewrLufVerwaltVermBis20 Beg13aEuewrLufVerwaltVermBis20 { set; get; }
        public ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 Beg13aEuewrLufVerwaltVermGr20BisKleiner90 { set; get; }
        /// <summary>
        /// Grund has no band split, so Inl and Euewr each get a single holder instead of a Bis20
        /// and Gr20BisKleiner90 pair.
        /// </summary>
        public ErbStBeg13aInlGrund Beg13aInlGrund { set; get; }
        public ErbStBeg13aEuewrGrund Beg13aEuewrGrund { set; get; }
        /// <summary>
        /// The Betrieb holders repeat the Inl and Euewr, Bis20 and Gr20BisKleiner90 layout used for
        /// Luf above.
        /// </summary>
        public ErbStBeg13aInlBetriebVerwaltVermBis20 Beg13aInlBetriebVerwaltVermBis20 { set; get; }
        public ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 Beg13aInlBetriebVerwaltVermGr20BisKleiner90 { set; get; }
        public ErbStBeg13aEuewrBetriebVerwaltVermBis20 Beg13aEuewrBetriebVerwaltVermBis20 { set; get; }
        public ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90 { set; get; }
        /// <summary>
        /// NiNoAnt and NoAnt follow the same four-holder layout per class. A new band has to be
        /// added to all four groups to keep them aligned.
        /// </summary>
        public ErbStBeg13aInlNiNoAntVerwaltVermBis20 Beg13aInlNiNoAntVerwaltVermBis20 { set; get; }
        public ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90 { set; get; }
        public ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 Beg13aEuewrNiNoAntVerwaltVermBis20 { set; get; }
        public ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 { set; get; }
        public ErbStBeg13aInlNoAntVerwaltVermBis20 Beg13aInlNoAntVerwaltVermBis20 { set; get; }
        public ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 Beg13aInlNoAntVerwaltVermGr20BisKleiner90 { set; get; }
        public ErbStBeg13aEuewrNoAntVerwaltVermBis20 Beg13aEuewrNoAntVerwaltVermBis20 { set; get; }
        public ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90 { set; get; }
        //begünstigtes Vermögen, nach § 13a für erworbenes Vermögen, ohne § 13c
        //H "13.1", "13a. Steuerbegünstigung"
        //Angezeigter betr. Vermögenswerterwerb (wird im Erbanfall nicht Bedarfsoptioniert).
        //H "23.1." -> "(1) Behandlung nach R 37 ErbStR", "(2) Ausnahmen für Paare, die unter § 13c fallen", "(3) Paare, die unter § 13c fallen. Durch den Grenzbetrag von 10 Mio. €"
        //R "36." -> "(1) Option", "(3) Ist der Grenzbetrag von 150 % des maßgeblichen Freibetrags bereits durch den Erwerb von Verwaltungsvermögen, das nach100% begünstigt wird"
        public decimal Beg13aVermoegenAusErbanfallSw { set; get; }
        //siehe B 13a.10 "Option zur 100% Steuerbefreiung des Verwaltungsvermögens"
        //R 13a Abs. 6 S. 5ff., H 13a.1., H 13a.10.2 Abs. 2 und 3 S. 1
        //"nichtbegünstigtes Vermögen wg. Verwaltungsvermögen mit optionaler 100%iger Steuerbefreiung" (zusätzl. zu nichtbegünstigtes Vermögen nach 13a)
        //(wenn für LuF/GrundbesitzVV/BV-Anteile optioniert wird, auf Basis des Prozentsatzes des vollen Verwaltungsvermögen, als Verwaltungsvermögen wird)
        //(wenn für übriges VV optioniert wird, auf Basis des Prozentsatzes (Wirtschaftsgüter unabhängig von der Verwendung außer Grundbesitzwerte) des voll VV, auf Basis des Prozentsatzes (Grundbesitzwerte) des VV, als VV wird)
        public decimal NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw { set; get; }
        //begünstigtes Vermögen als Prozentsatz, das NICHT zur Optionsberücksichtigung voll angesetzt wird (100% abzüglich aktuellem Prozentsatz für Option)
        //R B13a.1 Abs. 13, R B13a.10
        //"nichtbegünstigtes Vermögen wg. 13c, Einschränkung wg. Option zur 100%igen Steuerbefreiung"
        //(für gesamtes nicht optioniertes Verm. als PBeg13aVermoegenAusErbanfallSw, einschl. optioniert mit evtl. 1% restbelassenem Betrag)
        //(bei Optionsverwendung wird aber die Behg. gar nicht erst aufgerufen oder im Ausnahmefall nur auf 0% gerundeten Betrag "zugelassen")
        public decimal PBeg13aVermoegenAusErbanfallSw { set; get; }
        //siehe B 13a.11 "Option bei Steuerbefreiung des Verwaltungsvermögens"
        //nichtbegünstigtes Vermögen als Prozentsatz, zu dem der Erwerb von Verwaltungsvermögen 13c als bedarfsschädlich bei Erwerb optioniert ist (100% abzüglich aktuellem Optionsprozentsatz für Bedarf)
        //R B13a.1 Abs. 14, R B13a.11 Abs. 3, H 13a.1., H 13a.11 S.3, H 13a.11.5
        public decimal PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw { set; get; }

        //R B13c.2 Abs. 3 S. 5 (Stand BStBl-EXTERN 2019)
        //Erwerb von begünstigtem Vermögen, für das Grenzbetrag von 150% des Freibetrags vor Erwerb bereits durch Erwerb von nach 100% begünstigtem Verwaltungsvermögen voll erschöpft. Alle übrigen Erwerbe dann mit 100% Verwaltungsvermögen.
        public decimal Beg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90 { set; get; }

        /// <summary>
        /// Companion to Beg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90. The class stores the
        /// two separately and derives neither from the other.
        /// </summary>
        public decimal PBeg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90 { set; get; }

        /// <summary>
        /// Constructs every detail holder, so none of the eighteen properties is null right after
        /// creation. The setters stay public, so a caller can still replace a holder later, even
        /// with null.
        /// </summary>
        public ErbStBasisVerschonungsabschlag13aErbanfall()
        {
            Beg13aInlLufVerwaltVermBis20 = new ErbStBeg13aInlLufVerwaltVermBis20();
            Beg13aInlLufVerwaltVermGr20BisKleiner90 = new ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90();
            // Beg13aEuewrLufVerwaltVermBis20Sw on this new holder starts at zero, so an asset
            // class the calculation never fills still reads as zero rather than failing.
            Beg13aEuewrLufVerwaltVermBis20 = new ErbStBeg13aEuewrLufVerwaltVermBis20();
            Beg13aEuewrLufVerwaltVermGr20BisKleiner90 = new ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90();
            // Inl and Euewr Grund are created once each, matching their single property without a
            // band.
            Beg13aInlGrund = new ErbStBeg13aInlGrund();
            Beg13aEuewrGrund = new ErbStBeg13aEuewrGrund();
            // The Betrieb holders for both locations are built together. Like the others, each
            // holds one amount and computes nothing.
            Beg13aInlBetriebVerwaltVermBis20 = new ErbStBeg13aInlBetriebVerwaltVermBis20();
            Beg13aInlBetriebVerwaltVermGr20BisKleiner90 = new ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90();
            Beg13aEuewrBetriebVerwaltVermBis20 = new ErbStBeg13aEuewrBetriebVerwaltVermBis20();
            Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90 = new ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90();
            // The NiNoAnt and NoAnt holders complete the set of eighteen. If one were left out
            // here, its property would be null and any write through it would throw a
            // NullReferenceException.
            Beg13aInlNiNoAntVerwaltVermBis20 = new ErbStBeg13aInlNiNoAntVerwaltVermBis20();
            Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90 = new ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90();
            Beg13aEuewrNiNoAntVerwaltVermBis20 = new ErbStBeg13aEuewrNiNoAntVerwaltVermBis20();
            Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 = new ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90();
            Beg13aInlNoAntVerwaltVermBis20 = new ErbStBeg13aInlNoAntVerwaltVermBis20();
            Beg13aInlNoAntVerwaltVermGr20BisKleiner90 = new ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90();
            Beg13aEuewrNoAntVerwaltVermBis20 = new ErbStBeg13aEuewrNoAntVerwaltVermBis20();
            Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90 = new ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90();
        }
    }
}
