/*
 * Gathers the per-category results of acquisitions from dispositions, plus their summed values,
 * into one object that a calculation can fill in and read without first creating each part. The
 * constructor builds every nested part up front, so no object-valued property starts as null. The
 * three decimal values are left at their default of zero. Nothing here computes or links the
 * values: the code that fills the parts must also write the sums, and this class enforces no rule
 * tying them together. CODE_ANALYSIS is defined so that the conditional SuppressMessage attribute
 * on the constructor is kept in the compiled metadata, where analysis tools can read it.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Every property has a public setter, so a caller may replace a part or set it to null after
    /// construction. Readers can count on non-null parts only as long as nobody assigns null.
    /// </summary>
    public class ErbStSonstigeErwerbeAusVerfuegungen
    {
        /// <summary>
        /// Each of the parts from here down to RechteVerfueg gets its own instance in the
        /// constructor. Adding a category therefore needs both a new property and a matching line
        /// in the constructor; without that line, the new property starts as null.
        /// </summary>
        public ErbStInlLufVerfueg InlLufVerfueg { get; set; }
        public ErbStEuewrLufVerfueg EuewrLufVerfueg { get; set; }
        public ErbStAuslLufVerfueg AuslLufVerfueg { get; set; }
        public ErbStInlGrundVerfueg InlGrundVerfueg { get; set; }
        public ErbStEuewrGrundVerfueg EuewrGrundVerfueg { get; set; }
        public ErbStAuslGrundVerfueg AuslGrundVerfueg { get; set; }
        public ErbStInlBetriebVerfueg InlBetriebVerfueg { get; set; }
        public ErbStEuewrBetriebVerfueg EuewrBetriebVerfueg { get; set; }
        public ErbStAuslBetriebVerfueg AuslBetriebVerfueg { get; set; }
        public ErbStAbfindungBetriebVerfueg AbfindungBetriebVerfueg { get; set; }
        public ErbStInlNiNoAntVerfueg InlNiNoAntVerfueg { get; set; }
        public ErbStEuewrNiNoAntVerfueg EuewrNiNoAntVerfueg { get; set; }
        public ErbStAuslNiNoAntVerfueg AuslNiNoAntVerfueg { get; set; }
        public ErbStAbfindungNiNoAntVerfueg AbfindungNiNoAntVerfueg { get; set; }
        public ErbStInlNoAntVerfueg InlNoAntVerfueg { get; set; }
        public ErbStEuewrNoAntVerfueg EuewrNoAntVerfueg { get; set; }
        public ErbStAuslNoAntVerfueg AuslNoAntVerfueg { get; set; }
        public ErbStWertpapiVerfueg WertpapiVerfueg { get; set; }
        public ErbStKapforderVerfueg KapforderVerfueg { get; set; }
        public ErbStVersicherVerfueg VersicherVerfueg { get; set; }
        public ErbStRentenVerfueg RentenVerfueg { get; set; }
        public ErbStZahlmitVerfueg ZahlmitVerfueg { get; set; }
        public ErbStEdelmetVerfueg EdelmetVerfueg { get; set; }
        public ErbStHausratVerfueg HausratVerfueg { get; set; }
        public ErbStAndBeweglKoerperlGgstVerfueg AndBeweglKoerperlGgstVerfueg { get; set; }
        public ErbStAndGgst1312Verfueg AndGgst1312Verfueg { get; set; }
        public ErbStRechteVerfueg RechteVerfueg { get; set; }
        /// <summary>
        /// The four Gesamtwert parts, one for each suffix Vzgd, Sat, Vm and VzgdSatVm, are also
        /// created in the constructor, so they can be filled directly.
        /// </summary>
        public ErbStGesamtVerfuegVzgdWerte GesamtwertVerfuegVzgdWerte { get; set; }
        public ErbStGesamtVerfuegSatWerte GesamtwertVerfuegSatWerte { get; set; }
        public ErbStGesamtVerfuegVmWerte GesamtwertVerfuegVmWerte { get; set; }
        public ErbStGesamtVerfuegVzgdSatVmWerte GesamtwertVerfuegVzgdSatVmWerte { get; set; }
        /// <summary>
        /// These are value types, so they start at zero rather than null. An amount that was never
        /// set reads as 0 and cannot be told apart from a computed zero.
        /// </summary>
        public decimal PSatSonstigeErwerbeAusVerfuegungenSw { get; set; }
        public decimal PVmSonstigeErwerbeAusVerfuegungenSw { get; set; }
        public decimal PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw { get; set; }

        /// <summary>
        /// The constructor references every part type, which is what triggers the class-coupling
        /// rule. The suppression is kept only because of the define at the top.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public ErbStSonstigeErwerbeAusVerfuegungen()
        {
            // The order of these lines does not matter: each part is created on its own and none
            // reads another.
            InlLufVerfueg = new ErbStInlLufVerfueg();
            EuewrLufVerfueg = new ErbStEuewrLufVerfueg();
            AuslLufVerfueg = new ErbStAuslLufVerfueg();
            InlGrundVerfueg = new ErbStInlGrundVerfueg();
            EuewrGrundVerfueg = new ErbStEuewrGrundVerfueg();
            AuslGrundVerfueg = new ErbStAuslGrundVerfueg();
            InlBetriebVerfueg = new ErbStInlBetriebVerfueg();
            EuewrBetriebVerfueg = new ErbStEuewrBetriebVerfueg();
            AuslBetriebVerfueg = new ErbStAuslBetriebVerfueg();
            AbfindungBetriebVerfueg = new ErbStAbfindungBetriebVerfueg();
            InlNiNoAntVerfueg = new ErbStInlNiNoAntVerfueg();
            EuewrNiNoAntVerfueg = new ErbStEuewrNiNoAntVerfueg();
            AuslNiNoAntVerfueg = new ErbStAuslNiNoAntVerfueg();
            AbfindungNiNoAntVerfueg = new ErbStAbfindungNiNoAntVerfueg();
            InlNoAntVerfueg = new ErbStInlNoAntVerfueg();
            EuewrNoAntVerfueg = new ErbStEuewrNoAntVerfueg();
            AuslNoAntVerfueg = new ErbStAuslNoAntVerfueg();
            WertpapiVerfueg = new ErbStWertpapiVerfueg();
            KapforderVerfueg = new ErbStKapforderVerfueg();
            VersicherVerfueg = new ErbStVersicherVerfueg();
            RentenVerfueg = new ErbStRentenVerfueg();
            ZahlmitVerfueg = new ErbStZahlmitVerfueg();
            EdelmetVerfueg = new ErbStEdelmetVerfueg();
            HausratVerfueg = new ErbStHausratVerfueg();
            AndBeweglKoerperlGgstVerfueg = new ErbStAndBeweglKoerperlGgstVerfueg();
            AndGgst1312Verfueg = new ErbStAndGgst1312Verfueg();
            RechteVerfueg = new ErbStRechteVerfueg();
            GesamtwertVerfuegVzgdWerte = new ErbStGesamtVerfuegVzgdWerte();
            GesamtwertVerfuegSatWerte = new ErbStGesamtVerfuegSatWerte();
            GesamtwertVerfuegVmWerte = new ErbStGesamtVerfuegVmWerte();
            GesamtwertVerfuegVzgdSatVmWerte = new ErbStGesamtVerfuegVzgdSatVmWerte();
        }
    }
}
