/*
 * Turns finished inheritance and gift tax relief figures into key/value entries for report output,
 * and decides from the amounts, the 100-percent option and the D clause which explanatory text
 * block keys are set. No tax amount is calculated here: each method receives ready figures and
 * passes them on through AddToHash, RemoveFromHash or BoilerPlateWriter. All methods write to the
 * same keyed store, so call order matters. The 13c method removes the 13a text keys, and the 28a
 * method removes both the 13a and the 13c text keys, so each only takes effect when it runs after
 * the methods whose keys it clears. The asset-category methods share one pattern: a positive
 * amount adds its figure and a text key, while zero or a negative amount adds nothing, and under
 * the 100-percent option an NI-prefixed key carries the same block name.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Speichert die berechneten Schulden nach ErbSt, die im Schuldenabzugstyp
    /// dargestellt werden sollen
    /// </summary>
    public partial class BerechneteWerteErbSt : Torderel.DORVAFEN.Srv.Data.IBerechneteWerteErbSt
    {
        #region Ermittlung -26-Mio-Grenze-

        /// <summary>
        /// Fuellt die Textbausteine der -26-Mio-Grenze
        /// </summary>
        /// <param name="niBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw">Thesaurierungsbegünstigtes Vermögen vom Erwerb ",das nach Anwendung des § 13a Absatz 8 des Erbschaftsteuer- und Schenkungsteuergesetzes sowie entgegenstehender Antragsgrenze zu berücksichtigen ist""</param>
        /// <param name="summeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw">Summe der Vorwegabschläge für den Antrag nach § 13c des Erbschaftsteuer- und Schenkungsteuergesetzes"</param>
        /// <param name="beg13aVermoegenAusErbanfallSw">Thesaurierungsbegünstigtes Vermögen vom Erwerb ",das nach Anwendung des § 13 Absatz 1 des Erbschaftsteuer- und Schenkungsteuergesetzes sowie entgegenstehender Antragsgrenze zu berücksichtigen ist""</param>
        /// <param name="summeVorwegabschlaegeFuerAntrag13cBis20Rw">Summe der Vorwegabschläge für den Antrag nach § 13c des Erbschaftsteuer- und Schenkungsteuergesetzes"</param>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzRw">Gesamtsumme aller Erbanfälle"</param>
        /// <param name="pAntragsgrenzeFuer13cBeiAntragAuf100ProzRw">Antragsgrenze_für_§_13c_bei_Antrag_auf_100%_Rw"</param>
        /// <param name="pNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw">Thesaurierungsbegünstigtes Vermögen vom Erwerb ",das nach Anwendung des § 13a Absatz 8 des Erbschaftsteuer- und Schenkungsteuergesetzes sowie entgegenstehender Antragsgrenze zu berücksichtigen ist""</param>
        /// <param name="summeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg">Summe der Vorwegabschläge für den Antrag nach § 13c des Erbschaftsteuer- und Schenkungsteuergesetzes"</param>
        /// <param name="pBeg13aVermoegenAusVerfuegSw">Thesaurierungsbegünstigtes Vermögen vom Erwerb ",das nach Anwendung des § 13 Absatz 1 des Erbschaftsteuer- und Schenkungsteuergesetzes sowie entgegenstehender Antragsgrenze zu berücksichtigen ist""</param>
        /// <param name="summeVorwegabschlaegeFuerAntrag13cBis20Verfueg">Summe der Vorwegabschläge für den Antrag nach § 13c des Erbschaftsteuer- und Schenkungsteuergesetzes"</param>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg">Gesamtsumme aller Verfügungen"</param>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg">Wert wegen dem entschieden wird, ob der Textbaustein angezeigt wird"</param>
        public void AddErmittlung26MioGrenzeToHash(decimal niBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw, decimal summeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw, decimal beg13aVermoegenAusErbanfallSw, decimal summeVorwegabschlaegeFuerAntrag13cBis20Rw, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzRw, decimal pAntragsgrenzeFuer13cBeiAntragAuf100ProzRw, decimal pNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw, decimal summeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg, decimal pBeg13aVermoegenAusVerfuegSw, decimal summeVorwegabschlaegeFuerAntrag13cBis20Verfueg, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg)
        {
            // All twelve figures are passed to AddToHash before any test, so they are present even
            // when zero and no text block below is written. Only the BoilerPlateWriter calls
            // depend on the amounts.
            AddToHash("niBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw", niBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw);
            AddToHash("summeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw", summeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw);
            AddToHash("beg13aVermoegenAusErbanfallSw", beg13aVermoegenAusErbanfallSw);
            AddToHash("summeVorwegabschlaegeFuerAntrag13cBis20Rw", summeVorwegabschlaegeFuerAntrag13cBis20Rw);
            AddToHash("antragsgrenzeFuer13cBeiAntragAuf100ProzRw", antragsgrenzeFuer13cBeiAntragAuf100ProzRw);
            AddToHash("pAntragsgrenzeFuer13cBeiAntragAuf100ProzRw", pAntragsgrenzeFuer13cBeiAntragAuf100ProzRw);
            AddToHash("pNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw", pNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw);
            AddToHash("summeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg", summeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg);
            AddToHash("pBeg13aVermoegenAusVerfuegSw", pBeg13aVermoegenAusVerfuegSw);
            AddToHash("summeVorwegabschlaegeFuerAntrag13cBis20Verfueg", summeVorwegabschlaegeFuerAntrag13cBis20Verfueg);
            AddToHash("antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg", antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg);
            AddToHash("antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg", antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);

            // Every check in this method is independent and uses a strict > 0, so a zero or
            // negative figure suppresses only its own blocks. For example, with
            // antragsgrenzeFuer13cBeiAntragAuf100ProzRw at 0 and
            // antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg at 5,000,000, the inheritance title
            // and sum are skipped while the disposition title and sum are written.
            if (antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg > 0)
            {
                // Title and overall total are always written as a pair, in this order, and only
                // when the combined value is positive.
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Titel");
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Gesamtsumme");
            }

            // This opens the inheritance (Rw) section. Its title and sum are written together,
            // followed by the four detail checks for the gr_20_kl_90 and bis_20 groups and their
            // advance deductions.
            if (antragsgrenzeFuer13cBeiAntragAuf100ProzRw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Titel_Erbanfall");
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Summe_Erbanfall");
            }

            // The detail lines are not nested under the section check above, so a positive detail
            // figure writes its line even when the section total is zero.
            if (niBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_gr_20_kl_90_Rw");
            }

            if (summeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Vorwegabschlag_gr_20_kl_90_Rw");
            }

            if (beg13aVermoegenAusErbanfallSw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_bis_20_Rw");
            }

            if (summeVorwegabschlaegeFuerAntrag13cBis20Rw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Vorwegabschlag_bis_20_Rw");
            }

            // The disposition (Verfueg) section repeats the inheritance pattern in the same order,
            // with its own title and sum pair and four detail checks on the p-prefixed and Verfueg
            // figures.
            if (antragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Titel_Verfuegungen");
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Summe_Verfueg");
            }

            if (pNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_gr_20_kl_90_Verfueg");
            }

            if (summeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Vorwegabschlag_gr_20_kl_90_Verfueg");
            }

            if (pBeg13aVermoegenAusVerfuegSw > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Erwerbe_bis_20_Verfueg");
            }

            // This is the last detail check. If all twelve inputs are zero, the method writes no
            // text block at all but has still stored every figure.
            if (summeVorwegabschlaegeFuerAntrag13cBis20Verfueg > 0)
            {
                BoilerPlateWriter("Ermittlung_26_Mio_Grenze_Vorwegabschlag_bis_20_Verfueg");
            }
        }
        #endregion

        #region Verschonungsabschlag -13a-
        /// <summary>
        /// Fuellt den Textbausteine des Verschonungsabschlages für Betriebsvermögen (-13a-)
        /// Berechnung: "13a - Verschonungsabschlag"
        /// </summary>
        /// <param name="erbStVerschonungsabschlag13a">Struct Verschonungsabschlag (-13a-)</param>
        /// <param name="erbStInput">ErbStInput-Daten</param>
        public void AddVerschonungsabschlag13aToHash(ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a, ErbStInput erbStInput)
        {
            // This limit is compared with the self-entered Vermoeg13a. At or below it, the
            // calculation part is shown even when the relief flag is false. The comparison is
            // lifted over a nullable value, so a null Vermoeg13a never meets it.
            int vermoegensbetragGrenze = 26000000;

            // Both arguments are checked before anything is added for this call.
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, "erbStVerschonungsabschlag13a");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // The relief text key depends only on the calculated flag. The 13c and 28a methods
            // later remove this same key when they run after this one.
            if (erbStVerschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen)
            {
                AddToHash("TXT_ERBST_VERSCHONUNGSABSCHLAG_13A", "$$ERBST_Verschonungsabschlag_13a");
            }

            // These five figures are added whatever the flag says, so the report can reference
            // them even when no relief text is shown.
            AddToHash("PVerschonungsabschlag13aSw", erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw);
            AddToHash("PBeg13aVermoegenGesamtAutomatischErmitteltSw", erbStVerschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw);
            AddToHash("PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege", erbStVerschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege);
            AddToHash("PBeg13aVermoegenBMGSw", erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw);
            AddToHash("PROZSATZBEGUENSTIGUNG13A", erbStVerschonungsabschlag13a.ProzSatzBeguenstigung13a);

            //wenn Textbaustein angezeigt wird, so muss auch Berechnungsteil angezeigt werden
            if (erbStVerschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen || (erbStInput.Vermoeg13a != null && erbStInput.Vermoeg13a <= vermoegensbetragGrenze))
            {
                // wenn angesetzter Erwerb > 0 dann soll titel für Beg13a relevantes Vermoegen gedruckt werden, TED-1241
                if (erbStInput.ErbquoteZaehler > 0)
                {
                    // This block runs when the relief flag is true, or when Vermoeg13a is non-null
                    // and at most 26,000,000. For example, with the flag false, a Vermoeg13a of
                    // 25,000,000 enters, while 30,000,000 or null does not. Inside, the title key
                    // additionally needs a positive ErbquoteZaehler.
                    AddToHash("TXT_ERBST_TITELBEG13AVERM", "$$ERBST_TitelBeg13aVerm");
                }

                // The calculation key is set whenever the block is entered, independent of
                // ErbquoteZaehler, so the relief text never appears without its calculation part.
                AddToHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13A", "$$ERBST_ErmittlungVerschonungsabschlag13a");
            }

            //Vermoegen nach 13a muss auch bei Abstimmung angegeben werden
            AddToHash("PBeg13aVermoegenGesamtSelbstErmitteltSw", (decimal)(erbStInput.Vermoeg13a == null ? 0 : erbStInput.Vermoeg13a));
        }

        /// <summary>
        /// Verarbeitet den Textbausteine: "Ermittlung_Verschonungsbedarfspruefung_13c"
        /// Entweder 13a oder 13c
        /// Berechnung: "13c - Erweiterung der Steuerbefreiung"
        /// TED-1136:
        ///  Wenn kein Vermoegen nach 13a und Vermoegen größer/kleiner 26Mio, dann
        ///  siehe 13c-01_Ermittlung-Verschonungsabschlag-ohne-Abzugsbetrag.olb
        ///  Wenn Vermoegen nach 13 vorhanden, aber kleiner/gleich 26Mio, dann
        ///  siehe 13c-02_Ermittlung-Verschonungsabschlag-Abzugsbetrag-nicht-groesser-Verschonungsabschlag.olb
        ///  Wenn Vermoegen nach 13a vorhanden, aber größer 26Mio, dann
        ///  siehe 13c-03_Ermittlung-Verschonungsabschlag-Abzugsbetrag-groesser-Verschonungsabschlag.olb
        /// </summary>
        /// <param name="erbStVerschonungsabschlag13cGrosserwerb">Struct Fall4 (3)</param>
        /// <param name="erbStInput">ErbStInput-Daten</param>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg">Summe aller Erwerbe und Verfügungen mit Begünstigung</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg")] 
        public void AddVerschonungsabschlag13cGrosserwerbToHash(ErbStVerschonungsabschlag13cGrosserwerb erbStVerschonungsabschlag13cGrosserwerb, ErbStInput erbStInput, decimal antragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg)
        {
            // These are the same argument checks as in the 13a method, made before any key is
            // removed or added.
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13cGrosserwerb, "erbStVerschonungsabschlag13cGrosserwerb");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // The 13a text keys are cleared so that the 13c texts replace them. Only text keys are
            // removed: 13a figures such as PVerschonungsabschlag13aSw stay in the store. This has
            // an effect only if AddVerschonungsabschlag13aToHash ran earlier.
            RemoveFromHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13A");
            RemoveFromHash("TXT_ERBST_VERSCHONUNGSABSCHLAG_13A");
            RemoveFromHash("TXT_ERBST_ABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_ERMITTLUNGABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_ABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_QUOTIENTSCHULDENABZUG13A");

            // Only null is tested on Vermoeg13a, so an entered value of 0 still adds the 13c text
            // key. For example, PBeg13aVermoegenBMGSw 0 with Vermoeg13a 0 adds it, while
            // PBeg13aVermoegenBMGSw 0 with Vermoeg13a null does not.
            if (erbStVerschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw > 0 || erbStInput.Vermoeg13a != null)
            {
                    AddToHash("TXT_ERBST_VERSCHONUNGSABSCHLAG_13C", "$$ERBST_Verschonungsabschlag_13c");
            }

            // The nine figures are added without condition, so they exist even when neither 13c
            // text key is set.
            AddToHash("KuerzungProzPunkte", erbStVerschonungsabschlag13cGrosserwerb.KuerzungProzPunkte);
            AddToHash("BeguenstigtesVermoegen13aNachAbzug13c", erbStVerschonungsabschlag13cGrosserwerb.BeguenstigtesVermoegen13aNachAbzug13c);
            AddToHash("Den26MioUebersteigendenBetragSw", erbStVerschonungsabschlag13cGrosserwerb.Den26MioUebersteigendenBetragSw);
            AddToHash("PVerschonungsabschlag13cSw", erbStVerschonungsabschlag13cGrosserwerb.PVerschonungsabschlag13cSw);
            AddToHash("SPROZENTSATZBEGUENSTIGUNG13CVORABSCHLAG", erbStVerschonungsabschlag13cGrosserwerb.SProzentsatzBeguenstigung13cVorAbschlag);
            AddToHash("ProzSatzBeguenstigung13c", erbStVerschonungsabschlag13cGrosserwerb.ProzSatzBeguenstigung13c);
            AddToHash("PQuotientFuerDenSchuldenabzug13cSw", erbStVerschonungsabschlag13cGrosserwerb.PQuotientFuerDenSchuldenabzug13cSw);
            AddToHash("NennerFuerSchuldenquotient13c", erbStVerschonungsabschlag13cGrosserwerb.NennerFuerSchuldenquotient13c);
            // This uses the same key that the 13a method fills, now with the value from the 13c
            // struct.
            AddToHash("PBeg13aVermoegenGesamtAutomatischErmitteltSw", erbStVerschonungsabschlag13cGrosserwerb.PBeg13aVermoegenGesamtAutomatischErmitteltSw);

            // This repeats the test at the relief text above, so the 13c text and its calculation
            // key always appear together or not at all.
            if (erbStVerschonungsabschlag13cGrosserwerb.PBeg13aVermoegenBMGSw > 0 || erbStInput.Vermoeg13a != null)
            {
                // The 100-percent option selects the block name, while the key stays the same.
                // Exactly one of the two values is set whenever the outer test holds.
                if (!erbStInput.IsOptionsantrag13a100Prozent)
                {
                    AddToHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13C", "$$ERBST_ErmittlungVerschonungsabschlag13c");
                }
                else
                {
                    AddToHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13C", "$$ERBST_ErmittlungVerschonungsabschlag13cMitOptionAuf100Proz");
                }
            }
        }
        #endregion

        #region Verschonungsbedarfsprüfung -28a-
        /// <summary>
        /// Verarbeitet den Textbausteine: "Ermittlung_Verschonungsbedarfspruefung_28a"
        /// Berechnung: "28a - Verschonungsbedarfsprüfung"
        /// </summary>
        /// <param name="erbStVerschonungsbedarfspruefung28a">Struct Verschonungsbedarfsprüfung</param>
        /// <param name="erbStInput">ErbStInput-Daten</param>
        public void AddVerschonungsbedarfspruefung28aToHash(ErbStVerschonungsbedarfspruefung28a erbStVerschonungsbedarfspruefung28a, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStVerschonungsbedarfspruefung28a, "erbStVerschonungsbedarfspruefung");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            //Hier müssen per definitionem die 13 und 13c raus geworfen werden wenn befreites Vermögen nach 28
            //und ein Erwerb nach 13a die Überschreitung der gesetzlichen Privilegierung begründet
            RemoveFromHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13A");
            // After these removals, only the needs-test text remains among the 13a and 13c text
            // keys. If this method runs before the 13a or 13c method, those methods would add
            // their keys again afterwards.
            RemoveFromHash("TXT_ERBST_VERSCHONUNGSABSCHLAG_13A");
            RemoveFromHash("TXT_ERBST_ABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_ERMITTLUNGABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_ABZUGSBETRAG13A");
            RemoveFromHash("TXT_ERBST_QUOTIENTSCHULDENABZUG13A");
            RemoveFromHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13C");
            RemoveFromHash("TXT_ERBST_VERSCHONUNGSABSCHLAG_13C");

            // Unlike the other text keys in this file, this one is added on every call without any
            // amount test.
            AddToHash("TXT_ERBST_ERMITTLUNGVERSCHONUNGSBEDARFSPRUEFUNG28A", "$$ERBST_ErmittlungVerschonungsbedarfspruefung28a");
        }
        #endregion
        #region Beg13aInlLufVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlLufVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlLufVerwaltVermBis20">Struct Beg13aInlLufVerwaltVermBis20</param>
        public void AddBeg13aInlLufVerwaltVermBis20ToHash(ErbStBeg13aInlLufVerwaltVermBis20 erbStBeg13aInlLufVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlLufVerwaltVermBis20, "erbStBeg13aInlLufVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw > 0)
            {
                // The text key and figure are added together and only for a positive amount. With
                // zero or a negative value, neither key exists, so the report shows neither the
                // text nor the figure.
                AddToHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20", "$$ERBST_Beg13aInlLufVerwaltvermBis20");
                AddToHash("Beg13aInlLufVerwaltVermBis20Sw", erbStBeg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw);
            }
        }
        #endregion
        #region Beg13aInlLufVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlLufVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlLufVerwaltVermGr20BisKleiner90">Struct Beg13aInlLufVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        public void AddBeg13aInlLufVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 erbStBeg13aInlLufVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlLufVerwaltVermGr20BisKleiner90, "erbStBeg13aInlLufVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlLufVerwaltVermGr20BisKleiner90.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure is added for any positive amount; only the choice of text key depends
                // on the option.
                AddToHash("Beg13aInlLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlLufVerwaltVermGr20BisKleiner90.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw);
                // Without the 100-percent option the ordinary key is set, and with it the
                // NI-prefixed key. Both carry the same block name, so only the key under which the
                // report finds the text differs.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlLufVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AINLLUFVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlLufVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aEuewrLufVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrLufVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrLufVerwaltVermBis20">Struct Beg13aEuewrLufVerwaltVermBis20</param>
        public void AddBeg13aEuewrLufVerwaltVermBis20ToHash(ErbStBeg13aEuewrLufVerwaltVermBis20 erbStBeg13aEuewrLufVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrLufVerwaltVermBis20, "erbStBeg13aEuewrLufVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrLufVerwaltVermBis20.Beg13aEuewrLufVerwaltVermBis20Sw > 0)
            {
                // This follows the same rule as the other bis_20 methods: a positive amount adds
                // the text key and the figure, and anything else adds nothing. The block name is
                // written with BIS20 in capitals, as it stands.
                AddToHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20", "$$ERBST_Beg13aEuewrLufVerwaltvermBIS20");
                AddToHash("Beg13aEuewrLufVerwaltVermBis20Sw", erbStBeg13aEuewrLufVerwaltVermBis20.Beg13aEuewrLufVerwaltVermBis20Sw);
            }
        }
        #endregion
        #region Beg13aEuewrLufVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrLufVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90">Struct Beg13aEuewrLufVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        public void AddBeg13aEuewrLufVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90, "erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure is added for any positive amount, before the option decides which
                // text key follows.
                AddToHash("Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw);
                // This makes the same option choice as in the domestic gr20 variant, with an
                // ordinary key and an NI-prefixed key carrying the same block name.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrLufVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrLufVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aInlGrund
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlGrund"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlGrund">Struct Beg13aInlGrund</param>
        public void AddBeg13aInlGrundToHash(ErbStBeg13aInlGrund erbStBeg13aInlGrund)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlGrund, "erbStBeg13aInlGrund");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlGrund.Beg13aInlGrundSw > 0)
            {
                // The Grund category has no group split and no option parameter, so a positive
                // value simply adds the text key and the figure as a pair.
                AddToHash("TXT_ERBST_BEG13AINLGRUND", "$$ERBST_Beg13aInlGrund");
                AddToHash("Beg13aInlGrundSw", erbStBeg13aInlGrund.Beg13aInlGrundSw);
            }
        }
        #endregion
        #region Beg13aEuewrGrund
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrGrund"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrGrund">Struct Beg13aEuewrGrund</param>  
        public void AddBeg13aEuewrGrundToHash(ErbStBeg13aEuewrGrund erbStBeg13aEuewrGrund)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrGrund, "erbStBeg13aEuewrGrund");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrGrund.Beg13aEuewrGrundSw > 0)
            {
                // This uses the same rule as the domestic Grund method, with its own keys. A value
                // of zero or below leaves both keys absent.
                AddToHash("TXT_ERBST_BEG13AEUEWRGRUND", "$$ERBST_Beg13aEuewrGrund");
                AddToHash("Beg13aEuewrGrundSw", erbStBeg13aEuewrGrund.Beg13aEuewrGrundSw);
            }
        }
        #endregion

        #region Beg13aInlBetriebVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlBetriebVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlBetriebVerwaltVermBis20">Struct Beg13aInlBetriebVerwaltVermBis20</param>
        public void AddBeg13aInlBetriebVerwaltVermBis20ToHash(ErbStBeg13aInlBetriebVerwaltVermBis20 erbStBeg13aInlBetriebVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlBetriebVerwaltVermBis20, "erbStBeg13aInlBetriebVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlBetriebVerwaltVermBis20.Beg13aInlBetriebVerwaltVermBis20Sw > 0)
            {
                // A positive amount adds the text key and the figure together; otherwise nothing
                // is added for this category.
                AddToHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20", "$$ERBST_Beg13aInlBetriebVerwaltvermBis20");
                AddToHash("Beg13aInlBetriebVerwaltVermBis20Sw", erbStBeg13aInlBetriebVerwaltVermBis20.Beg13aInlBetriebVerwaltVermBis20Sw);
            }
        }
        #endregion
        #region Beg13aInlBetriebVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlBetriebVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90">Struct Beg13aInlBetriebVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        /// <param name="IsDKlausel">Liegt DKlausel vor?</param>
        public void AddBeg13aInlBetriebVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent, bool IsDKlausel)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90, "erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure depends only on the amount being positive, not on the option or the D
                // clause.
                AddToHash("Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw);
                // The non-short-circuit & gives the same result as &&, so the test equals
                // !optionAuf100Prozent || IsDKlausel. With the option false, the ordinary key is
                // set. With the option true and the D clause true, the ordinary key is also set.
                // Only the option true with the D clause false selects the NI key.
                if (!optionAuf100Prozent || (optionAuf100Prozent & IsDKlausel))
                {
                    AddToHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlBetriebVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlBetriebVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aEuewrBetriebVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrBetriebVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrBetriebVerwaltVermBis20">Struct Beg13aEuewrBetriebVerwaltVermBis20</param>
        public void AddBeg13aEuewrBetriebVerwaltVermBis20ToHash(ErbStBeg13aEuewrBetriebVerwaltVermBis20 erbStBeg13aEuewrBetriebVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrBetriebVerwaltVermBis20, "erbStBeg13aEuewrBetriebVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrBetriebVerwaltVermBis20.Beg13aEuewrBetriebVerwaltVermBis20Sw > 0)
            {
                // Here the figure is added before the text key. Both calls sit under the same
                // positive check, so for a positive amount they are always present together.
                AddToHash("Beg13aEuewrBetriebVerwaltVermBis20Sw", erbStBeg13aEuewrBetriebVerwaltVermBis20.Beg13aEuewrBetriebVerwaltVermBis20Sw);
                AddToHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20", "$$ERBST_Beg13aEuewrBetriebVerwaltvermBIS20");
            }
        }
        #endregion
        #region Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90">Struct Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        public void AddBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90, "erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure is added for any positive amount. The text key below depends only on
                // the option, because this method has no D clause parameter.
                AddToHash("Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw);
                // This is the plain option switch: without the option the ordinary key is used,
                // and with it the NI-prefixed key for the same block name.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrBetriebVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrBetriebVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aInlNiNoAntVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlNiNoAntVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlNiNoAntVerwaltVermBis20">Struct Beg13aInlNiNoAntVerwaltVermBis20</param>
        public void AddBeg13aInlNiNoAntVerwaltVermBis20ToHash(ErbStBeg13aInlNiNoAntVerwaltVermBis20 erbStBeg13aInlNiNoAntVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlNiNoAntVerwaltVermBis20, "erbStBeg13aInlNiNoAntVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlNiNoAntVerwaltVermBis20.Beg13aInlNiNoAntVerwaltVermBis20Sw > 0)
            {
                // This category follows the bis_20 pattern: the text key and figure are added
                // together for a positive amount, and nothing is added otherwise.
                AddToHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20", "$$ERBST_Beg13aInlNiNoAntVerwaltvermBis20");
                AddToHash("Beg13aInlNiNoAntVerwaltVermBis20Sw", erbStBeg13aInlNiNoAntVerwaltVermBis20.Beg13aInlNiNoAntVerwaltVermBis20Sw);
            }
        }
        #endregion
        #region Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90">Struct Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        public void AddBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90, "erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure is added for any positive amount, ahead of the option-dependent text
                // key.
                AddToHash("Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw);
                // Unlike the Betrieb and Euewr NiNoAnt gr20 methods, the D clause plays no part
                // here, so the option alone selects the NI key.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlNiNoAntVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlNiNoAntVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aEuewrNiNoAntVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrNiNoAntVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrNiNoAntVerwaltVermBis20">Struct Beg13aEuewrNiNoAntVerwaltVermBis20</param>
        public void AddBeg13aEuewrNiNoAntVerwaltVermBis20ToHash(ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 erbStBeg13aEuewrNiNoAntVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrNiNoAntVerwaltVermBis20, "erbStBeg13aEuewrNiNoAntVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrNiNoAntVerwaltVermBis20.Beg13aEuewrNiNoAntVerwaltVermBis20Sw > 0)
            {
                // A positive amount adds the text key and the figure as a pair. Zero or a negative
                // amount leaves this category out of the report.
                AddToHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20", "$$ERBST_Beg13aEuewrNiNoAntVerwaltvermBis20");
                AddToHash("Beg13aEuewrNiNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNiNoAntVerwaltVermBis20.Beg13aEuewrNiNoAntVerwaltVermBis20Sw);
            }
        }
        #endregion
        #region Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90">Struct Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90</param>
        /// <param name="optionAuf100Prozent">OptionAuf100Prozent</param>
        /// <param name="IsDKlausel">Liegt DKlausel vor?</param>
        public void AddBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent, bool IsDKlausel)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90, "erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw > 0)
            {
                // The figure is added for any positive amount, whichever text key follows.
                AddToHash("Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);
                // This has the same logic as the domestic Betrieb gr20 method: the test equals
                // !optionAuf100Prozent || IsDKlausel. For example, with the option true and no D
                // clause, the NI key is set. With the option true and a D clause, the ordinary key
                // is set.
                if (!optionAuf100Prozent || (optionAuf100Prozent & IsDKlausel))
                {
                    AddToHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrNiNoAntVerwaltvermGr20BisKleiner90");
                }
                else
                {
                    AddToHash("TXT_ERBST_NIBEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrNiNoAntVerwaltvermGr20BisKleiner90");
                }
            }
        }
        #endregion
        #region Beg13aInlNoAntVerwaltVermBis20
        /// <summary>
        /// Verarbeitet den Textbaustein: "Beg13aInlNoAntVerwaltVermBis20"
        /// TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
        /// </summary>
        /// <param name="erbStBeg13aInlNoAntVerwaltVermBis20">Struct Beg13aInlNoAntVerwaltVermBis20</param>
        public void AddBeg13aInlNoAntVerwaltVermBis20ToHash(ErbStBeg13aInlNoAntVerwaltVermBis20 erbStBeg13aInlNoAntVerwaltVermBis20)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlNoAntVerwaltVermBis20, "erbStBeg13aInlNoAntVerwaltVermBis20");

            // TED-1241: Wenn Wert in Textbaustein ausgegeben wird, Berechnungsteil auch anzeigen
            if (erbStBeg13aInlNoAntVerwaltVermBis20.Beg13aInlNoAntVerwaltVermBis20Sw > 0)
            {
                // This uses the same positive-only rule as the other bis_20 categories: the text
                // key and the figure are added together, or neither is added.
                AddToHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20", "$$ERBST_Beg13aInlNoAntVerwaltvermBis20");
                AddToHash("Beg13aInlNoAntVerwaltVermBis20Sw", erbStBeg13aInlNoAntVerwaltVermBis20.Beg13aInlNoAntVerwaltVermBis20Sw);
            }
        }
        #endregion
    }
}
