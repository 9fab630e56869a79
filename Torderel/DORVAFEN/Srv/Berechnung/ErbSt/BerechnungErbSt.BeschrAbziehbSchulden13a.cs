/*
 * Adds up the tax-favoured asset values held in many small input records, scales a value by an
 * heir's fraction, and turns debts linked to favoured assets into amounts that are only partly
 * deductible. The two sum methods and BerechneAnteil only do arithmetic on their arguments. The
 * debt methods also pass every object they build to BerechneteWerteErbSt, so it can be output
 * later. On the debt path the quotient comes first, from
 * BerechneQuotientFuerBeschraenktAbzugsfSchulden13a, and is then handed into
 * BerechneBasisFuerBeschrAbziehbSchuldenDesErwerbers13a. That method picks one of two branches and
 * calls the per-kind helpers with the same quotient. Each helper sums the debt parts it owns,
 * multiplies the sum by the quotient and rounds halves away from zero to whole amounts.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.Diagnostics;

#endregion

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    ///     Berechnung der Erbschaft- und Schenkungsteuer.
    /// </summary>
    public sealed partial class BerechnungErbSt : Business.IBerechnungErbSt
    {
        #region Implementation of IBerechnungErbSt

        /// <summary>
        ///     Berechnung von kompletten Begünstigungsbeträgen vor persönlichen Freibeträgen
        ///     und Steuersätzen für die Besteuerung.
        /// </summary>
        /// <param name="beg13aInlLufVerwaltVermBis20"></param>
        /// <param name="beg13aInlLufVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrLufVerwaltVermBis20"></param>
        /// <param name="beg13aEuewrLufVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlGrund"></param>
        /// <param name="beg13aEuewrGrundSw"></param>
        /// <param name="beg13aInlBetriebVerwaltVermBis20"></param>
        /// <param name="beg13aInlBetriebVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrBetriebVerwaltVermBis20"></param>
        /// <param name="beg13aEuewrBetriebVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlNiNoAntVerwaltVermBis20"></param>
        /// <param name="beg13aInlNiNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermBis20"></param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlNoAntVerwaltVermBis20"></param>
        /// <param name="beg13aInlNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrNoAntVerwaltVermBis20"></param>
        /// <param name="beg13aEuewrNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <returns>Summe der Begünstigungsbeträge 13a ErbStG.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneBeg13aVermGr20BisKleiner90FuerErbanfall(
            ErbStBeg13aInlLufVerwaltVermBis20 beg13aInlLufVerwaltVermBis20,
            ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 beg13aInlLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrLufVerwaltVermBis20 beg13aEuewrLufVerwaltVermBis20,
            ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 beg13aEuewrLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlGrund beg13aInlGrund,
            ErbStBeg13aEuewrGrund beg13aEuewrGrundSw,
            ErbStBeg13aInlBetriebVerwaltVermBis20 beg13aInlBetriebVerwaltVermBis20,
            ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 beg13aInlBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrBetriebVerwaltVermBis20 beg13aEuewrBetriebVerwaltVermBis20,
            ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNiNoAntVerwaltVermBis20 beg13aInlNiNoAntVerwaltVermBis20,
            ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 beg13aEuewrNiNoAntVerwaltVermBis20,
            ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNoAntVerwaltVermBis20 beg13aInlNoAntVerwaltVermBis20,
            ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 beg13aInlNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNoAntVerwaltVermBis20 beg13aEuewrNoAntVerwaltVermBis20,
            ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNoAntVerwaltVermGr20BisKleiner90)
        {
            // Each of the eighteen records goes to Guard.ArgumentNotNull with its own parameter
            // name before the sum below reads any Sw value from it, so a null record is reported
            // by name rather than partway through the addition.
            Guard.ArgumentNotNull(beg13aInlLufVerwaltVermBis20, "beg13aInlLufVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aInlLufVerwaltVermGr20BisKleiner90,
                "beg13aInlLufVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrLufVerwaltVermBis20, "beg13aEuewrLufVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aEuewrLufVerwaltVermGr20BisKleiner90,
                "beg13aEuewrLufVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aInlGrund, "beg13aInlGrund");
            Guard.ArgumentNotNull(beg13aEuewrGrundSw, "beg13aEuewrGrundSw");
            Guard.ArgumentNotNull(beg13aInlBetriebVerwaltVermBis20, "beg13aInlBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aInlBetriebVerwaltVermGr20BisKleiner90,
                "beg13aInlBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrBetriebVerwaltVermBis20, "beg13aEuewrBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
                "beg13aEuewrBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aInlNiNoAntVerwaltVermBis20,
                "beg13aInlNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
                "beg13aInlNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrNiNoAntVerwaltVermBis20,
                "beg13aEuewrNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
                "beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aInlNoAntVerwaltVermBis20,
                "beg13aInlNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aInlNoAntVerwaltVermGr20BisKleiner90,
                "beg13aInlNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrNoAntVerwaltVermBis20,
                "beg13aEuewrNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(
                beg13aEuewrNoAntVerwaltVermGr20BisKleiner90,
                "beg13aEuewrNoAntVerwaltVermGr20BisKleiner90");

            // The result is the plain sum of one Sw value from each record. The records cover the
            // Luf, Grund, Betrieb, NiNoAnt and NoAnt groups, each in an Inl and a Euewr form, and
            // all but Grund in a Bis20 and a Gr20BisKleiner90 form. Nothing is rounded here, so
            // decimal places in the inputs are kept: Sw values of 100000 and 50000.50 with zeros
            // elsewhere give 150000.50. A new asset kind needs a parameter, a guard and a term
            // here.
            return
                beg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw
                + beg13aInlLufVerwaltVermGr20BisKleiner90.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrLufVerwaltVermBis20.Beg13aEuewrLufVerwaltVermBis20Sw
                + beg13aEuewrLufVerwaltVermGr20BisKleiner90.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
                + beg13aInlGrund.Beg13aInlGrundSw
                + beg13aEuewrGrundSw.Beg13aEuewrGrundSw
                + beg13aInlBetriebVerwaltVermBis20.Beg13aInlBetriebVerwaltVermBis20Sw
                + beg13aInlBetriebVerwaltVermGr20BisKleiner90.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrBetriebVerwaltVermBis20.Beg13aEuewrBetriebVerwaltVermBis20Sw
                + beg13aEuewrBetriebVerwaltVermGr20BisKleiner90.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
                + beg13aInlNiNoAntVerwaltVermBis20.Beg13aInlNiNoAntVerwaltVermBis20Sw
                + beg13aInlNiNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrNiNoAntVerwaltVermBis20.Beg13aEuewrNiNoAntVerwaltVermBis20Sw
                + beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aInlNoAntVerwaltVermBis20.Beg13aInlNoAntVerwaltVermBis20Sw
                + beg13aInlNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrNoAntVerwaltVermBis20.Beg13aEuewrNoAntVerwaltVermBis20Sw
                + beg13aEuewrNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;
        }

        /// <summary>
        ///     Berechnung von kompletten Begünstigungsbeträgen vor persönlichen Freibeträgen
        ///     und Steuersätzen für die Besteuerung.
        /// </summary>
        /// <param name="beg13aInlLufVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrLufVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlBetriebVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrBetriebVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlNiNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aInlNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <param name="beg13aEuewrNoAntVerwaltVermGr20BisKleiner90"></param>
        /// <returns>Summe der Begünstigungsbeträge mit Verwaltungsvermögen über 20 % bis unter 90 %.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneNiBeg13aVermGr20BisKleiner90FuerErbanfall100ProzBeguenstigt(
            ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 beg13aInlLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 beg13aEuewrLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 beg13aInlBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 beg13aInlNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNoAntVerwaltVermGr20BisKleiner90)
        {
            // Only the eight Gr20BisKleiner90 records are taken here. The Bis20 records and both
            // Grund records are left out, so when both sum methods get the same records this
            // result equals the larger sum minus its Bis20 and Grund terms.
            Guard.ArgumentNotNull(
                beg13aInlLufVerwaltVermGr20BisKleiner90,
                "beg13aInlLufVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrLufVerwaltVermGr20BisKleiner90,
                "beg13aEuewrLufVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aInlBetriebVerwaltVermGr20BisKleiner90,
                "beg13aInlBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
                "beg13aEuewrBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
                "beg13aInlNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
                "beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aInlNoAntVerwaltVermGr20BisKleiner90,
                "beg13aInlNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(
                beg13aEuewrNoAntVerwaltVermGr20BisKleiner90,
                "beg13aEuewrNoAntVerwaltVermGr20BisKleiner90");

            // The sum of the eight Gr20BisKleiner90 Sw values is not rounded. For example, 40000
            // from the Inl Betrieb record and 10000 from the Euewr NoAnt record, with all other
            // values 0, return 50000.
            return
                beg13aInlLufVerwaltVermGr20BisKleiner90.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrLufVerwaltVermGr20BisKleiner90.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
                + beg13aInlBetriebVerwaltVermGr20BisKleiner90.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrBetriebVerwaltVermGr20BisKleiner90.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
                + beg13aInlNiNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aInlNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
                + beg13aEuewrNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;
        }

        /// <summary>
        ///     Berechnung des gerundeten Anteils eines Wertes gemäß Erbquote.
        /// </summary>
        /// <param name="wert">      Wert, dessen Anteil ermittelt werden soll</param>
        /// <param name="erbquoteZaehler"></param>
        /// <param name="erbquoteNenner"></param>
        /// <returns>Anteil am Wert, kaufmännisch auf ganze Beträge gerundet.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneAnteil(
            decimal wert,
            int erbquoteZaehler,
            int erbquoteNenner)
        {
            // The heir's fraction is held as a Bruch built from the two integers, and the product
            // below relies on Bruch being usable in a multiplication with a decimal.
            var bruch = new Bruch(erbquoteZaehler, erbquoteNenner);
            // Rounding is to whole amounts with halves going away from zero, not the banker's
            // rounding Math.Round uses by default. If the Bruch stands for 1/2, a wert of 100001
            // gives 50000.5, which becomes 50001 here but would become 50000 under the default. A
            // wert of -100001 gives -50001.
            return System.Math.Round(wert * bruch, 0, System.MidpointRounding.AwayFromZero);
        }

        #endregion

        #region BerechneBeschrAbziehbareSchulden13aVermoegenImEhegattenUndLebenspartnerfall

        /// <summary>
        ///     Ermittlung des Quotienten für den Abzug beschränkt abziehbarer Schulden nach § 13a ErbStG.
        /// </summary>
        /// <param name="verschonungsabschlag13a"></param>
        /// <param name="abzugsbetrag13a"></param>
        /// <param name="verschonungsabschlag13c"></param>
        /// <param name="verschonungsbedarfspruefung28a"></param>
        /// <returns>Quotient.</returns>
        private decimal BerechneQuotientFuerBeschraenktAbzugsfSchulden13a(
            ErbStVerschonungsabschlag13a verschonungsabschlag13a,
            ErbStAbzugsbetrag13a abzugsbetrag13a,
            ErbStVerschonungsabschlag13cGrosserwerb verschonungsabschlag13c,
            ErbStVerschonungsbedarfspruefung28a verschonungsbedarfspruefung28a)
        {
            // The quotient starts at 0. When none of the three conditions below holds it stays 0,
            // and every partly deductible debt amount later computed with it rounds to 0.
            decimal quotientFuerBeschraenktAbzugsfSchulden13a;
            quotientFuerBeschraenktAbzugsfSchulden13a = 0;

            // The first candidate is the 13a quotient from abzugsbetrag13a. It is taken when the
            // 13a relief is to be applied, when PBeg13aVermoegenBMGSw is exactly zero, or when the
            // relief is not applied and that base is at or above 26000000. A nonzero base below
            // 26000000 without the 13a relief therefore leaves the quotient at 0 unless a later
            // check sets it.
            if (verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen
                || verschonungsabschlag13a.PBeg13aVermoegenBMGSw == decimal.Zero
                || (!verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen
                    && verschonungsabschlag13a.PBeg13aVermoegenBMGSw >= 26000000))
                    quotientFuerBeschraenktAbzugsfSchulden13a = abzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw;
            
            // The checks run in a fixed order and each one overwrites the value set before it. The
            // 13c quotient therefore replaces the 13a one whenever the 13c relief applies,
            // whatever the first check chose.
            if (verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen)
                quotientFuerBeschraenktAbzugsfSchulden13a = verschonungsabschlag13c.PQuotientFuerDenSchuldenabzug13cSw;
            
            // The 28a check comes last, so when it applies its quotient wins over both 13a and
            // 13c. With 13a applied giving 0.6, 13c applied giving 0.45 and 28a applied giving
            // 0.3, the method returns 0.3; reordering the three blocks would change which quotient
            // is used.
            if (verschonungsbedarfspruefung28a.IsVerschonungsbedarfspruefung28aAnzusetzen)
                quotientFuerBeschraenktAbzugsfSchulden13a =
                    verschonungsbedarfspruefung28a.PQuotientFuerDenSchuldenabzug28a;
            

            // Berechnete Werte
            BerechneteWerteErbSt.AddQuotientFuerBeschraenktAbzugsfSchulden13a(
                quotientFuerBeschraenktAbzugsfSchulden13a);

            // The value already recorded in BerechneteWerteErbSt is also returned. The caller
            // passes it on to BerechneBasisFuerBeschrAbziehbSchuldenDesErwerbers13a, which takes
            // the quotient as a plain decimal and never computes it itself.
            return quotientFuerBeschraenktAbzugsfSchulden13a;
        }

        /// <summary>
        ///     AB V.1.0.1 Zusammenfassung der a., b. und c. neu strukturiert.
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a"></param>
        /// <param name="erbStInput">                               </param>
        /// <param name="schuldBeg13aInlGrund">                     </param>
        /// <param name="schuldBeg13aEuewrGrund">                   </param>
        /// <param name="schuldBeg13aInlNiNoAnt">                   </param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">                 </param>
        /// <param name="schuldBeg13aInlNoAnt">                     </param>
        /// <param name="schuldBeg13aEuewrNoAnt">                   </param>
        /// <param name="IsDKlausel">                               </param>
        /// <returns>Beschränkt abziehbare Schulden.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4")]
        public ErbStBeschrAbziehbSchuldenDesErwerbers13a BerechneBasisFuerBeschrAbziehbSchuldenDesErwerbers13a(
            decimal quotientFuerBeschraenktAbzugsfSchulden13a,
            ErbStInput erbStInput,
            ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund,
            ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund,
            ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt,
            ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt,
            ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt,
            ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt,
            bool IsDKlausel)
        {
            // Only erbStInput and schuldBeg13aInlNoAnt are checked here. The other debt records
            // are passed on, and the BisKleiner90 Verfueg, BisKleiner90 Reinwert and Bis20
            // Reinwert helpers each check all six before reading them.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");

            // A new result object is built on each call. The chosen branch below fills only its
            // own properties, and the whole object is both recorded and returned.
            var erbStBeschrAbziehbSchuldenDesErwerbers13a = new ErbStBeschrAbziehbSchuldenDesErwerbers13a();

            // -- Begünstigtes Vermögen
            if (!ErbStInput.IsOptionsantrag13a100Prozent
                || (ErbStInput.IsOptionsantrag13a100Prozent & IsDKlausel))
            {
                // This branch runs when the 100 percent option is not chosen, or when it is chosen
                // and IsDKlausel is true. Only the option without IsDKlausel leads to the else
                // branch. Here the BisKleiner90 Verfueg part is filled, and its sum also draws on
                // ErbStInput.PersGgst.
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg =
                    BerechneBeschrAbziehbareSchuldenDesErwerbers13aBisKleiner90Verfueg(
                        quotientFuerBeschraenktAbzugsfSchulden13a,
                        schuldBeg13aInlGrund,
                        schuldBeg13aEuewrGrund,
                        schuldBeg13aInlNiNoAnt,
                        schuldBeg13aEuewrNiNoAnt,
                        schuldBeg13aInlNoAnt,
                        schuldBeg13aEuewrNoAnt,
                        ErbStInput.PersGgst);
                // The Reinwert counterpart uses the same quotient and the same six records. It
                // sums their OhneVzgdSatVm values instead of their Sat, Vzgd and Vm values.
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert =
                    BerechneBeschrAbziehbareSchuldenDesErwerbers13aBisKleiner90Reinwert(
                        quotientFuerBeschraenktAbzugsfSchulden13a,
                        schuldBeg13aInlGrund,
                        schuldBeg13aEuewrGrund,
                        schuldBeg13aInlNiNoAnt,
                        schuldBeg13aEuewrNiNoAnt,
                        schuldBeg13aInlNoAnt,
                        schuldBeg13aEuewrNoAnt);
            }
            else
            {
                // When the option is chosen without IsDKlausel, the Bis20 Verfueg and Bis20
                // Reinwert parts are filled instead of the BisKleiner90 ones. Two Gr20BisKleiner90
                // amounts for the not favoured share are added as well, and all four calls receive
                // the same quotient.
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Verfueg =
                    BerechneBeschrAbziehbareSchuldenDesErwerbers13aBis20Verfueg(
                        quotientFuerBeschraenktAbzugsfSchulden13a,
                        schuldBeg13aInlGrund,
                        schuldBeg13aEuewrGrund,
                        schuldBeg13aInlNiNoAnt,
                        schuldBeg13aEuewrNiNoAnt,
                        schuldBeg13aInlNoAnt,
                        schuldBeg13aEuewrNoAnt,
                        ErbStInput.PersGgst);
                // This call uses the Bis20 Reinwert helper with the same six records. The helper
                // differs from the BisKleiner90 one only in which NiNoAnt values it adds.
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert =
                    BerechneBeschrAbziehbareSchuldenDesErwerbers13aBis20Reinwert(
                        quotientFuerBeschraenktAbzugsfSchulden13a,
                        schuldBeg13aInlGrund,
                        schuldBeg13aEuewrGrund,
                        schuldBeg13aInlNiNoAnt,
                        schuldBeg13aEuewrNiNoAnt,
                        schuldBeg13aInlNoAnt,
                        schuldBeg13aEuewrNoAnt);

                // -- Nicht begünstigtes Vermögen -100-
                erbStBeschrAbziehbSchuldenDesErwerbers13a.
                    SchuldNiBeg13aVermGr20BisKleiner90Reinwert =
                    BerechneUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90Reinwert(
                        schuldBeg13aInlNiNoAnt,
                        schuldBeg13aEuewrNiNoAnt,
                        quotientFuerBeschraenktAbzugsfSchulden13a);
                // The two not favoured amounts take their arguments in different orders. The
                // Reinwert call takes the two NiNoAnt records with the quotient last, while this
                // Verfueg call takes the quotient first and then only ErbStInput.PersGgst.
                erbStBeschrAbziehbSchuldenDesErwerbers13a.
                    SchuldNiBeg13aVermGr20BisKleiner90Verfueg =
                    BerechneUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90Verfueg(
                        quotientFuerBeschraenktAbzugsfSchulden13a,
                        ErbStInput.PersGgst);
            }

            // Ausgabe
            if (erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw
                > 0 ||
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.
                PSchuldBeg13aVermBisKleiner90RwSw > 0
                ||
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Verfueg.
                PSchuldBeg13aVermBis20VerfuegSw > 0
                ||
                erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw > 0)
            {
                // The full result is recorded only when at least one of the four favoured sums
                // tested above is greater than zero. The test reads the unrounded sums, not the
                // deductible amounts. Debts summing to 1000 with a quotient of 0 are therefore
                // still recorded, even though their deductible amount is 0.
                BerechneteWerteErbSt.AddBeschrAbziehbSchuldenDesErwerbers13aToHash(
                    erbStBeschrAbziehbSchuldenDesErwerbers13a);
            }

            // This second recording call has no condition, so the nominal-value entry receives the
            // result even when all its sums are zero.
            BerechneteWerteErbSt.
                AddMitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSwToHash(
                    erbStBeschrAbziehbSchuldenDesErwerbers13a);

            // The caller gets the object filled by the chosen branch. The BisKleiner90 parts and
            // the Bis20 Reinwert part were also recorded by their own helpers as they were built.
            return erbStBeschrAbziehbSchuldenDesErwerbers13a;
        }

        /// <summary>
        ///     AB V.1.0.1 Laut AN auch alte Bezeichnung beibehalten.
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a"></param>
        /// <param name="schuldBeg13aInlGrund">                     </param>
        /// <param name="schuldBeg13aEuewrGrund">                   </param>
        /// <param name="schuldBeg13aInlNiNoAnt">                   </param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">                 </param>
        /// <param name="schuldBeg13aInlNoAnt">                     </param>
        /// <param name="schuldBeg13aEuewrNoAnt">                   </param>
        /// <param name="persGgst">                                 </param>
        /// <returns>Beschränkt abziehbare Schulden aus Verfügungen.</returns>
        public ErbStSchuldBeg13aVermBisKleiner90Verfueg
            BerechneBeschrAbziehbareSchuldenDesErwerbers13aBisKleiner90Verfueg(
                decimal quotientFuerBeschraenktAbzugsfSchulden13a,
                ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund,
                ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund,
                ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt,
                ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt,
                ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt,
                ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt, PersGgst persGgst)
        {
            // The six debt records and persGgst are all checked before the sum reads any of them.
            Guard.ArgumentNotNull(schuldBeg13aInlGrund, "schuldBeg13aInlGrund");
            Guard.ArgumentNotNull(schuldBeg13aEuewrGrund, "schuldBeg13aEuewrGrund");
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNoAnt, "schuldBeg13aEuewrNoAnt");
            Guard.ArgumentNotNull(persGgst, "persGgst");

            // The sum has eighteen terms: Sat, Vzgd and Vm for Inl and Euewr Grund, for Inl and
            // Euewr NiNoAnt, and for Inl and Euewr NoAnt. The NiNoAnt terms are read from
            // persGgst.SchuldBeg13aInlNiNoAntSw and SchuldBeg13aEuewrNiNoAntSw, not from the
            // NiNoAnt parameters. The sum stays unrounded in PSatVzgdVmSchuldBeg13aVermSw, which
            // the calling method also tests against zero.
            var schuldBeg13aVermBisKleiner90Verfueg = new ErbStSchuldBeg13aVermBisKleiner90Verfueg
            {
                PSatVzgdVmSchuldBeg13aVermSw =
                    schuldBeg13aInlGrund.PSatSchuldBeg13aInlGrundSw
                    + schuldBeg13aInlGrund.PVzgdSchuldBeg13aInlGrundSw
                    + schuldBeg13aInlGrund.PVmSchuldBeg13aInlGrundSw
                    + schuldBeg13aEuewrGrund.PSatSchuldBeg13aEuewrGrundSw
                    + schuldBeg13aEuewrGrund.PVzgdSchuldBeg13aEuewrGrundSw
                    + schuldBeg13aEuewrGrund.PVmSchuldBeg13aEuewrGrundSw
                    + persGgst.SchuldBeg13aInlNiNoAntSw.Sat
                    + persGgst.SchuldBeg13aInlNiNoAntSw.Vzgd
                    + persGgst.SchuldBeg13aInlNiNoAntSw.Vm
                    + persGgst.SchuldBeg13aEuewrNiNoAntSw.Sat
                    + persGgst.SchuldBeg13aEuewrNiNoAntSw.Vzgd
                    + persGgst.SchuldBeg13aEuewrNiNoAntSw.Vm
                    + schuldBeg13aInlNoAnt.PSatSchuldBeg13aInlNoAntSw
                    + schuldBeg13aInlNoAnt.PVzgdSchuldBeg13aInlNoAntSw
                    + schuldBeg13aInlNoAnt.PVmSchuldBeg13aInlNoAntSw
                    + schuldBeg13aEuewrNoAnt.PSatSchuldBeg13aEuewrNoAntSw
                    + schuldBeg13aEuewrNoAnt.PVzgdSchuldBeg13aEuewrNoAntSw
                    + schuldBeg13aEuewrNoAnt.PVmSchuldBeg13aEuewrNoAntSw
            };

            // The deductible amount is the sum times the quotient, rounded to whole amounts with
            // halves away from zero. A sum of 123457 and a quotient of 0.5 give 61728.5 and so
            // 61729. A quotient of 0 gives 0 whatever the debts.
            schuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw
                = System.Math.Round(
                    schuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw
                    *quotientFuerBeschraenktAbzugsfSchulden13a,
                    0,
                    System.MidpointRounding.AwayFromZero);

            // berechnete Werte hinzufuegen
            BerechneteWerteErbSt.
                AddBeschrAbziehbSchuldenDesErwerbers13aBisKleiner90VerfuegToHash(
                    schuldBeg13aVermBisKleiner90Verfueg);

            // The object is recorded in BerechneteWerteErbSt before it is returned, so this public
            // helper records its result even when called on its own.
            return schuldBeg13aVermBisKleiner90Verfueg;
        }

        /// <summary>
        ///     AB V.1.0.1 Laut AN auch alte Bezeichnung beibehalten.
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a"></param>
        /// <param name="schuldBeg13aInlGrund">                     </param>
        /// <param name="schuldBeg13aEuewrGrund">                   </param>
        /// <param name="schuldBeg13aInlNiNoAnt">                   </param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">                 </param>
        /// <param name="schuldBeg13aInlNoAnt">                     </param>
        /// <param name="schuldBeg13aEuewrNoAnt">                   </param>
        /// <returns>Beschränkt abziehbare Schulden aus dem Reinwert.</returns>
        public ErbStSchuldBeg13aVermBisKleiner90Reinwert
            BerechneBeschrAbziehbareSchuldenDesErwerbers13aBisKleiner90Reinwert(
                decimal quotientFuerBeschraenktAbzugsfSchulden13a,
                ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund,
                ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund,
                ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt,
                ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt,
                ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt,
                ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt)
        {
            // All six records are read in the sum below, so each is checked first. Unlike the
            // Verfueg helper, this one takes no PersGgst input.
            Guard.ArgumentNotNull(schuldBeg13aInlGrund, "schuldBeg13aInlGrund");
            Guard.ArgumentNotNull(schuldBeg13aEuewrGrund, "schuldBeg13aEuewrGrund");
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNoAnt, "schuldBeg13aEuewrNoAnt");

            // The sum takes one OhneVzgdSatVm value per record. The Inl and Euewr NiNoAnt debts
            // therefore come from the records themselves here, not from PersGgst as in the Verfueg
            // sum. Grund values of 80000 and 20000 with all others 0 give 100000.
            var schuldBeg13aVermBisKleiner90Reinwert = new ErbStSchuldBeg13aVermBisKleiner90Reinwert
            {
                PSchuldBeg13aVermBisKleiner90RwSw =
                    schuldBeg13aInlGrund.PSchuldBeg13aInlGrundOhneVzgdSatVmSw
                    + schuldBeg13aEuewrGrund.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw
                    + schuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw
                    + schuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw
                    + schuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw
                    + schuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw
            };

            // The same rounding rule applies as for the Verfueg amount. A sum of 100000 and a
            // quotient of 0.37 give exactly 37000, while a quotient of 0.333335 gives 33333.5 and
            // so 33334.
            schuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw
                = System.Math.Round(
                    schuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw
                    *quotientFuerBeschraenktAbzugsfSchulden13a, 0, System.MidpointRounding.AwayFromZero);

            // berechnete Werte hinzufuegen
            BerechneteWerteErbSt.
                AddBeschrAbziehbSchuldenDesErwerbers13aBisKleiner90ReinwertToHash(
                    schuldBeg13aVermBisKleiner90Reinwert);

            // As in the other helpers, the result is recorded in BerechneteWerteErbSt before it is
            // returned.
            return schuldBeg13aVermBisKleiner90Reinwert;
        }

        /// <summary>
        ///     AB V.1.0.1 Laut AN auch alte Bezeichnung beibehalten.
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a"></param>
        /// <param name="schuldBeg13aInlGrund">                     </param>
        /// <param name="schuldBeg13aEuewrGrund">                   </param>
        /// <param name="schuldBeg13aInlNiNoAnt">                   </param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">                 </param>
        /// <param name="schuldBeg13aInlNoAnt">                     </param>
        /// <param name="schuldBeg13aEuewrNoAnt">                   </param>
        /// <returns>Beschränkt abziehbare Schulden aus dem Reinwert bei Verwaltungsvermögen bis 20 %.</returns>
        public ErbStSchuldBeg13aVermBis20Reinwert
            BerechneBeschrAbziehbareSchuldenDesErwerbers13aBis20Reinwert(
                decimal quotientFuerBeschraenktAbzugsfSchulden13a,
                ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund,
                ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund,
                ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt,
                ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt,
                ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt,
                ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt)
        {
            // These are the same six checks as in the BisKleiner90 Reinwert helper, because the
            // sum below reads the same six records.
            Guard.ArgumentNotNull(schuldBeg13aInlGrund, "schuldBeg13aInlGrund");
            Guard.ArgumentNotNull(schuldBeg13aEuewrGrund, "schuldBeg13aEuewrGrund");
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNoAnt, "schuldBeg13aEuewrNoAnt");

            // The sum matches the BisKleiner90 Reinwert sum except for the two NiNoAnt terms,
            // which read the Bis20OhneVzgdSatVm values. For example, Grund 50000, NoAnt 0, NiNoAnt
            // OhneVzgdSatVm 30000 and Bis20OhneVzgdSatVm 12000 give 80000 there and 62000 here.
            var schuldBeg13aVermBis20Reinwert = new ErbStSchuldBeg13aVermBis20Reinwert
            {
                PSchuldBeg13aVermRwBis20Sw =
                    schuldBeg13aInlGrund.PSchuldBeg13aInlGrundOhneVzgdSatVmSw
                    + schuldBeg13aEuewrGrund.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw
                    + schuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw
                    + schuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw
                    + schuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw
                    + schuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw
            };

            // The amount is rounded to whole amounts with halves away from zero. A sum of 62000
            // and a quotient of 0.25 give a deductible amount of 15500.
            schuldBeg13aVermBis20Reinwert.PAbzugsbetragDerSchulden13aBis20AusErbfallSw
                = System.Math.Round(
                    schuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw
                    *quotientFuerBeschraenktAbzugsfSchulden13a, 0, System.MidpointRounding.AwayFromZero);

            // berechnete Werte hinzufuegen
            BerechneteWerteErbSt.
                AddBeschrAbziehbSchuldenDesErwerbers13aBis20ReinwertToHash(
                    schuldBeg13aVermBis20Reinwert);

            // The result is returned after being recorded.
            // BerechneBasisFuerBeschrAbziehbSchuldenDesErwerbers13a stores it in
            // SchuldBeg13aVermBis20Reinwert and reads its PSchuldBeg13aVermRwBis20Sw when deciding
            // whether to record the full result.
            return schuldBeg13aVermBis20Reinwert;
        }
        #endregion

    }
}
