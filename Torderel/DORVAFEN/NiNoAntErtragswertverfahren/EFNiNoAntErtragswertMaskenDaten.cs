/*
 * Stores the input and result fields of a simplified earnings-value form and does no calculation
 * of its own. Most amounts come as three numbered members (suffix 1, 2, 3), one per business year,
 * next to the year fields Wirtschaftsjahr1A to 3A and 1B to 3B. Later members hold averages,
 * rates, and substance and share values for the EinzelU, PersGes and Kapges cases, together with a
 * block of Flag properties. Nothing here reads or derives any of them, so each value is whatever
 * the form or caller last wrote. EFNiNoAntDaten keeps one instance and exposes it through its Get
 * and Set methods.
 */
namespace Torderel.DORVAFEN.NiNoAntErtragswertverfahren
{
    [System.Serializable]
    public sealed class EFNiNoAntErtragswertMaskenDaten : Torderel.DORVAFEN.NiNoAntErtragswertverfahren.IEFNiNoAntErtragswertMaskenDaten
    {
        #region START EFNiNoAntErtragswertMaskenDaten
        /// <summary>
        /// Plain bool; false unless set, because the constructor leaves it alone.
        /// </summary>
        public bool DruckenMitEingabewerten { get; set; }

        /// <summary>
        /// Non-nullable dates stay at DateTime.MinValue until set, because the constructor does not
        /// assign them.
        /// </summary>
        public System.DateTime Bewertungsstichtag { get; set; }

        public System.DateTime Bilanzstichtag { get; set; }

        public string Unternehmensart { get; set; }

        /// <summary>
        /// The only member the constructor sets, to EinzelUnternehmen.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Definitions.ArtUnternehmen ArtUnternehmen { get; set; }

        /// <summary>
        /// short that starts at 0; it is stored alongside IdentWjFlag and is not interpreted here.
        /// </summary>
        public short IdentWjJa { get; set; }

        /// <summary>
        /// Nullable years, so a year that was not entered stays null and is distinct from 0.
        /// </summary>
        public int? Wirtschaftsjahr1A { get; set; }

        public int? Wirtschaftsjahr2A { get; set; }

        public int? Wirtschaftsjahr3A { get; set; }

        public int? Wirtschaftsjahr1B { get; set; }

        public int? Wirtschaftsjahr2B { get; set; }

        public int? Wirtschaftsjahr3B { get; set; }

        /// <summary>
        /// First of the per-year rows. The suffix 1, 2 or 3 ties each value to the year column with
        /// the same number, and each row has exactly three members, so a fourth year would need new
        /// members on every row.
        /// </summary>
        public decimal? Gewinn1 { get; set; }

        public decimal? Gewinn2 { get; set; }

        public decimal? Gewinn3 { get; set; }

        public decimal? SonderAfa1 { get; set; }

        public decimal? SonderAfa2 { get; set; }

        public decimal? SonderAfa3 { get; set; }

        public decimal? BewAbschlag1 { get; set; }

        public decimal? BewAbschlag2 { get; set; }

        public decimal? BewAbschlag3 { get; set; }

        public decimal? SteuerfreieZufuehrung1 { get; set; }

        public decimal? SteuerfreieZufuehrung2 { get; set; }

        public decimal? SteuerfreieZufuehrung3 { get; set; }

        public decimal? AfaFirmenwert1 { get; set; }

        public decimal? AfaFirmenwert2 { get; set; }

        public decimal? AfaFirmenwert3 { get; set; }

        public decimal? AoAufwand1 { get; set; }

        public decimal? AoAufwand2 { get; set; }

        public decimal? AoAufwand3 { get; set; }

        public decimal? InvZulErhoehung1 { get; set; }

        public decimal? InvZulErhoehung2 { get; set; }

        public decimal? InvZulErhoehung3 { get; set; }

        /// <summary>
        /// Nullable like every amount here, so a blank entry and an entered 0 stay distinguishable
        /// for whoever computes the results.
        /// </summary>
        public decimal? ErtragsteuerAufwand1 { get; set; }

        public decimal? ErtragsteuerAufwand2 { get; set; }

        public decimal? ErtragsteuerAufwand3 { get; set; }

        public decimal? AufwNichtNotwGrund1 { get; set; }

        public decimal? AufwNichtNotwGrund2 { get; set; }

        public decimal? AufwNichtNotwGrund3 { get; set; }

        public decimal? AufwNichtNotwVermoegen1 { get; set; }

        public decimal? AufwNichtNotwVermoegen2 { get; set; }

        public decimal? AufwNichtNotwVermoegen3 { get; set; }

        public decimal? AufwJungesVermoegen1 { get; set; }

        public decimal? AufwJungesVermoegen2 { get; set; }

        public decimal? AufwJungesVermoegen3 { get; set; }

        public decimal? Beteiligungsverluste1 { get; set; }

        public decimal? Beteiligungsverluste2 { get; set; }

        public decimal? Beteiligungsverluste3 { get; set; }

        public decimal? SteuerfreieRL1 { get; set; }

        public decimal? SteuerfreieRL2 { get; set; }

        public decimal? SteuerfreieRL3 { get; set; }

        public decimal? Zuschreibung1 { get; set; }

        public decimal? Zuschreibung2 { get; set; }

        public decimal? Zuschreibung3 { get; set; }

        public decimal? Veraeusserungsgewinn1 { get; set; }

        public decimal? Veraeusserungsgewinn2 { get; set; }

        public decimal? Veraeusserungsgewinn3 { get; set; }

        public decimal? AoErtrag1 { get; set; }

        public decimal? AoErtrag2 { get; set; }

        public decimal? AoErtrag3 { get; set; }

        public decimal? InvZulMinderung1 { get; set; }

        public decimal? InvZulMinderung2 { get; set; }

        public decimal? InvZulMinderung3 { get; set; }

        /// <summary>
        /// Plain storage like the rows above; the class does not check signs or ranges on any
        /// amount.
        /// </summary>
        public decimal? Unternehmerlohn1 { get; set; }

        public decimal? Unternehmerlohn2 { get; set; }

        public decimal? Unternehmerlohn3 { get; set; }

        public decimal? ErstattungErtragsteuer1 { get; set; }

        public decimal? ErstattungErtragsteuer2 { get; set; }

        public decimal? ErstattungErtragsteuer3 { get; set; }

        public decimal? ErtragNichtNotwGrund1 { get; set; }

        public decimal? ErtragNichtNotwGrund2 { get; set; }

        public decimal? ErtragNichtNotwGrund3 { get; set; }

        public decimal? ErtragNichtNotwVermoegen1 { get; set; }

        public decimal? ErtragNichtNotwVermoegen2 { get; set; }

        public decimal? ErtragNichtNotwVermoegen3 { get; set; }

        public decimal? Beteiligungsertrag1 { get; set; }

        public decimal? Beteiligungsertrag2 { get; set; }

        public decimal? Beteiligungsertrag3 { get; set; }

        public decimal? ErtragJungesVermoegen1 { get; set; }

        public decimal? ErtragJungesVermoegen2 { get; set; }

        public decimal? ErtragJungesVermoegen3 { get; set; }

        public decimal? SonstHinzuKuerz1 { get; set; }

        public decimal? SonstHinzuKuerz2 { get; set; }

        public decimal? SonstHinzuKuerz3 { get; set; }

        /// <summary>
        /// VorlErgebnis, PauschErtragsteuer and Ergebnis are stored like the inputs. Nothing in
        /// this class derives them from the rows above, so they stay unchanged when an input
        /// changes unless the caller sets them again.
        /// </summary>
        public decimal? VorlErgebnis1 { get; set; }

        public decimal? VorlErgebnis2 { get; set; }

        public decimal? VorlErgebnis3 { get; set; }

        public decimal? PauschErtragsteuer1 { get; set; }

        public decimal? PauschErtragsteuer2 { get; set; }

        public decimal? PauschErtragsteuer3 { get; set; }

        public decimal? Ergebnis1 { get; set; }

        public decimal? Ergebnis2 { get; set; }

        public decimal? Ergebnis3 { get; set; }

        /// <summary>
        /// Single values rather than per-year rows; none is computed here from Ergebnis1 to
        /// Ergebnis3.
        /// </summary>
        public decimal? Durchschnittsertrag { get; set; }

        public decimal? EigenErtragswert { get; set; }

        public decimal? ZukuenftigerErtragswert { get; set; }

        /// <summary>
        /// The class does not check that Kapitalzins or Kapitalfaktor agree with BasisZinssatz and
        /// Risikozuschlag; all four are independent stored values.
        /// </summary>
        public decimal? BasisZinssatz { get; set; }

        public decimal? Risikozuschlag { get; set; }

        public decimal? Kapitalzins { get; set; }

        public decimal? Kapitalfaktor { get; set; }

        public decimal? VorlErtragswert { get; set; }

        /// <summary>
        /// GemWert and Schuld members come in pairs per asset group, but nothing here nets one
        /// against the other.
        /// </summary>
        public decimal? GemWertBeteiligungGesellschaft { get; set; }

        public decimal? GemWertNichtNotwGrund { get; set; }

        public decimal? SchuldNichtNotwGrund { get; set; }

        public decimal? GemWertNichtNotwVermoegen { get; set; }

        public decimal? SchuldNichtNotwVermoegen { get; set; }

        public decimal? GemWertJungesGrundvermoegen { get; set; }

        public decimal? SchuldJungesGrundvermoegen { get; set; }

        public decimal? GemWertJungesVermoegen { get; set; }

        public decimal? SchuldJungesVermoegen { get; set; }

        /// <summary>
        /// Result pairs for each case (EinzelU, PersGes, Kapges) are kept in separate members, so
        /// values for cases that do not apply stay as they were last set.
        /// </summary>
        public decimal? VereinfachterErtragswertEinzelU { get; set; }

        public decimal? SubstanzwertEinzelU { get; set; }

        public decimal? VereinfachterErtragswertPersGes { get; set; }

        public decimal? SubstanzwertPersGes { get; set; }

        public decimal? KapitalkontenGesamt { get; set; }

        public decimal? VerbleibenderWert { get; set; }

        /// <summary>
        /// The share can be held as a percentage or as a fraction (Quotient1 and Quotient2). The
        /// class stores all of them together and does not enforce which one is used or that they
        /// agree.
        /// </summary>
        public bool ProzentPersGJa { get; set; }

        public decimal? VerteilungProzent { get; set; }

        public decimal? VerteilungQuotient1 { get; set; }

        public decimal? VerteilungQuotient2 { get; set; }

        public decimal? KapitalkontenGesellschafter { get; set; }

        public decimal? AnteilRestwertGesellschafter { get; set; }

        public decimal? AnteilGesamtvermoegenGesellschafter { get; set; }

        public decimal? AnteilswertPersGes { get; set; }

        public decimal? Sonderbilanzwert { get; set; }

        public decimal? VereinfachterErtragswertKapges { get; set; }

        public decimal? SubstanzwertKapges { get; set; }

        /// <summary>
        /// Same pattern as the PersGes split, for the Kapges share.
        /// </summary>
        public bool ProzentKapgesJa { get; set; }

        public bool KapitalIrrelevantJa { get; set; }

        public decimal? BeteiligungProzent { get; set; }

        public decimal? BeteiligungQuotient1 { get; set; }

        public decimal? BeteiligungQuotient2 { get; set; }

        public decimal? Nennkapital { get; set; }

        public decimal? AnteilNennkapital { get; set; }

        public decimal? EingezahltesKapital { get; set; }

        public decimal? AnteilNennkapitalGesellschafter { get; set; }

        public decimal? WertNennkapital { get; set; }

        public decimal? WertAnteilKapges { get; set; }

        /// <summary>
        /// Flag members are stored state only; no member of this class reads them.
        /// </summary>
        public bool UnternehmensartFlag { get; set; }

        public bool AuswertungFlag { get; set; }

        /// <summary>
        /// short like IdentWjJa, starting at 0.
        /// </summary>
        public short IdentWjFlag { get; set; }

        public bool Wirtschaftsjahr2BFlag { get; set; }

        public bool EingezahltesKapitalFlag { get; set; }

        public bool NennkapitalFlag { get; set; }

        public bool BeteiligungProzentFlag { get; set; }

        public bool BeteiligungQuotient1Flag { get; set; }

        public bool BeteiligungQuotient2Flag { get; set; }

        public bool VerteilungProzentFlag { get; set; }

        public bool VerteilungQuotient1Flag { get; set; }

        public bool VerteilungQuotient2Flag { get; set; }

        public bool AufteilungFlag { get; set; }

        #endregion START EFNiNoAntErtragswertMaskenDaten

        /// <summary>
        /// Only ArtUnternehmen gets a non-default value, so nullable amounts start as null and
        /// bools as false.
        /// </summary>
        public EFNiNoAntErtragswertMaskenDaten()
        {
            this.ArtUnternehmen = Torderel.DORVAFEN.Basis.Definitions.ArtUnternehmen.Einzelunternehmen;
        }
    }
}
