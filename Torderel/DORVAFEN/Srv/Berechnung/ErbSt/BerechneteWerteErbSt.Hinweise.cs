/*
 * Fills the report data for an inheritance and gift tax calculation. Each public method takes
 * figures that are already computed, stores some of them under fixed keys with AddToHash, and
 * selects text-block keys (the "$$" strings) or BoilerPlateWriter entries. The choice depends on
 * whether amounts are positive or flags are set. All methods share one key store, so several of
 * them remove and re-add the same keys, and the method that runs last decides which text a key
 * keeps. The rent method replaces keys that the minimum-amount and maximum-amount methods set, so
 * its choices stand only if it runs after them. No method here calculates tax; they only select
 * and record.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Erbschaftsteuer nach §§ 16, 17 ErbStG
        ///  
        /// Abhängig von:
        ///  Mindestbetrag (Vorerwerb)
        ///  Steuerwert des Erwerbs von Todes wegen von Vorerwerben
        ///  
        /// </summary>
        /// <param name="erbStErbStNachMindestbetrag">Erbschaftsteuer nach Mindestbetrag</param>
        /// <param name="erbStSteuerwertVorerwerb">Steuerwert des Erwerbs von Todes wegen von Vorerwerben</param>
        /// <param name="steuerAufDenKapitalwertSw">Steuer auf den Kapitalwert</param>
        public void AddErbStNachMindestbetragToHash(ErbStErbStNachMindestbetrag erbStErbStNachMindestbetrag, decimal erbStSteuerwertVorerwerb, decimal steuerAufDenKapitalwertSw)
        {
            // Guards run before any key is written.
            Guard.ArgumentNotNull(erbStErbStNachMindestbetrag, "erbStErbStNachMindestbetrag");
            Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, "erbStSteuerwertVorerwerb");

            // Text appears only when the prior-acquisition value is positive. With 0 or a negative
            // value the method adds nothing and never reads the minimum-amount flag.
            if (erbStSteuerwertVorerwerb > 0)
            {
                // The flag is compared with true, so only an explicit true takes the
                // minimum-amount branch. Any other value leads to the check heading in the else
                // branch.
                if (erbStErbStNachMindestbetrag.IsMindestbetragAnzusetzen == true)
                {
                    // Überschrift
                    this.AddToHash("TXT_ERBST_MINDESTANSATZ_VORERWERB", @"$$ERBST_Mindestansatz_Vorerwerb");

                    // Haken
                    this.AddToHash("PFestzusetzendeErbStNachMindestansatzSw", erbStErbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw);

                    // Überschreiben
                    this.RemoveFromHash("TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST");
                    // The key is removed and then added again with the foreign-tax text, so this
                    // text replaces whatever an earlier step stored under the key.
                    // AddErbStNachHoechstbetragToHash removes this same key.
                    this.AddToHash("TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST", @"$$ErbSt_ErbSt_nach_ausl_ErbSt");

                    // Ende
                    if (steuerAufDenKapitalwertSw > 0)
                    {
                        // The end text depends on the tax on the capital value. Any positive
                        // amount, for example 120, selects the MitPara23 variant, and 0 or less
                        // selects OhnePara23. AddErbStNachRentenToHash may later force the
                        // MitPara23 variant.
                        this.AddToHash("TXT_ERBST_MINDESTANSATZ_VORERWERB_ENDE", @"$$ERBST_MindestansatzVorerwerbMitPara23");
                    }
                    else
                    {
                        this.AddToHash("TXT_ERBST_MINDESTANSATZ_VORERWERB_ENDE", @"$$ERBST_MindestansatzVorerwerbOhnePara23");
                    }
                }
                else
                {
                    // Überschrift
                    this.AddToHash("TXT_ERBST_MINDESTANSATZ_PRUEFUNG", @"$$ERBST_Mindestansatz_Pruefung");
                }
            }
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Erbschaftsteuer nach §§ 16, 17 ErbStG
        /// </summary>
        /// <param name="erbStErbStNachHoechstbetrag">Erbschaftsteuer nach Höchstbetrag</param>
        /// <param name="erbStSteuerwertVorerwerb">Steuerwert des Erwerbs von Todes wegen von Vorerwerben</param>
        public void AddErbStNachHoechstbetragToHash(ErbStErbStNachHoechstbetrag erbStErbStNachHoechstbetrag, ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb)
        {
            // Both objects are checked before any key is touched.
            Guard.ArgumentNotNull(erbStErbStNachHoechstbetrag, "erbStErbStNachHoechstbetrag");
            Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, "erbStSteuerwertVorerwerb");

            // Two conditions must both hold: the recorded prior-acquisition value is positive and
            // the maximum-amount flag is explicitly true. This method has no else branch, so a
            // false flag adds no check heading, unlike the minimum-amount method.
            if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0 && erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen == true)
            {
                // Überschrift
                this.AddToHash("TXT_ERBST_HOECHSTBETRAG_ANSATZ", @"$$ERBST_Hoechstbetrag_Ansatz");

                // Haken
                this.AddToHash("PFestzusetzendeErbStNachHoechstbetragSw", erbStErbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw);

                // Überschreiben
                this.RemoveFromHash("TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST");
                // The removed key and the added key differ.
                // TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST is dropped, and the foreign-tax
                // text goes under TXT_ERBST_ERBST_NACH_AUSL_ERBST, which is the key
                // AddErbStNachRentenToHash rewrites.
                this.AddToHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST", @"$$ErbSt_ErbSt_nach_ausl_ErbSt");

                // This method always writes the OhnePara23 end text. When a rent exists and the
                // maximum amount applies, AddErbStNachRentenToHash replaces it with the MitPara23
                // text.
                this.AddToHash("TXT_ERBST_HOECHSTBETRAG_VORERWERB_ENDE", @"$$ERBST_HoechstbetragVorerwerbOhnePara23");
            }
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für die Erbschaftsteuer nach Verrentung
        /// </summary>
        /// <param name="erbStErbStNachRenten">Erbschaftsteuer nach Renten</param>
        /// <param name="erbStRatenberechnungRenten">Ratenberechnung</param>
        /// <param name="erbStErbStNachKapitalwert">Erbschaftsteuer nach Kapitalwert</param>
        /// <param name="erbStNachSteuer23">Erbschaftsteuer nach Steuer auf Renten</param>
        /// <param name="erbStNachMindestbetrag">Erbschaftsteuer nach Mindestbetrag (zur Ermittlung ob der Mindestbetrag anzusetzen ist)</param>
        /// <param name="erbStNachHoechstbetrag">Erbschaftsteuer nach Höchstbetrag (zur Ermittlung ob der Höchstbetrag anzusetzen ist)</param>
        public void AddErbStNachRentenToHash(ErbStErbStNachRenten erbStErbStNachRenten, ErbStRatenberechnungRenten erbStRatenberechnungRenten, ErbStErbStNachKapitalwert erbStErbStNachKapitalwert, ErbStErbStNachSteuer23 erbStNachSteuer23, ErbStErbStNachMindestbetrag erbStNachMindestbetrag, ErbStErbStNachHoechstbetrag erbStNachHoechstbetrag)
        {
            // All six objects are checked first. Everything after that depends on a positive
            // annual rent value, and with 0 the method writes nothing.
            Guard.ArgumentNotNull(erbStErbStNachRenten, "erbStErbStNachRenten");
            Guard.ArgumentNotNull(erbStRatenberechnungRenten, "erbStRatenberechnungRenten");
            Guard.ArgumentNotNull(erbStErbStNachKapitalwert, "erbStErbStNachKapitalwert");
            Guard.ArgumentNotNull(erbStNachSteuer23, "erbStNachSteuer23");
            Guard.ArgumentNotNull(erbStNachMindestbetrag, "erbStNachMindestbetrag");
            Guard.ArgumentNotNull(erbStNachHoechstbetrag, "erbStNachHoechstbetrag");

            // "TXT_ERBST_STEUER_AUF_RENTEN" und "PSteuerAufRenten23Sw" sind für Rentenoption und Verrentungsoption identisch
            if (erbStErbStNachRenten.Kapitalwert.PJahreswertDerRenteSw > 0)
            {
                // Überschrift
                this.AddToHash("TXT_ERBST_STEUER_AUF_RENTEN", @"$$ERBST_Steuer_Auf_Renten");

                // "Steuer auf Renten" Zeilen
                this.AddToHash("PSteuerAufRenten23Sw", erbStErbStNachRenten.PSteuerAufRenten23Sw);

                // "xxx nach ausländischer ErbSt" Zeilen
                // isMindestbetragAnzusetzen und IstDerHoechstbetragAnzusetzen sind für Rentenoption und Verrentungsoption identisch
                if (erbStNachMindestbetrag.IsMindestbetragAnzusetzen == false)
                {
                    // The minimum amount does not apply, so the foreign-tax line gets the text for
                    // full immediate taxation. Removing the key first lets this text replace a
                    // value stored earlier under it, for example by
                    // AddErbStNachHoechstbetragToHash.
                    this.RemoveFromHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST");
                    this.AddToHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST", @"$$ERBST_ErbSt_bei_vollstaendiger_Sofortversteuerung");
                }
                else
                {
                    // The minimum amount applies, so the foreign-tax line gets the ordinary text.
                    // Because a rent is present, the OhnePara23 or MitPara23 end text from
                    // AddErbStNachMindestbetragToHash is then swapped for the MitPara23 variant.
                    this.RemoveFromHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST");
                    this.AddToHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST", @"$$ErbSt_ErbSt_nach_ausl_ErbSt");

                    // Ende
                    this.RemoveFromHash("TXT_ERBST_MINDESTANSATZ_VORERWERB_ENDE");
                    this.AddToHash("TXT_ERBST_MINDESTANSATZ_VORERWERB_ENDE", @"$$ERBST_MindestansatzVorerwerbMitPara23");
                }

                // This check runs after the minimum-amount branch, so when the maximum amount
                // applies, its text is what TXT_ERBST_ERBST_NACH_AUSL_ERBST ends up holding.
                // Example: with minimum false and maximum true, the immediate-taxation text is
                // written first and the ordinary foreign-tax text then replaces it.
                if (erbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen == true)
                {
                    this.RemoveFromHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST");
                    this.AddToHash("TXT_ERBST_ERBST_NACH_AUSL_ERBST", @"$$ErbSt_ErbSt_nach_ausl_ErbSt");

                    // Ende
                    this.RemoveFromHash("TXT_ERBST_HOECHSTBETRAG_VORERWERB_ENDE");
                    // Replaces the OhnePara23 end text written by AddErbStNachHoechstbetragToHash,
                    // since a rent is present here.
                    this.AddToHash("TXT_ERBST_HOECHSTBETRAG_VORERWERB_ENDE", @"$$ERBST_HoechstbetragVorerwerbMitPara23");
                }

                // Überschreiben
                this.RemoveFromHash("TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST");
                // The old line for the tax to be assessed is dropped, and a heading for the tax
                // with § 23 taken into account is added with its amount. The heading is removed
                // again below when a capital value exists without tax on it.
                this.AddToHash("TXT_ERBST_FESTZUSETZENDE_ERBST_UNTER_BERUECKSICHTIGUNG_23", @"$$ERBST_Festzusetzende_ErbSt_unter_Beruecksichtigung_23");
                this.AddToHash("PFestzusetzendeErbStNach23Sw", erbStNachSteuer23.PFestzusetzendeErbStNach23Sw);

                // A due-date text is written only if at least one instalment has a positive value.
                // With both values at 0 no due-date key is written, but the instalment values are
                // still stored further down.
                if (erbStRatenberechnungRenten.WertDerErstenRateSw > 0 || erbStRatenberechnungRenten.WertDerWeiterenRatenSw > 0)
                {
                    // A due value below 1, for example 0, selects the text for a first instalment
                    // due at once. A value of 1 or more selects the text for a first instalment
                    // due later.
                    if (erbStRatenberechnungRenten.FaelligkeitDerErstenRate < 1)
                    {
                        this.AddToHash("TXT_ERBST_RENTENBESTEUERUNG_FAELLIGKEIT", @"$$ERBST_Rentenbesteuerung_erste_Rate_sofort_faellig");
                    }
                    else
                    {
                        this.AddToHash("TXT_ERBST_RENTENBESTEUERUNG_FAELLIGKEIT", @"$$ERBST_Rentenbesteuerung_erste_Rate_spaeter_faellig");
                    }
                }

                // A positive capital value of the rent with a tax on it of exactly zero removes
                // both rent headings written above and adds one explanatory text instead. Only the
                // heading keys are removed; the amounts under PSteuerAufRenten23Sw and
                // PFestzusetzendeErbStNach23Sw stay. The condition reads the tax nested in
                // erbStErbStNachRenten, while the SteuerAufDenKapitalwertSw value stored below
                // comes from the separate erbStErbStNachKapitalwert parameter.
                if (erbStErbStNachRenten.Kapitalwert.PKapitalwertDerRenteSw > 0 && erbStErbStNachRenten.ErbStNachKapitalwert.SteuerAufDenKapitalwertSw == 0)
                {
                    this.RemoveFromHash("TXT_ERBST_FESTZUSETZENDE_ERBST_UNTER_BERUECKSICHTIGUNG_23");
                    this.RemoveFromHash("TXT_ERBST_STEUER_AUF_RENTEN");
                    this.AddToHash("TXT_ERBST_KAPITALWERT_RENTE_VORHANDEN_ABER_KEINE_STEUER_AUF_RENTE", @"$$ERBST_Kapitalwert_Rente_vorhanden_aber_keine_Steuer_auf_Rente");
                }

                // These six values are stored whenever the annual rent value is positive, whatever
                // the branches above chose, so zero instalments and zero due values are recorded
                // as they are.
                this.AddToHash("PWertDerErstenRateSw", erbStRatenberechnungRenten.WertDerErstenRateSw);
                this.AddToHash("PWertDerWeiterenRatenSw", erbStRatenberechnungRenten.WertDerWeiterenRatenSw);
                this.AddToHash("PJahreswertDerRenteSw", erbStErbStNachRenten.Kapitalwert.PJahreswertDerRenteSw);
                this.AddToHash("SteuerAufDenKapitalwertSw", erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw);
                this.AddToHash("FaelligkeitDerErstenRate", erbStRatenberechnungRenten.FaelligkeitDerErstenRate);
                this.AddToHash("FaelligkeitDerWeiterenRaten", erbStRatenberechnungRenten.FaelligkeitDerWeiterenRaten);

            }
        }

        /// <summary>
        /// Erfassen und Generieren der Überschriften sowie der Standardzeilen
        /// </summary>
        /// <param name="anzeigeEinzelneBerechnungen">Überschrift für einzelne Berechnungen anzeigen</param>
        public void AddUeberschriftenUndStandardzeilenGenerierenToHash(bool anzeigeEinzelneBerechnungen)
        {
            // Überschrift
            this.AddToHash("TXT_ERBST_ERBQUOTE_DES_ERWERBERS_AM_NACHLASS", @"$$ERBST_Erbquote_Des_Erwerbers_Am_Nachlass");

            // Titel
            this.AddToHash("TXT_ERBST_TITEL_NACH_ERBQUOTE_ZU_VERTEILENDER_REINWERT_UND_NACHLASS", @"$$ERBST_Titel_nach_Erbquote_zu_verteilender_Reinwert_und_Nachlass");
            // The overall heading and the three titles are added on every call, with no condition.
            this.AddToHash("TXT_ERBST_TITEL_BERECHNUNG_DES_STEUERPFLICHTIGEN_ERWERBS", @"$$ERBST_Titel_Berechnung_des_steuerpflichtigen_Erwerbs");
            this.AddToHash("TXT_ERBST_TITEL_BERECHNUNG_DER_ERBSCHAFTSTEUER", @"$$ERBST_Titel_Berechnung_der_Erbschaftsteuer");

            // With false, the key for the single-calculations title is not written at all, rather
            // than written with empty text.
            if (anzeigeEinzelneBerechnungen == true)
            {
                this.AddToHash("TXT_ERBST_TITEL_EINZELNE_BERECHNUNGEN", @"$$ERBST_Titel_Einzelne_Berechnungen");
            }
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates zu: Nettowert des nicht begünstigten Vermögens (≥ 0 Euro) bei 100%igen Begünstigungen
        /// Abhängig von: Nettowert des nicht begünstigten Vermögens (≥ 0 Euro) bei 100%igen Begünstigungen
        /// </summary>
        /// <param name="beg13aVermoegenAusErbanfallSw">Nettowert des nicht begünstigten Vermögens (≥ 0 Euro) bei 100%igen Begünstigungen für den kombinierten Betrag aus Ertrag und Tätigkeit.</param>
        /// <param name="beg13aVermoegenVerfuegSw">Nettowert des nicht begünstigten Vermögens (≥ 0 Euro) bei 100%igen Begünstigungen für die Nachrichtlich übergeleiteten Beträge je Ertrag bzw. Tätigkeit.</param>
        public void AddBerechneNiBeg13aVermGr20BisKleiner90FuerErbanfall100ProzBeguenstigtToHash(decimal beg13aVermoegenAusErbanfallSw, decimal beg13aVermoegenVerfuegSw)
        {
            // If either amount is positive, the shared title and end line are written once. Each
            // amount then adds its own title and value below. Example: 50,000 from the inheritance
            // and 0 from dispositions gives the shared lines plus the inheritance lines only. With
            // both amounts at 0 or less, nothing is written.
            if (beg13aVermoegenAusErbanfallSw > 0 || beg13aVermoegenVerfuegSw > 0)
            {
                this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLT", @"$$ERBST_TitelVoraussetzung13aAbs8NichtErfuellt");
                this.AddToHash("TXT_ERBST_ENDEVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL", @"$$ERBST_EndeVoraussetzung13aAbs8NichtErfuelltErbanfall");
            }

            // The inheritance block depends only on its own amount, so a positive disposition
            // amount alone brings the shared lines without this block.
            if (beg13aVermoegenAusErbanfallSw > 0)
            {
                this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL", @"$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltErbanfall");
                this.AddToHash("NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw", beg13aVermoegenAusErbanfallSw);

            }

            // The disposition block is independent of the inheritance block, so both can appear
            // together, each with its own value key.
            if (beg13aVermoegenVerfuegSw > 0)
            {
                this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTVERFUEGUNG", @"$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltVerfuegung");
                this.AddToHash("PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw", beg13aVermoegenVerfuegSw);

            }
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates: Keine Angabe zum Verwaltungsvermögen vorhanden
        /// </summary>
        public void AddErbStVerwaltVermKeineAngabeToHash()
        {
            // Bei keiner Angabe zum Verwaltungsvermögen wird die nachfolgende Zeile genau so angezeigt wie ein  evtl. vorhandener Kapitalwert (für eine Versorungsbezug).   
            this.AddToHash("TXT_ERBST_KEINE_ANGABEN_ZUM_VERWALTUNGSVERMOEGEN_VORHANDEN", @"$$ERBST_Keine_Angaben_Zum_Verwaltungsvermoegen_Vorhanden");

            //Nachfolgend sollen die *-Markierung für Erbfall und die Überschrift Steuerwert Vorerwerb müssen unterdrückt werden.
            this.AddToHash("ErbStFinalSw", @"");
            // These keys are given empty text rather than left unset, so after the call they exist
            // with no content.
            this.AddToHash("TXT_ERBST_STEUERWERT_VORERWERB", @"");
            this.AddToHash("TXT_ERBST_AUF_VORERWERBE_ENTFALLENDE_STEUER", @"");
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates: Hinweis Fehler bei ErbStBeguenstigung, Schuldenbefreiung.
        /// </summary>
        /// <param name="hinweisAnzeigen">zeigt den Hinweis an</param>
        public void AddHinweisFehlerSchuldenbefreiungToHash(bool hinweisAnzeigen)
        {
            // The key is written in both branches, so after a call it holds either the note text
            // or empty text.
            if (hinweisAnzeigen)
            {
                this.AddToHash("TXT_ERBST_HINWEISSCHULDEN_OPTIONSVERSCHONUNG", @"$$ERBST_HINWEISSCHULDEN_OPTIONSVERSCHONUNG");
            }
            else
            {
                this.AddToHash("TXT_ERBST_HINWEISSCHULDEN_OPTIONSVERSCHONUNG", @"");
            }
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Zusatztext nach der Berechnung: 
        ///  der Reinwert des Vermögens wird nach Abzug von Nachlassverbindlichkeiten zu Grunde gelegt soweit diese mit dem Erwerb in wirtschaftlichem        
        ///  Zusammenhang stehen.
        /// </summary>
        public void AddHinweis1ToHash()
        {
            // Each numbered note method writes one fixed key with its text and has no condition.
            // Whether a note appears depends only on whether its method is called.
            this.AddToHash("TXT_ERBST_HINWEIS1", @"$$ERBST_Hinweis_ErbStHinweis_TxtBSt1");
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Zusatztext nach der Berechnung: 
        ///  Überschritten wird die Bagatellgrenze von 300,00 Euro; eine 10%ige Auslandsabschlagsteuer beträgt mindestens 3,00 Euro.
        /// </summary>
        public void AddHinweis2ToHash()
        {
            this.AddToHash("TXT_ERBST_HINWEIS2", @"$$ERBST_Hinweis_ErbStHinweis_TxtBSt2");
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Zusatztext nach der Berechnung: 
        ///  im Berechnungsbeispiel ist die festgestellte Steuer als Mindeststeuer nach § 21 ErbStG festgesetzt.
        /// </summary>
        public void AddHinweis3ToHash()
        {
            this.AddToHash("TXT_ERBST_HINWEIS3", @"$$ERBST_Hinweis_ErbStHinweis_TxtBSt3");
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Zusatztext nach der Berechnung: 
        ///  die nach § 10 Abs. 6 Satz 4 und 5 ErbStG abziehbaren Schulden und Lasten dürfen den Steuerwert des mit 85 % bzw. 100 % begünstigten Vermögens        
        ///  nicht überschreiten
        /// </summary>
        public void AddHinweis4ToHash()
        {
            this.AddToHash("TXT_ERBST_HINWEIS4", @"$$ERBST_Hinweis_ErbStHinweis_TxtBSt4");
        }

        /// <summary>
        /// Erfassen und Generieren des Boilerplates für den Hinweis zum Mindestfaktor.
        /// </summary>
        public void AddHinweisMindestfaktorToHash()
        {
            // Writes its key unconditionally, like the numbered note methods.
            this.AddToHash("TXT_ERBST_HINWEISMINDESTFAKTOR", @"$$ERBST_HinweisMindestfaktor");
        }

        #region ErbSt §28a
        /// <summary>
        /// Ausgabe des Anteils des Begünstigtenvermögens am Vermögensanfall für §28a
        /// </summary>
        /// <param name="beg13aVermNetto28a">Anteil des Begünstigungsvermögens am Vermögensanfall: §28a </param>
        public void AddErbStBeg13aVermNettowertToHash(decimal beg13aVermNetto28a)
        {
            // The share is stored as passed, including 0 or a negative value; nothing here checks
            // or rounds it.
            this.AddToHash("beg13aVermNetto28a", beg13aVermNetto28a);
        }

        /// <summary>
        /// Ermittlung dern anteiligen Erbschaftsteuer auf den begünstigten Anteil §28a
        /// </summary>
        /// <param name="beschraenktAbziehbareSchuldenAusVerfugungen">einzelne beschränkt abziehbare Schulden und Lasten (Verfügung)</param>
        /// <param name="beschraenktAbziehbareSchuldenAusErbfall">einzelne beschränkt abziehbare Schulden und Lasten (Erbfall)</param>
        /// <param name="unbeschraenktAbziehareSchuldenUndLasten">einzelne unbechränkt abziehbare Schulden und Lasten</param>
        /// <param name="freibetrag13Abs1Nr1ac">13Freibetrag: 13Abs1Nr1ac</param>
        /// <param name="freibetrag13Abs1Nr1b">13Freibetrag: 13Abs1Nr1b</param>
        /// <param name="entlastungsbetrag19a">Entlastungsbetrag: 19a</param>
        /// <param name="anrechenbareAuslErbStAufDasBegVerm">anteilige anrechenbare ausländische Steuer auf den begünstigten Anteil am Vermögensanfall: §28a</param>
        /// <param name="steuerermaessigung27">Steuerermäßigung Nr. 27</param>
        /// <param name="vermoegensanfall28a">Vermögensanfall: §28a</param>
        /// <param name="pVermoegensanfall28a">Anteil des Vermögensanfalls: §28a</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "unbeschraenktAbziehareSchuldenUndLasten")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "freibetrag13Abs1Nr1b")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "freibetrag13Abs1Nr1ac")]
        public void AddErbStErmittlungDerAufDasBeguenstigteVermoegenEntfallendeSteuer28aToHash(decimal beschraenktAbziehbareSchuldenAusVerfugungen, decimal beschraenktAbziehbareSchuldenAusErbfall, decimal unbeschraenktAbziehareSchuldenUndLasten, decimal freibetrag13Abs1Nr1ac, decimal freibetrag13Abs1Nr1b, decimal entlastungsbetrag19a, decimal anrechenbareAuslErbStAufDasBegVerm, decimal steuerermaessigung27, decimal vermoegensanfall28a, decimal pVermoegensanfall28a)
        {
            // Both figures are stored first, with no condition. BoilerPlateWriter is then called
            // with a fixed sequence of block names: the title and base blocks are always written,
            // and each optional block needs a positive amount.
            this.AddToHash("vermoegensanfall28a", vermoegensanfall28a);
            this.AddToHash("pVermoegensanfall28a", pVermoegensanfall28a);

            this.BoilerPlateWriter("Titel_Ermittlung_der_auf_das_beg_Verm_entfallende_Steuer_28a");

            this.BoilerPlateWriter("Titel_Anteil_des_beg_Verm_28a");

            this.BoilerPlateWriter("Beg_Verm_13a_28a");

            this.BoilerPlateWriter("Titel_Verschonungsbedarfspruefung_28a");

            // Debts from dispositions and debts from the inheritance are tested separately, so
            // either line, both or neither can appear. An amount of 0 or less skips its line.
            if (beschraenktAbziehbareSchuldenAusVerfugungen > 0)
            {
                this.BoilerPlateWriter("Beschraenkt_abziehbare_Schulden_wg_13a_Verfuegung_28a");
            }

            if (beschraenktAbziehbareSchuldenAusErbfall > 0)
            {
                this.BoilerPlateWriter("Beschraenkt_abziehbare_Schulden_wg_13a_Erbfall_28a");
            }

            // The net value and the split quotient follow the debt lines whether or not any debt
            // line was written.
            this.BoilerPlateWriter("Beg_Verm_13a_Netto_28a");

            this.BoilerPlateWriter("Aufteilungsquotient_28a");

            this.BoilerPlateWriter("Titel_Auf_das_beg_Verm_entfallende_Steuer_28a");

            // Example: entlastungsbetrag19a of 2,500 writes the tariff-limit line, while 0 leaves
            // it out. The result line at the end is written either way.
            if (entlastungsbetrag19a > 0)
            {
                this.BoilerPlateWriter("Tarifbegrenzung_19a_28a");
            }

            // The foreign tax credit and the § 27 reduction below are optional in the same way,
            // and each needs its own positive amount.
            if (anrechenbareAuslErbStAufDasBegVerm > 0)
            {
                this.BoilerPlateWriter("Anrechenbare_Auslaendische_ErbSt_28a");
            }

            if (steuerermaessigung27 > 0)
            {
                this.BoilerPlateWriter("Steuerermaessigung_27_28a");
            }

            // The result line closes the sequence and is written on every call.
            this.BoilerPlateWriter("Auf_das_beg_Verm_entfallende_Steuer_28a");
        }

        /// <summary>
        /// Aufteilung der tariflichen Erbschaftsteuer
        /// </summary>
        /// <param name="aufteilungDerTariflichenErbSt28a">Aufteilung der tariflichen ErbSt</param>
        /// <param name="anrechenbareAuslErbStAufDasBeg13aVerm">Anrechenbare ausländische Steuer auf das begünstigte Verm</param>
        /// <param name="steuer27AufDasBeg13aVerm">Steuer nach 27</param>
        public void AddErbStAufteilungDerTariflichenErbSt28a(ErbStAufteilungDerTariflichenErbSt28a aufteilungDerTariflichenErbSt28a, decimal anrechenbareAuslErbStAufDasBeg13aVerm, decimal steuer27AufDasBeg13aVerm)
        {
            // The split object is checked before any value is stored.
            Guard.ArgumentNotNull(aufteilungDerTariflichenErbSt28a, "aufteilungDerTariflichenErbSt28a");

            // The tax on the favoured assets is stored both after and before deductions, together
            // with the two deduction amounts passed in separately. None of the four is checked or
            // combined here.
            this.AddToHash("AufDasBeg13aVermEntfallendeSteuer", aufteilungDerTariflichenErbSt28a.AufDasBeg13aVermEntfallendeSteuer);
            this.AddToHash("AufDasBeg13aVermEntfallendeSteuerVorAbzuegen", aufteilungDerTariflichenErbSt28a.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen);
            this.AddToHash("anrechenbareAuslErbStAufDasBeg13aVerm", anrechenbareAuslErbStAufDasBeg13aVerm);
            this.AddToHash("steuer27AufDasBeg13aVerm", steuer27AufDasBeg13aVerm);

            // Once the split is recorded, the quotient key for the § 13a debt deduction is
            // removed. The Contains check means a key that is absent is simply skipped.
            if (this.BerechneteWerteHash.Contains("TXT_ERBST_QUOTIENTSCHULDENABZUG13A"))
            {
                this.RemoveFromHash("TXT_ERBST_QUOTIENTSCHULDENABZUG13A");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [Inland, land- und forstwirtschaftliches Vermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermInlLuf28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28a Inlandsvermögen landwirtschaftlich</param>
        public void AddErbStVerfuegbaresVermInlLuf28aRwToHash(ErbStVerfuegbaresVermInlLuf28aRw verfuegbaresVermInlLuf28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermInlLuf28aRw, "verfuegbaresVermInlLuf28aRw");

            // Both figures are stored even when they are zero, and a line is written only for a
            // positive figure. For example, 0 and 15,000 gives just the NiBegFaehiges13aInlLufSw
            // line.
            this.AddToHash("NiBeg13aInlLufSw", verfuegbaresVermInlLuf28aRw.NiBeg13aInlLufSw);
            this.AddToHash("NiBegFaehiges13aInlLufSw", verfuegbaresVermInlLuf28aRw.NiBegFaehiges13aInlLufSw);

            // The two checks are independent, so two lines, one or none can appear.
            if (verfuegbaresVermInlLuf28aRw.NiBeg13aInlLufSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Luf_28a_Rw");
            }

            if (verfuegbaresVermInlLuf28aRw.NiBegFaehiges13aInlLufSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [EU/EWR, land- und forstwirtschaftliches Vermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermEuewrLuf28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28a Vermögen EU/EWR landworstschaftlich</param>
        public void AddErbStVerfuegbaresVermEuewrLuf28aRwToHash(ErbStVerfuegbaresVermEuewrLuf28aRw verfuegbaresVermEuewrLuf28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermEuewrLuf28aRw, "verfuegbaresVermEuewrLuf28aRw");

            // Same pattern as the domestic agricultural case, using the EU/EWR keys and block
            // names.
            this.AddToHash("NiBeg13aEuewrLufSw", verfuegbaresVermEuewrLuf28aRw.NiBeg13aEuewrLufSw);
            this.AddToHash("NiBegFaehiges13aEuewrLufSw", verfuegbaresVermEuewrLuf28aRw.NiBegFaehiges13aEuewrLufSw);

            if (verfuegbaresVermEuewrLuf28aRw.NiBeg13aEuewrLufSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a_Rw");
            }

            if (verfuegbaresVermEuewrLuf28aRw.NiBegFaehiges13aEuewrLufSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [ausl, land- und forstwirtschaftliches Vermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermAuslLuf28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28 Vermögen ausl landwirtschaftlich</param>
        public void AddErbStVerfuegbaresVermAuslLuf28aRwToHash(ErbStVerfuegbaresVermAuslLuf28aRw verfuegbaresVermAuslLuf28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermAuslLuf28aRw, "verfuegbaresVermAuslLuf28aRw");

            // Foreign agricultural assets carry only the NiBegFaehiges figure, so one value is
            // stored and at most one line is written.
            this.AddToHash("NiBegFaehiges13aAuslLufSw", verfuegbaresVermAuslLuf28aRw.NiBegFaehiges13aAuslLufSw);

            if (verfuegbaresVermAuslLuf28aRw.NiBegFaehiges13aAuslLufSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [Inland, Betriebsvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermInlBetrieb28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28 Inlandsvermögen Betriebsvermögen</param>
        public void AddErbStVerfuegbaresVermInlBetrieb28aRwToHash(ErbStVerfuegbaresVermInlBetrieb28aRw verfuegbaresVermInlBetrieb28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermInlBetrieb28aRw, "verfuegbaresVermInlBetrieb28aRw");

            // Both figures are stored whatever their value. For example, NiBeg13aInlBetriebSw of 0
            // writes no NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a_Rw line, while its value is still
            // stored.
            this.AddToHash("NiBeg13aInlBetriebSw", verfuegbaresVermInlBetrieb28aRw.NiBeg13aInlBetriebSw);
            this.AddToHash("NiBegFaehiges13aInlBetriebSw", verfuegbaresVermInlBetrieb28aRw.NiBegFaehiges13aInlBetriebSw);

            if (verfuegbaresVermInlBetrieb28aRw.NiBeg13aInlBetriebSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a_Rw");
            }

            if (verfuegbaresVermInlBetrieb28aRw.NiBegFaehiges13aInlBetriebSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [EU/EWR, Betriebsvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermEuewrBetrieb28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28a Vermögen EU/EWR Betriebsvermögen</param>
        public void AddErbStVerfuegbaresVermEuewrBetrieb28aRwToHash(ErbStVerfuegbaresVermEuewrBetrieb28aRw verfuegbaresVermEuewrBetrieb28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermEuewrBetrieb28aRw, "verfuegbaresVermEuewrBetrieb28aRw");

            // The EU/EWR business case mirrors the domestic one: two stored figures and up to two
            // lines.
            this.AddToHash("NiBeg13aEuewrBetriebSw", verfuegbaresVermEuewrBetrieb28aRw.NiBeg13aEuewrBetriebSw);
            this.AddToHash("NiBegFaehiges13aEuewrBetriebSw", verfuegbaresVermEuewrBetrieb28aRw.NiBegFaehiges13aEuewrBetriebSw);

            if (verfuegbaresVermEuewrBetrieb28aRw.NiBeg13aEuewrBetriebSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a_Rw");
            }

            if (verfuegbaresVermEuewrBetrieb28aRw.NiBegFaehiges13aEuewrBetriebSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [ausl, Betriebsvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermAuslBetrieb28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28 Vermögen ausl Betriebsvermögen</param>
        public void AddErbStVerfuegbaresVermAuslBetrieb28aRwToHash(ErbStVerfuegbaresVermAuslBetrieb28aRw verfuegbaresVermAuslBetrieb28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermAuslBetrieb28aRw, "verfuegbaresVermAuslBetrieb28aRw");

            // Foreign business assets, like foreign agricultural assets, have a single figure and
            // at most one line.
            this.AddToHash("NiBegFaehiges13aAuslBetriebSw", verfuegbaresVermAuslBetrieb28aRw.NiBegFaehiges13aAuslBetriebSw);

            if (verfuegbaresVermAuslBetrieb28aRw.NiBegFaehiges13aAuslBetriebSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [Inland, Grundvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermInlGrund28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28a Inlandsvermögen Grundvermögen</param>
        public void AddErbStVerfuegbaresVermInlGrund28aRwToHash(ErbStVerfuegbaresVermInlGrund28aRw verfuegbaresVermInlGrund28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermInlGrund28aRw, "verfuegbaresVermInlGrund28aRw");

            // The real-estate cases store only the NiBegFaehiges figure, even for domestic assets,
            // unlike the agricultural and business cases.
            this.AddToHash("NiBegFaehiges13aInlGrundSw", verfuegbaresVermInlGrund28aRw.NiBegFaehiges13aInlGrundSw);

            if (verfuegbaresVermInlGrund28aRw.NiBegFaehiges13aInlGrundSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen.[EU/EWR, Grundvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermEuewrGrund28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28a Vermögen EU/EWR Grundvermögen</param>
        public void AddErbStVerfuegbaresVermEuewrGrund28aRwToHash(ErbStVerfuegbaresVermEuewrGrund28aRw verfuegbaresVermEuewrGrund28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermEuewrGrund28aRw, "verfuegbaresVermEuewrGrund28aRw");

            // As in the domestic real-estate case, one figure is stored and a line appears only
            // when it is positive.
            this.AddToHash("NiBegFaehiges13aEuewrGrundSw", verfuegbaresVermEuewrGrund28aRw.NiBegFaehiges13aEuewrGrundSw);

            if (verfuegbaresVermEuewrGrund28aRw.NiBegFaehiges13aEuewrGrundSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [ausl, Grundvermögen], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermAuslGrund28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell §28 Vermögen ausl Grundvermögen</param>
        public void AddErbStVerfuegbaresVermAuslGrund28aRwToHash(ErbStVerfuegbaresVermAuslGrund28aRw verfuegbaresVermAuslGrund28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermAuslGrund28aRw, "verfuegbaresVermAuslGrund28aRw");

            // Foreign real estate follows the same single-figure pattern.
            this.AddToHash("NiBegFaehiges13aAuslGrundSw", verfuegbaresVermAuslGrund28aRw.NiBegFaehiges13aAuslGrundSw);

            if (verfuegbaresVermAuslGrund28aRw.NiBegFaehiges13aAuslGrundSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [Inland, Nicht nach § 13a Abs. 10 Satz 1 ErbStG begünstigtem Vermögen oder begünstigtem Vermögen im Sinne von § 13a Absatz 10 ErbStG mit Gesellschafterstellung von weniger als 10 Prozent], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermInlNiNoAnt28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell 28a Inlandsvermögen noAnt</param>
        public void AddErbStVerfuegbaresVermInlNiNoAnt28aRwToHash(ErbStVerfuegbaresVermInlNiNoAnt28aRw verfuegbaresVermInlNiNoAnt28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermInlNiNoAnt28aRw, "verfuegbaresVermInlNiNoAnt28aRw");

            // Here the second figure and its block name use the spelling NiBegFaehige, matching
            // the property name, rather than NiBegFaehiges as in the other asset types.
            this.AddToHash("NiBeg13aInlNiNoAntSw", verfuegbaresVermInlNiNoAnt28aRw.NiBeg13aInlNiNoAntSw);
            this.AddToHash("NiBegFaehige13aInlNiNoAntSw", verfuegbaresVermInlNiNoAnt28aRw.NiBegFaehige13aInlNiNoAntSw);

            if (verfuegbaresVermInlNiNoAnt28aRw.NiBeg13aInlNiNoAntSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a_Rw");
            }

            if (verfuegbaresVermInlNiNoAnt28aRw.NiBegFaehige13aInlNiNoAntSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [EU/EWR, Nicht nach § 13a Abs. 10 Satz 1 ErbStG begünstigtem Vermögen oder begünstigtem Vermögen im Sinne von § 13a Absatz 10 ErbStG mit Gesellschafterstellung von weniger als 10 Prozent], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermEuewrNiNoAnt28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell 28a Vermögen EU/EWR noAnt</param>
        public void AddErbStVerfuegbaresVermEuewrNiNoAnt28aRwToHash(ErbStVerfuegbaresVermEuewrNiNoAnt28aRw verfuegbaresVermEuewrNiNoAnt28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermEuewrNiNoAnt28aRw, "verfuegbaresVermEuewrNiNoAnt28aRw");
            // Both figures are stored right after the guard. The lines depend on positive amounts,
            // exactly as in the domestic NiNoAnt case.
            this.AddToHash("NiBeg13aEuewrNiNoAntSw", verfuegbaresVermEuewrNiNoAnt28aRw.NiBeg13aEuewrNiNoAntSw);
            this.AddToHash("NiBegFaehige13aEuewrNiNoAntSw", verfuegbaresVermEuewrNiNoAnt28aRw.NiBegFaehige13aEuewrNiNoAntSw);

            if (verfuegbaresVermEuewrNiNoAnt28aRw.NiBeg13aEuewrNiNoAntSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a_Rw");
            }

            if (verfuegbaresVermEuewrNiNoAnt28aRw.NiBegFaehige13aEuewrNiNoAntSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a_Rw");
            }
        }

        /// <summary>
        /// Verfügbares Vermögen. [Ausl, Nicht nach § 13a Abs. 10 Satz 1 ErbStG begünstigtem Vermögen oder begünstigtem Vermögen im Sinne von § 13a Absatz 10 ErbStG mit Gesellschafterstellung von weniger als 10 Prozent], §28a ErbStG
        /// </summary>
        /// <param name="verfuegbaresVermAuslNiNoAnt28aRw">Erklärung zum Verfügbaren Vermögen für das Tarifbegrenzungsmodell 28a Vermögen ausl noAnt</param>
        public void AddErbStVerfuegbaresVermAuslNiNoAnt28aRwToHash(ErbStVerfuegbaresVermAuslNiNoAnt28aRw verfuegbaresVermAuslNiNoAnt28aRw)
        {
            Guard.ArgumentNotNull(verfuegbaresVermAuslNiNoAnt28aRw, "verfuegbaresVermAuslNiNoAnt28aRw");
            // Foreign NiNoAnt assets have only the NiBegFaehige figure, so one value is stored and
            // at most one line is written.
            this.AddToHash("NiBegFaehige13aAuslNiNoAntSw", verfuegbaresVermAuslNiNoAnt28aRw.NiBegFaehige13aAuslNiNoAntSw);

            if (verfuegbaresVermAuslNiNoAnt28aRw.NiBegFaehige13aAuslNiNoAntSw > 0)
            {
                this.BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a_Rw");
            }
        }

        #endregion
    }
}
