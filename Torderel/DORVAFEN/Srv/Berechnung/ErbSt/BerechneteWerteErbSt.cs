/*
 * Records the results of an inheritance tax calculation as string entries in BerechneteWerteHash:
 * each amount sits under a data key, and each text block is a TXT_ERBST_ key paired with a
 * $$ERBST_ placeholder value. Every Add method funnels into AddToHash, which uses Hashtable.Add,
 * so a key can be written only once per instance unless RemoveFromHash clears it first; a second
 * write throws ArgumentException. Most methods add their text entries only when the related amount
 * is above zero, so a zero or negative amount leaves the block out. MinimalResultAsMap separately
 * reads the result objects held in the properties and renders selected figures as a
 * semicolon-separated list.
 */
#region using directives

using System;
using System.Collections;
using System.Globalization;
using System.Text;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
#endregion

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// BerechneteWerteErbSt.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        #region Properties

        /// <summary>
        /// Not created by the constructor, so it must be assigned before MinimalResultAsMap or
        /// AddBasisVerschonungsabschlag13aErbanfallToHash runs. Both read it directly, and a null
        /// value ends in a NullReferenceException.
        /// </summary>
        public ErbStInput ErbStInput
        {
            get;
            set;
        }

        // Ausgabe
        public Hashtable BerechneteWerteHash 
        {
            // The only target of AddToHash and RemoveFromHash. The private setter means callers
            // can change its contents but cannot replace the table created in the constructor.
            // Keys and values are always strings, because decimals are converted before storage.
            get;
            private set;
        }

        public Hashtable TabellenverweiseHash
        {
            get;
            private set;
        }

        /// <summary>
        /// These result objects all start as fresh instances from the constructor. Their setters
        /// are public, so a caller may swap them out, and MinimalResultAsMap then reads whatever is
        /// assigned at that moment.
        /// </summary>
        public ErbStKopfdatenWegschreiben KopfdatenWegschreiben
        {
            get;
            set;
        }

        public ErbStUeberschriftenUndStandardzeilenGenerieren UeberschriftenUndStandardzeilenGenerieren
        {
            get;
            set;
        }

        public ErbStNachErbquoteZuVerteilenderNachlassReinwert NachErbquoteZuVerteilenderNachlassReinwert
        {
            get;
            set;
        }

        public ErbStResultSteuerpflichtigerErwerb ResultSteuerpflichtigerErwerb
        {
            get;
            set;
        }

        public ErbStResultErbschaftsteuer ResultErbschaftsteuer
        {
            get;
            set;
        }

        public ErbStFestzusetzendeErbSt FestzusetzendeErbSt
        {
            get;
            set;
        }

        public BerechneteWerteVorerwerb Vorerwerb
        {
            get;
            set;
        }

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="BerechneteWerteErbSt"/> class.
        /// </summary>
        public BerechneteWerteErbSt()
        {
            this.BerechneteWerteHash = new Hashtable();
            this.TabellenverweiseHash = new Hashtable();
            this.KopfdatenWegschreiben = new ErbStKopfdatenWegschreiben();
            this.UeberschriftenUndStandardzeilenGenerieren = new ErbStUeberschriftenUndStandardzeilenGenerieren();
            this.NachErbquoteZuVerteilenderNachlassReinwert = new ErbStNachErbquoteZuVerteilenderNachlassReinwert();
            this.ResultSteuerpflichtigerErwerb = new ErbStResultSteuerpflichtigerErwerb();
            this.ResultErbschaftsteuer = new ErbStResultErbschaftsteuer();
            this.FestzusetzendeErbSt = new ErbStFestzusetzendeErbSt();
            this.Vorerwerb = new BerechneteWerteVorerwerb();
        }

        #endregion   
   
        #region Helper methods        
        /// <summary>
        /// Every other Add method goes through this one. Hashtable.Add rejects a null key and
        /// throws on a key already present, so repeating the same Add method on one instance fails
        /// at its first duplicate key.
        /// </summary>
        public void AddToHash(string key, string value)
        {
            this.BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Also handles the int arguments passed by AddNachErbquoteZuVerteilenderNachlassToHash. An
        /// int converts implicitly to decimal but not to string, so overload resolution picks this
        /// method.
        /// </summary>
        public void AddToHash(string key, decimal value)
        {
            var valueS = "";
            // Uses the current culture, so the stored text depends on the thread's locale. For
            // example, 1234.5m becomes "1234,5" under a German culture and "1234.5" under en-US.
            // No rounding or digit grouping is applied here, unlike the F0 invariant format used
            // in MinimalResultAsMap.
            valueS = Convert.ToString(value, CultureInfo.CurrentCulture);
            
            this.AddToHash(key, valueS);
        }

        /// <summary>
        /// Hashtable.Remove does nothing for a key that is absent. Removing a key is the only way
        /// to let a later AddToHash reuse it.
        /// </summary>
        public void RemoveFromHash(string key)
        {
            this.BerechneteWerteHash.Remove(key);
        }


        #region Boilerplate writer


        /// <summary>
        /// Derives both parts of a text entry from one stem. For example, "Foo_Bar" yields the key
        /// "TXT_ERBST_FOO_BAR" and the value "$$ERBST_Foo_Bar".
        /// </summary>
        public void BoilerPlateWriter(string txtbst)
        {
            Guard.ArgumentNotNull(txtbst, "txtbst");
            
            // Only the key is upper-cased, and ToUpper follows the current culture. The
            // placeholder value keeps the stem exactly as passed.
            var key = "TXT_ERBST_" + txtbst.ToUpper();
            var value = "$$ERBST_" + txtbst;
            this.AddToHash(key, value);
        }

        #endregion

        /// <summary>
        /// Builds a flat "key;value;" string, for example
        /// "SteuerZuEntrichten;1235;dSofortFaelligeSteuer;1235;...". Every amount is formatted with
        /// F0 under the invariant culture, so the output has no decimals, no grouping and no locale
        /// dependence; a value of 1234.56 becomes "1235".
        /// </summary>
        public string MinimalResultAsMap
        {
            get
            {
                var sb = new StringBuilder();
                
                // The condition tests FestzusetzendeErbSt, but the appended figure is ErbStFinalSw
                // from ResultErbschaftsteuer. The constructor sets FestzusetzendeErbSt, so the
                // entry appears unless a caller has assigned null to it.
                if (this.FestzusetzendeErbSt != null)
                {
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "SteuerZuEntrichten;{0};", this.ResultErbschaftsteuer.ErbStFinalSw.ToString("F0", CultureInfo.InvariantCulture)));
                }


                // This is the same ErbStFinalSw value as above, appended again under a second key.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dSofortFaelligeSteuer;{0};", this.ResultErbschaftsteuer.ErbStFinalSw.ToString("F0", CultureInfo.InvariantCulture)));
                // The path reads nested result objects through several levels, and none of them is
                // checked for null. Any of them being null ends the getter with a
                // NullReferenceException.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dErbteil;{0};", this.NachErbquoteZuVerteilenderNachlassReinwert.NachErbquoteZuVerteilenderReinwertErbSt.PAnteilDesErwerbersAmReinwertSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dNachlassAnteilNA;{0};", this.NachErbquoteZuVerteilenderNachlassReinwert.NachErbquoteZuVerteilenderNachlassErbSt.PAnteilDesErwerbersAmNachlassVw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dPflichtteilAbfindung_E;{0};", this.NachErbquoteZuVerteilenderNachlassReinwert.Pflichtteilsberechnungen.PGeltendGemachterPflichtteilSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVM_Ges;{0};", this.ResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVmWerte.PVmSonstigeErwerbeAusVerfuegungenSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dErwerbeGegenstaendlicheZuordnung;{0};", this.ResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte.PVzgdSatSonstigeErwerbeAusVerfuegungenSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dSummeVerschonungsabschlag_Abzugsbetrag;{0};", this.ResultSteuerpflichtigerErwerb.SummeBeg13aBeguenstigungen.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dPVermietetesGrundvermoegenSumme;{0};", this.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13d.PBeg13dVermoegenBMGSw.ToString("F0", CultureInfo.InvariantCulture)));
                // The interpolated string yields the same text as the string.Format calls around
                // it. The amount is already formatted with the invariant culture, and the
                // remaining parts are literal text.
                sb.Append($"dVerschonungsabschlag13dNetto;{this.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13d.PVerschonungsabschlag13dSw.ToString("F0", CultureInfo.InvariantCulture)};");
                // The 13a total is always written first. When IsAntrag13c is true, the same key
                // dPBeg13aVermGesamt is written a second time with the figure from
                // Verschonungsabschlag13c. A consumer that keeps the last occurrence of a key
                // therefore sees the 13c value.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dPBeg13aVermGesamt;{0};", this.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw.ToString("F0", CultureInfo.InvariantCulture)));
                if (this.ErbStInput.IsAntrag13c)
                {
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "dPBeg13aVermGesamt;{0};", this.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PBeg13aVermoegenGesamtAutomatischErmitteltSw.ToString("F0", CultureInfo.InvariantCulture)));
                }
                // Unlike the conditional line above, this always reads Verschonungsabschlag13c,
                // whether or not IsAntrag13c is set.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "PBeg13aVermoegenBMGSw;{0};", this.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PBeg13aVermoegenBMGSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "ErbQuotZaehler;{0};", this.ErbStInput.ErbquoteZaehler.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "ErbQuotNenner;{0};", this.ErbStInput.ErbquoteNenner.ToString("F0", CultureInfo.InvariantCulture)));
                // StKl is passed straight to string.Format without a format string. The same value
                // then appears under two keys that differ only in case.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "iSteuerklasse_E;{0};", this.ErbStInput.StKl));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "ISTEUERKLASSE_E;{0};", this.ErbStInput.StKl));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAntHausrat;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAndereGegSt;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                // GetValueOrDefault turns a null nullable input into 0, so these keys always
                // appear, with "0" when nothing was entered.
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dSonstErwerb_E;{0};", this.ErbStInput.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault().ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dAufwendungen_E;{0};", this.ErbStInput.PBesondereAufwendungenSw.GetValueOrDefault().ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dSummeVermStichtag;{0};", this.ResultErbschaftsteuer.Steuerermaessigung27.PWertDesVermoegensAktuellerErbfallSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAndereGegSt;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAndereGegSt;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAndereGegSt;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "dVorbelAndereGegSt;{0};", this.ResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw.ToString("F0", CultureInfo.InvariantCulture)));
                sb.Append(string.Format(CultureInfo.InvariantCulture, "AntragsgrenzeFuer13c;{0};", this.ResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg.ToString("F0", CultureInfo.InvariantCulture)));

                // The result always ends with a trailing semicolon, because every pair appends
                // one.
                return sb.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Stores the estate value to be split by quota and the heir's share, together with the
        /// quota numerator and denominator. The two ints go through the decimal overload, so a
        /// quota of 1/2 is stored as the strings "1" and "2".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "p")]
        public void AddNachErbquoteZuVerteilenderNachlassToHash(int zaehlerErbquote, int nennerErbquote, decimal nachErbquoteZuVerteilenderNachlassVw, decimal pAnteilDesErwerbersAmNachlassVw)
        {
            this.AddToHash("TXT_ERBST_NACH_ERBQUOTE_ZU_VERTEILENDER_NACHLASS", "$$ERBST_Nach_Erbquote_zu_verteilender_Nachlass");
            this.AddToHash("NachErbquoteZuVerteilenderNachlassVw", nachErbquoteZuVerteilenderNachlassVw);
            this.AddToHash("PAnteilDesErwerbersAmNachlassVw", pAnteilDesErwerbersAmNachlassVw);
            this.AddToHash("ErbquoteZaehler", zaehlerErbquote);
            this.AddToHash("ErbquoteNenner", nennerErbquote);
        }

        /// <summary>
        /// Writes the text entry and the two decimal amounts. Of the inputs, only
        /// nachErbquoteZuVerteilenderReinwertSw and pAnteilDesErwerbersAmReinwertSw reach the
        /// table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "p")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "nennerErbquote")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "zaehlerErbquote")]
        public void AddNachErbquoteZuVerteilenderReinwertToHash(int zaehlerErbquote, int nennerErbquote, decimal nachErbquoteZuVerteilenderReinwertSw, decimal pAnteilDesErwerbersAmReinwertSw)
        {
            this.AddToHash("TXT_ERBST_NACH_ERBQUOTE_ZU_VERTEILENDER_REINWERT", "$$ERBST_Nach_Erbquote_zu_verteilender_Reinwert");
            this.AddToHash("NachErbquoteZuVerteilenderReinwertSw", nachErbquoteZuVerteilenderReinwertSw);
            this.AddToHash("PAnteilDesErwerbersAmReinwertSw", pAnteilDesErwerbersAmReinwertSw);
        }

        /// <summary>
        /// The two amounts are handled independently. Each one adds its text entry and value only
        /// when it is above zero, so passing 0 and 500 adds only the 13d pair.
        /// </summary>
        public void AddMitDemNennwertAbgezogeneBeschrAbziehbSchuldenToHash(decimal pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw, decimal pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw)
        {
            if (pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw > 0)
            {
                this.AddToHash("TXT_ERBST_MIT_DEM_NENNWERT_ABGEZOGENE_BESCHR_ABZIEHB_SCHULDEN13A", "$$ERBST_Mit_Dem_Nennwert_Abgezogene_Beschr_Abziehb_Schulden13a");            
                this.AddToHash("PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw", pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw);
            }

            if (pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw > 0)
            {
                this.AddToHash("TXT_ERBST_MIT_DEM_NENNWERT_ABGEZOGENE_BESCHR_ABZIEHB_SCHULDEN13D", "$$ERBST_Mit_Dem_Nennwert_Abgezogene_Beschr_Abziehb_Schulden13d");
                this.AddToHash("PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw", pMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw);
            }
        }

        /// <summary>
        /// Adds nothing at all unless PAbgezogenePflichtteilsanspruecheSw is above zero. When it
        /// is, all four text entries and three amounts are written together, even if
        /// PAbziehbPflichtteilslastSw or PGeltendGemachterPflichtteilSw is zero.
        /// </summary>
        public void AddPflichteilsberechnungenToHash(ErbStPflichtteilsberechnungen erbStPflichtteilsberechnungen)
        {
            Guard.ArgumentNotNull(erbStPflichtteilsberechnungen, "erbStPflichtteilsberechnungen");

            if (erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw > 0)
            {

                this.AddToHash("TXT_ERBST_ABGEZOGENE_PFLICHTTEILSANSPRUECHE", "$$ERBST_Abgezogene_Pflichtteilsansprueche");
                this.AddToHash("PAbgezogenePflichtteilsanspruecheSw", erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw);
                this.AddToHash("TXT_ERBST_ABZIEHB_PFLICHTTEILSLAST", "$$ERBST_Abziehb_Pflichtteilslast");
                this.AddToHash("PAbziehbPflichtteilslastSw", erbStPflichtteilsberechnungen.PAbziehbPflichtteilslastSw);
                this.AddToHash("TXT_ERBST_GELTEND_GEMACHTER_PFLICHTTEIL", "$$ERBST_Geltend_Gemachter_Pflichtteil");
                this.AddToHash("PGeltendGemachterPflichtteilSw", erbStPflichtteilsberechnungen.PGeltendGemachterPflichtteilSw);
                // This note is a text entry only. No data key belongs to it.
                this.AddToHash("TXT_ERBST_HINWEISZURABZIEHBARKEITPFLICHTTEIL", "$$ERBST_HinweisZurAbziehbarkeitPflichtteil");
            }
        }

        /// <summary>
        /// Writes both text entries and the amount unconditionally, so the amount appears even when
        /// it is zero.
        /// </summary>
        public void AddUebernommenerAnteilAmReinwertToHash(ErbStUebernommenerAnteilAmReinwert erbStUebernommenerAnteilAmReinwert)
        {
            Guard.ArgumentNotNull(erbStUebernommenerAnteilAmReinwert, "erbStUebernommenerAnteilAmReinwert");

            this.AddToHash("TXT_ERBST_UEBERNAHME_IN_DIE_STEUERBERECHNUNG", "$$ERBST_Uebernahme_In_die_Steuerberechnung");
            this.AddToHash("TXT_ERBST_UEBERNOMMENER_ANTEIL_AM_REINWERT", "$$ERBST_Uebernommener_Anteil_Am_Reinwert");
            this.AddToHash("PUebernommenerAnteilAmReinwertSw", erbStUebernommenerAnteilAmReinwert.PUebernommenerAnteilAmReinwertSw);
        }

        /// <summary>
        /// Always stores the nine usufruct figures, covering two parameter sets whose keys end in
        /// AuflagenBisKleiner90 and AuflagenBis20, plus the quotient. It then adds exactly one of
        /// two text entries.
        /// </summary>
        public void AddNiessbrauchAnPersGesToHash(ErbStNiessbrauchPersGes erbStNiessbrauchAnPersGes, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStNiessbrauchAnPersGes, "erbStNiessbrauchAnPersGes");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            this.AddToHash("KapWertPersGesAntAuflagenBisKleiner90Sw", erbStNiessbrauchAnPersGes.KapWertPersGesAntAuflagenBisKleiner90Sw);
            this.AddToHash("WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw", erbStNiessbrauchAnPersGes.WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw);
            this.AddToHash("AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw", erbStNiessbrauchAnPersGes.AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw);
            this.AddToHash("QuotientNiessbrauchPersGes", erbStNiessbrauchAnPersGes.QuotientNiessbrauchPersGes);
            this.AddToHash("NiBeg13aAnteilDesNiessbrauchsPersGesSw", erbStNiessbrauchAnPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw);
            this.AddToHash("Beg13aAnteilDesNiessbrauchsPersGesSw", erbStNiessbrauchAnPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw);
            this.AddToHash("KapWertPersGesAntAuflagenBis20Sw", erbStNiessbrauchAnPersGes.KapWertPersGesAntAuflagenBis20Sw);
            this.AddToHash("WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw", erbStNiessbrauchAnPersGes.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw);
            this.AddToHash("AnteiligesNettoVerwaltVermAuflagenBis20Sw", erbStNiessbrauchAnPersGes.AnteiligesNettoVerwaltVermAuflagenBis20Sw);

            // IsOptionsantrag13a100Prozent false selects the entry with the 85Proz key, and true
            // selects the one with the 100Proz key. The two are never both added by one call.
            if (!erbStInput.IsOptionsantrag13a100Prozent)
            {
                this.AddToHash("TXT_ERBST_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ", "$$ERBST_BeguenstigterNiessbrauchAnPersGes85Proz");
            }
            else
            {
                this.AddToHash("TXT_ERBST_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ", "$$ERBST_BeguenstigterNiessbrauchAnPersGes100Proz");
            }
        }

        /// <summary>
        /// Adds both the text entry and the sum only when the sum is above zero.
        /// </summary>
        public void AddVorwegabschlaegeRwUndVerfueg(decimal summeVorwegabschlaegeRwUndVerfueg)
        {
            if (summeVorwegabschlaegeRwUndVerfueg > 0)
            {
                this.AddToHash("TXT_ERBST_SUMMEVORWEGABSCHLAEGE_RW_UND_VERFUEG", "$$ERBST_SummeVorwegabschlaege_Rw_Und_Verfueg");
                this.AddToHash("SummeVorwegabschlaegeRwUndVerfueg", summeVorwegabschlaegeRwUndVerfueg);
            }
        }

        /// <summary>
        /// Reads IsOptionsantrag13a100Prozent from the instance's ErbStInput property rather than
        /// from a parameter. That property must therefore be set before this call.
        /// </summary>
        public void AddBasisVerschonungsabschlag13aErbanfallToHash(ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbfall, bool isDKlausel)
        {
            Guard.ArgumentNotNull(basisVerschonungsabschlag13aErbfall, "basisVerschonungsabschlag13aErbfall");

            // Both amounts are stored regardless of their size. Only the title and end text
            // entries depend on the P-prefixed amount being above zero.
            this.AddToHash("PBeg13aVermoegenAusErbanfallSw", basisVerschonungsabschlag13aErbfall.PBeg13aVermoegenAusErbanfallSw);
            this.AddToHash("Beg13aVermoegenAusErbanfallSw", basisVerschonungsabschlag13aErbfall.Beg13aVermoegenAusErbanfallSw);

            if (basisVerschonungsabschlag13aErbfall.PBeg13aVermoegenAusErbanfallSw > 0)
            {
                this.AddToHash("TXT_ERBST_TITELBEG13AVERMAUSERBANFALL", "$$ERBST_TitelBeg13aVermAusErbanfall");
                this.AddToHash("TXT_ERBST_ENDEBEG13AVERMAUSERBANFALL", "$$ERBST_EndeBeg13aVermAusErbanfall");
            }


            // The nested check means that, with the option set and isDKlausel false, the two NiBeg
            // amounts are always stored. Their title and end text entries are added only when
            // NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw is above zero.
            if (this.ErbStInput.IsOptionsantrag13a100Prozent && !isDKlausel)
            {
                if (basisVerschonungsabschlag13aErbfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw > 0)
                {
                    this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL",
                        "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltErbanfall");
                    this.AddToHash("TXT_ERBST_ENDEVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL",
                        "$$ERBST_EndeVoraussetzung13aAbs8NichtErfuelltErbanfall");
                }

                this.AddToHash("PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw",
                    basisVerschonungsabschlag13aErbfall
                        .PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw);

                this.AddToHash("NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw",
                    basisVerschonungsabschlag13aErbfall
                        .NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw);
            }
        }

        /// <summary>
        /// Mirrors AddBasisVerschonungsabschlag13aErbanfallToHash for dispositions, but reads the
        /// option flag from the erbStInput parameter. All three object arguments are passed to
        /// Guard.ArgumentNotNull before any entry is written.
        /// </summary>
        public void AddBasisVerschonungsabschlag13aVerfuegungToHash(
            ErbStBasisVerschonungsabschlag13aVerfuegung basisVerschonungsabschlag13aVerfuegung,
            ErbStBasisVerschonungsabschlag13aErbanfall basisVerschonungsabschlag13aErbanfall,
            ErbStInput erbStInput,
            bool isDKlausel)
        {
            Guard.ArgumentNotNull(basisVerschonungsabschlag13aVerfuegung, "basisVerschonungsabschlag13aVerfuegung");
            Guard.ArgumentNotNull(basisVerschonungsabschlag13aErbanfall, "basisVerschonungsabschlag13aErbanfall");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // Always stored. The title and end text entries that follow require it to be above
            // zero.
            this.AddToHash("PBeg13aVermoegenAusVerfuegSw",
                basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw);

            if (basisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw > 0)
            {
                this.AddToHash("TXT_ERBST_TITELBEG13AVERMAUSVERFUEG", "$$ERBST_TitelBeg13aVermAusVerfueg");
                this.AddToHash("TXT_ERBST_ENDEBEG13AVERMAUSVERFUEG", "$$ERBST_EndeBeg13aVermAusVerfueg");


            }

            // With the option set and isDKlausel false, the disposition title and end entries are
            // added with no amount check, unlike the NiBeg check in the Erbanfall method. In that
            // case the amount is also stored whatever its value.
            if (erbStInput.IsOptionsantrag13a100Prozent && !isDKlausel)
            {
                this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTVERFUEGUNG",
                    "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltVerfuegung");
                this.AddToHash("TXT_ERBST_ENDEVORAUSSETZUNG13AABS8NICHTERFUELLTVERFUEGUNG",
                    "$$ERBST_EndeVoraussetzung13aAbs8NichtErfuelltVerfuegung");

                this.AddToHash("PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw",
                    basisVerschonungsabschlag13aVerfuegung
                        .PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw);
            }


            // Repeats the condition above and adds the general title entry. Its key has no
            // Erbanfall or Verfuegung suffix, so calling this method a second time on one instance
            // throws on that key.
            if (erbStInput.IsOptionsantrag13a100Prozent && !isDKlausel)
            {
                this.AddToHash("TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLT",
                    "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuellt");
            }
        }
    }
}
