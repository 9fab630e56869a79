/*
 * Builds a text, usually HTML, from a template file that is split into named blocks marked
 * "[_NAME]". Run copies the caller's value map and row lists. AusgabeErstellen then reads the
 * template into mapBausteineS2S, HTML-escapes all values, expands the start block with nested
 * "$90NAME$" blocks, fills "$XYNAME$" number placeholders, expands "$99NAME$" tables once per row
 * map and restores escaped dollar signs. The result either stays in ResultText or goes to
 * InputWerte.Ausgabe; when appending, the closing tags of the existing file and everything up to
 * "<body>" in the new text are removed. Every step wraps its failures in TextErstellungException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;


namespace Torderel.DORVAFEN.Basis
{
   
    
    /// <summary>
    /// Die Klasse übernimmt die Texterstellung.
    /// Sie liest dazu mit Hilfe der klass TextErstellungVorlage eine Texterstellungvorlage in den Speicher ein.
    /// Itterativ wird (falls gewünscht) aus der Usereingabe (gegeben in Textformulare.DTDATABLOCKID) und dem entsprechenden Wert aus TextErstellungValues
    /// die zu druckende Textausgabe ermittelt. Die Textausgabedatei wird hierbei je nach Kontext neu oder append erstellt.
    /// Die Datenübergabe stellt die Struktur TextErstellungInputWerte zur Verfügung. Der Speicher für die Datenausgabe (TxtEStgBausteine) muss vorher initialisiert 
    /// bzw. mit Werten belegt werden. Die Rückgabe erfolgt eigentlich über den Rückgabetype von run. Es hat sich aber als pragmatischer gezeigt die Werte über dem 
    /// Arbeitsspeicher zur Verfügung zu stellen. Die Klasse erwartet keinerlei Benutzereingaben oder Datenbankeneingaben. Dem/den Aufrufer(n) überlassen wird dafür die Notwendigen 
    /// Vorbelegungen zu schreiben, Table4c-in den Speicher zu lesen oder das Zweite Formular zu füllen. 
    /// </summary>
    [ComVisible(true)]
    [Service(typeof(ITextErstellung))]
    public class TextErstellung : ITextErstellung, IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the input werte wird referenziert, um nicht alle zu übergeben, writeable reserved für denkbare andere Projekte 
        /// </summary>
        /// <value>The input werte.</value>
        public TextErstellungInputWerte InputWerte { get; private set; }

        /// <summary>
        /// Writer for the output file, kept as a field so that Dispose can still close it if
        /// writing throws between opening and closing.
        /// </summary>
        private StreamWriter streamAusgabe;

        // nur intern benutzt, nicht mehr global benoetigt, aber zur Sicherheit (falls die Ausgabe auf eine Datei erwünscht ist) implementiert 		
        private Hashtable mapS2S;
        /// <summary>
        /// Gets or sets des resultierenden Vorlagentextes.
        /// </summary>
        /// <value>The result text.</value>
        public StringBuilder ResultText { get; set; }

        /// <summary>
        /// Copy of the caller's row lists, or null if none were passed. Each key is a table value
        /// as found in mapS2S, for example "$$ZEILE", and is looked up uppercased. Each value is an
        /// ArrayList holding one Hashtable per row.
        /// </summary>
        private Hashtable mapWerteListenPointerList;
        /// <summary>
        /// Template blocks by uppercased name, filled by BausteineInListeSchreiben; a repeated
        /// block name makes Hashtable.Add throw, so reading the template fails.
        /// </summary>
        private Hashtable mapBausteineS2S;
        /// <summary>
        /// Nesting counter shared by the recursive TextbausteineEinfuegen calls; "$90" placeholders
        /// are only expanded while it is below 10.
        /// </summary>
        private int iRekurionstiefe;
        /// <summary>
        /// Block every template must contain; BausteineInListeSchreiben fails without it, and only
        /// this block gets the body-tag trimming when appending.
        /// </summary>
        private const string STARTBAUSTEIN = "START";

        /// <summary>
        /// Marker that replaces "$" inside escaped values so that data text is never read as a
        /// placeholder; AusgabeErstellen turns it back into "$" as the last text step.
        /// </summary>
        private const string DollarEscapeReplacement = "#Dol#lar#";
        /// <summary>
        /// Temporary key added to row maps while escaping, so that a Hashtable met twice is escaped
        /// only once; it is removed again before any placeholder lookup.
        /// </summary>
        private const string KeyIsEscapedFlag = "#KeyIsEscaped#Flag#InternalTexterstellung";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TextErstellung"/> class.
        /// </summary>
        [InjectionConstructor]
        public TextErstellung()
        {
        }

        /// <summary>
        /// Run
        /// </summary>
        /// <param name="input"> als Inputwerte werden vom Aufrufer übergeben </param>
        /// <param name="mapS2SInput"> Die Text zum einfügen wurde vom Aufrufer übergeben </param>
        ///<param name="werteListenPointerList"> Map von Collections, wobei die key die exakte Vorlage der start Bausteine sind und die Collections sind eine Sammlung 
        ///von Hashtables gleiche Vorlage, die die Werte pro Vorgang entahlten. </param>
        ///<exception cref="ArgumentException"> Falls bei der Texterstellung eine Exception ausgelöst wird.</exception>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        public void Run(TextErstellungInputWerte input, Hashtable mapS2SInput, Hashtable werteListenPointerList)
        {
            // Any failure, including the argument check below, is rethrown as an ArgumentException
            // wrapping the original, so callers only have to catch one type.
            try
            {
                // An empty value map counts as missing input, just like null.
                if (input == null || mapS2SInput == null || mapS2SInput.Count == 0)
                {
                    throw new ArgumentNullException("Inputwerte und/oder Texte zum Einfügen fehlen.");
                }
                
                InputWerte = input;

                // Shallow clone: escaping later clears and refills this copy, so the caller's
                // Hashtable keeps its raw values.
                mapS2S = (Hashtable) mapS2SInput.Clone();
                // The row maps are cloned for the same reason; a null list stays null.
                mapWerteListenPointerList = DuplicateWertePointerlist(werteListenPointerList);
                // Fresh block map per call; reusing the old one would make Add throw on the first
                // block name already read in an earlier run.
                mapBausteineS2S = new Hashtable();

                AusgabeErstellen();
            }
                // allgemeine Anwender freundliche Exception Behandlung
            catch (Exception ex)
            {
                Exception inner;

                // When there is an inner exception, the message gets the text of the exception two
                // levels down. For a missing template file, ex comes from AusgabeErstellen, its
                // inner exception from VorlageAuslesen, and the one below that is the file
                // exception.
                if ((inner = ex.InnerException) != null)
                {
                    inner = inner.InnerException;
                    throw new ArgumentException("EXCEPTION Texterstellung" + inner.Message, ex);
                }
                throw new ArgumentException("EXCEPTION Texterstellung",ex);
            }
            return;
        }

        /// <summary>
        /// Locals the ausgabe erstellen.
        /// </summary>
        /// <returns></returns>
        private int AusgabeErstellen()
        {
            // Working text passed by ref through every step; each step reads it and writes its
            // result back.
            var bufferNachher = string.Empty;

            try
            {
                // The order matters. Values are escaped before any insertion so that a "$" in data
                // is masked. Blocks are expanded before values so that placeholders inside
                // inserted blocks get filled. Tables come last because WerteEinfuegen leaves "$99"
                // placeholders untouched.
                VorlageAuslesen();

                EscapeAndFormat();
                
                // Reset for each run because the counter is a field that outlives the call.
                iRekurionstiefe = 0;
                // Expansion starts at the caller's start block, which need not be the block named
                // START.
                TextbausteineEinfuegen(ref bufferNachher, InputWerte.Startbaustein);

                WerteEinfuegen(mapS2S, ref bufferNachher);

                TabellenEinfuegen(ref bufferNachher);

                // Dollar signs from values are restored only here, after all placeholder scans are
                // done.
                bufferNachher = bufferNachher.Replace(DollarEscapeReplacement, "$");

                if (!InputWerte.IsTextNurImHauptspeicher)
                {
                    ResultTextAusgeben(ref bufferNachher);
                }
                else
                {
                    // ResultText is only set on this branch; after a run that writes a file it
                    // keeps whatever it held before.
                    ResultText = new StringBuilder(bufferNachher);
                }
            }
            catch (Exception ex)
            {
                // Wraps any failure of a step with the template path; Run wraps it once more.
                string msg = "--> " + InputWerte.Vorlage + " text could not be produced.";
                throw new TextErstellungException(msg, ex);
            }
            return 0;
        }

        /// <summary>
        /// Einlesen der Vorlage in die globale Variable, falls notwendig wird das Config-Verzeichnis herausgesucht und überschrieben.
        /// </summary>
        private void VorlageAuslesen()
        {
            try
            {
                string vorlage;
                // The whole template is read into memory at once.
                using (var vorlageReader = new StreamReader(InputWerte.Vorlage))
                {
                    vorlage = vorlageReader.ReadToEnd();
                }

                // The fixed path prefix in the template is moved to the drive of the template
                // path: for a Vorlage of "D:\Vorlagen\brief.htm", every "C:\TORDEREL\PROGRAMM"
                // becomes "D:\TORDEREL\PROGRAMM". StringBuilder.Replace is case-sensitive.
                var vorlageWithConfigPath = new StringBuilder(vorlage);

// alte Pfade aus der Vorlage ersetzen
                vorlageWithConfigPath.Replace(@"C:\TORDEREL\PROGRAMM", InputWerte.Vorlage.Substring(0, 2) + @"\TORDEREL\PROGRAMM");

                vorlage = vorlageWithConfigPath.ToString();
                BausteineInListeSchreiben(vorlage);

            }
            catch (Exception bExept)
            {
                string msg = "--> " + InputWerte.Vorlage + " could not be read.";
                throw new TextErstellungException(msg, bExept);
            }

            return;
        }

        /// <summary>
        /// Gibt die Bausteine der Vorlage in die Map bausteine.
        /// </summary>
        /// <param name="bufferVorlage">Stringbuffer, welcher die Vorlage enthält.</param>
        /// <exception cref="TextErstellungException">Das Schreiben in die Map gab eine entsprechende Exception</exception>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Bausteine")]
        private void BausteineInListeSchreiben(string bufferVorlage)
        {
            
            var startBausteinVorhanden = false;
            var searchpos = 0;

            try
            {
                // Each pass reads one name and one value. TxtBstWertLiefern leaves searchpos just
                // before the next "[_", or at -2 after the last block, which ends the loop. Text
                // before the first "[_" is ignored.
                while (searchpos >= 0 && bufferVorlage.IndexOf("[_",searchpos,
                                                               bufferVorlage.Length - searchpos,
                                                               StringComparison.CurrentCulture) != -1)
                {
                    var strTxtBstName = TxtBstNameLiefern(bufferVorlage, ref searchpos);
                    // Names are uppercased so that "[_Start]" and "$90start$" resolve to the same
                    // key.
                    strTxtBstName = strTxtBstName.ToUpper(CultureInfo.InvariantCulture);

                    // Must follow the name read: the value starts right after the "]" that
                    // TxtBstNameLiefern left in searchpos.
                    var strTxtBstWert = TxtBstWertLiefern(bufferVorlage, ref searchpos);

                    if (strTxtBstName == STARTBAUSTEIN)
                    {
                        startBausteinVorhanden = true;

                        // When appending to an existing file, the start block keeps only what
                        // follows "<body>" (6 characters), so the new text lands inside the body
                        // of the existing document. A tag at index 0, or no tag at all, leaves the
                        // block unchanged.
                        if (InputWerte.IsAnfuegen && (InputWerte.IsTextNurImHauptspeicher || File.Exists(InputWerte.Ausgabe)))
                        {
                            var positionOfBodyTag = strTxtBstWert.IndexOf("<body>", 0, strTxtBstWert.Length,
                                                                          StringComparison.CurrentCulture);
                            if (positionOfBodyTag > 0)
                            {
                                var insertText = new StringBuilder();

                                var text = new StringBuilder(strTxtBstWert.Substring(positionOfBodyTag + 6));
                                if (InputWerte.InsertUmbruchBeimAnfuegen)
                                {
                                    var umbruch = new StringBuilder("<p class=\"pagebreak\">&nbsp;</p>");
                                    // The result is newline, page-break paragraph, newline, then
                                    // the body text.
                                    text = insertText.AppendFormat("{0}{1}{0}{2}", Environment.NewLine, umbruch, text);
                                }

                                strTxtBstWert = text.ToString();
                            }
                        }
                    }
                    // Add throws on a repeated block name, and the catch below turns that into a
                    // read failure.
                    mapBausteineS2S.Add(strTxtBstName, strTxtBstWert);
                }
                if (startBausteinVorhanden == false)
                {
                    const string msg = "--> START is missing.";
                    throw new TextErstellungException(msg, null);
                }
            }
            catch (Exception bExept)
            {
                string msg = "--> Bausteine from " + InputWerte.Vorlage + " could not be read.";
                throw new TextErstellungException(msg, bExept);
            }

            return;
        }

        /// <summary>
        /// Liefert den Namen des Baustein (wird aus den eckigen Klammern herausgelesen)
        /// </summary>
        /// <param name="bufferVorlage">Der Speicher der Vorlage</param>
        /// <param name="searchPos">Die Suchposition ab welcher der Baustein in der Eingabe gesucht wird.</param>
        /// <returns>Der Name des Bausteins, wie er in der Vorlage definiert ist</returns>
            private static string TxtBstNameLiefern(string bufferVorlage, ref int searchPos)
        {
            // For "[_START]" at index 10, the name is the text from 12 up to the "]" at 17, that
            // is "START", and searchPos is left on that "]" for TxtBstWertLiefern.
            int posBstNameUL, posBstNameEck;

            posBstNameUL = bufferVorlage.IndexOf("[_", searchPos, bufferVorlage.Length - searchPos, StringComparison.CurrentCulture);
            posBstNameEck = bufferVorlage.IndexOf(']', posBstNameUL + 2);
            Trace.Assert(posBstNameEck != -1);
            string txtbstName = bufferVorlage.Substring(posBstNameUL + 2, posBstNameEck - posBstNameUL - 2);
            searchPos = posBstNameEck;
            return txtbstName;
        }

        /// <summary>
        /// Returns the text between the "]" at searchPos and the next "[_", or the end of the
        /// template, with CR and LF characters trimmed from both ends so that blocks can start on
        /// their own line. searchPos ends one before the next "[_", or at -2 after the last block.
        /// </summary>
        private static string TxtBstWertLiefern(string bufferVorlage, ref int searchPos)
        {
            int nextBausteinBeginn = bufferVorlage.IndexOf("[_", searchPos, bufferVorlage.Length - searchPos,
                                                            StringComparison.CurrentCulture);
            string txtBstWert;
            if (nextBausteinBeginn != -1)
                txtBstWert = bufferVorlage.Substring(searchPos + 1, nextBausteinBeginn - searchPos - 1);
            else
            {
                txtBstWert = bufferVorlage.Substring(searchPos + 1);
            }
            searchPos = nextBausteinBeginn - 1;
            string toTrim = "\r\n";
            txtBstWert = txtBstWert.Trim(toTrim.ToCharArray());
            return txtBstWert;
        }

        #region Textbausteine Einfuegen

        /// <summary>
        /// Fügt die Textbausteine ein.
        /// </summary>
        /// <param name="bufferNachher">Die Vorlagentext.</param>
        /// <param name="startBaustein">Der Startbaustein.</param>
        private void TextbausteineEinfuegen(ref string bufferNachher, string startBaustein)
        {
            // At the top level, mapS2S serves as the fallback map for placeholder names that are
            // not template blocks.
            TextbausteineEinfuegen(startBaustein, mapS2S, ref bufferNachher);
        }

        /// <summary>
        /// Fügt die Textbausteine ein.
        /// </summary>
        /// <param name="csStartbaustein">Der Start Baustein.</param>
        /// <param name="mapWerte">Die Map mit den Texten.</param>
        /// <param name="bufferNacher">Der Vorlage Text</param>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "TextbausteineEinfuegen")]
        private void TextbausteineEinfuegen(string csStartbaustein, Hashtable mapWerte, ref string bufferNacher)
        {
            string sName = csStartbaustein;

            string sValRepl = "";
            int iBstnamePos = 0;
            StringBuilder sbVorlageText;

            try
            {
                if (sName == null)
                {
                    throw new ArgumentNullException("csStartbaustein", "Kein Starttext");
                }
                // The block text always comes from the template blocks; mapWerte is only consulted
                // per placeholder below.
                var msValue = (string) mapBausteineS2S[csStartbaustein];
                if (string.IsNullOrEmpty(sName))
                {
                    msValue = (string) mapWerte[sName];
                }

                // A name with no template block gives an empty result, because the empty text
                // falls through to the branch without placeholders.
                if (msValue == null)
                {
                    if (InputWerte.IsLogging == true)
                    {
                        bufferNacher = "-----" + sName + "------";
                    }
                    else
                    {
                        bufferNacher = "";
                    }
                    msValue = "";
                }
                // Placeholders have the form "$90NAME$". A block without any, or one reached at
                // depth 10 or more, is returned unchanged.
                if (msValue.IndexOf("$90", System.StringComparison.CurrentCulture) != -1 && iRekurionstiefe < 10)
                {
                    // im Inneren der zu ersetzenden Textbausteine sind Platzhalter $90...$ erlaubt,
                    // sie werden rekursiv ersetzt

                    iRekurionstiefe++;

                    sbVorlageText = new StringBuilder(msValue);

                    // msValue itself never changes, so positions stay valid while replacements go
                    // into sbVorlageText; the loop ends once no further "$90" is found from
                    // iBstnamePos on.
                    while (iBstnamePos >= 0 && iBstnamePos < msValue.Length
                           && msValue.IndexOf("$90", 0, msValue.Length, StringComparison.CurrentCulture) != -1)
                    {
                        iBstnamePos = msValue.IndexOf("$90", iBstnamePos, StringComparison.CurrentCulture);
                        if (iBstnamePos != -1)
                        {
                            // For "Hallo $90GRUSS$!", "$90" is at 6 and the closing "$" at 14, so
                            // sValRepl is "$90GRUSS$" and sName is "GRUSS".
                            int iBstnameendPos = msValue.IndexOf('$', iBstnamePos + 3);
                            // inkl. $-Ende
                            sValRepl = msValue.Substring(iBstnamePos, iBstnameendPos - iBstnamePos + 1);
                            // Ohne $-EinSchluss
                            sName = msValue.Substring(iBstnamePos + 3, iBstnameendPos - iBstnamePos - 3);
                            iBstnamePos = iBstnameendPos + 1;

                            // Zuerst in der globalen Variable.
                            sName = sName.ToUpper(CultureInfo.InvariantCulture);
                            // A template block wins over a value of the same name.
                            var valRepl = (string) mapBausteineS2S[sName];

                            if (valRepl == null)
                            {
                                // Dann in der Map mit den Werten.
                                valRepl = (string) mapWerte[sName];
                            }
                            // An unknown name becomes a logging marker or nothing.
                            if (valRepl == null)
                            {
                                if (InputWerte.IsLogging == true)
                                {
                                    valRepl = "---" + sName + "---";
                                }
                                else
                                {
                                    valRepl = "";
                                }
                            }

                            // im valRepl wurden $$ Zeichen am Anfang gefunden, dieser Teil wird nicht mehr ummwandelt
                            if (valRepl.IndexOf("$$",System.StringComparison.CurrentCulture) == 0)
                            {
                                // wird ein $_$ zusaetzlich zu dem $$ am Anfang gefunden, dann wird das $_$ waehrend der Formatierung geloescht
                                if (valRepl.IndexOf("$$_$",System.StringComparison.CurrentCulture) == 0)
                                {
                                    // "$$_$" passes the rest literally: "$$_$<br/>" inserts
                                    // "<br/>". Values that start with "$$" skip HTML escaping, so
                                    // their markup stays raw.
                                    valRepl = valRepl.Substring("$$_$".Length);
                                }
                                else
                                {
                                    // muss ohne Dollarzeichen uebergeben werden.
                                    sName = valRepl.Substring(2);
                                    sName = sName.ToUpper(CultureInfo.InvariantCulture);
                                    // "$$NAME" inserts block NAME, expanded recursively with the
                                    // same value map: a value "$$Fuss" becomes the expanded text
                                    // of block FUSS.
                                    TextbausteineEinfuegen(sName, mapWerte, ref valRepl);
                                }
                            }
                            // Replaces every occurrence of the placeholder at once; later finds of
                            // the same placeholder replace nothing more.
                            sbVorlageText.Replace(sValRepl, valRepl);
                        }
                    }
                    iRekurionstiefe--;
                }
                else
                {
                    // No placeholders, or the depth limit is reached: the block text is returned
                    // as it is.
                    bufferNacher = msValue;
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = "--> " + csStartbaustein + ", problem occurred while TextbausteineEinfuegen. (" + sValRepl +
                             ")";
                throw new TextErstellungException(msg, ex);
            }
            bufferNacher = sbVorlageText.ToString();
        }

        #endregion

        #region WerteEinfuegen

        /// <summary>
        /// Wertlisten vollständig einfügen.
        /// </summary>
        /// <param name="mapWerte">Map mit den Werten.</param>
        /// <param name="bufferNachher">Output Buffer.</param>
        /// <exception cref="TextErstellungException">Fehler beim Einfügen von Werten</exception>
        private void WerteEinfuegen(Hashtable mapWerte, ref string bufferNachher)
        {
            string valReplOrg = "";
            // The scan runs over this unchanged copy while replacements go to
            // bufferWithFormattedValues, so found positions never shift.
            string originalInput = bufferNachher;
            int i_0_StartPos = 0;
            StringBuilder bufferWithFormattedValues = new StringBuilder(bufferNachher);
            try
            {
                // Muster $XX$, Suche nach erstem 0
                while (originalInput.IndexOf("$0", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0 ||
                       originalInput.IndexOf("$1", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0 ||
                       originalInput.IndexOf("$2", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0 ||
                       originalInput.IndexOf("$3", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0 ||
                       originalInput.IndexOf("$4", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0 ||
                       originalInput.IndexOf("$5", i_0_StartPos,System.StringComparison.CurrentCulture) >= 0)
                {
                    // The loop only checks that some "$0" to "$5" remains, then takes the next "$"
                    // of any kind; "$99" tables met on the way are skipped below.
                    i_0_StartPos = originalInput.IndexOf("$", i_0_StartPos,System.StringComparison.CurrentCulture);
                    // letztes $
                    int i_End_Pos = originalInput.IndexOf('$', i_0_StartPos + 3);
                    valReplOrg = originalInput.Substring(i_0_StartPos, i_End_Pos - i_0_StartPos + 1);

                    // A placeholder is "$", a format digit, a decimals digit, the name and "$".
                    // For "$12SUMME$", csVarFormat is "12" and msValueName is "SUMME", used as
                    // written, not uppercased.
                    string csVarFormat = originalInput.Substring(i_0_StartPos + 1, 2);

                    string msValueName = originalInput.Substring(i_0_StartPos + 3, i_End_Pos - i_0_StartPos - 3);
                    i_0_StartPos = i_End_Pos + 1;
                    // keine Dollarzeichen gesetzt, dann wird es nicht umgewandelt
                    if (csVarFormat != "99")
                    {
                        var msValue = (string) mapWerte[msValueName];
                        // A missing or empty value prints a logging marker around the whole
                        // placeholder, or else the empty-value text that FormatZahl gives for the
                        // format.
                        if (string.IsNullOrEmpty(msValue))
                        {
                            msValue = InputWerte.IsLogging ? ("---" + valReplOrg + "---") : FormatZahl("", csVarFormat);
                        }
                        else
                        {
                            msValue = FormatZahl(msValue, csVarFormat);
                        }
                        // Replaces all occurrences of the same placeholder in one go.
                        bufferWithFormattedValues.Replace(valReplOrg, msValue);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "--> Near " + valReplOrg + " was a problem while inserting values.";
                throw new TextErstellungException(msg, ex);
            }
            bufferNachher = bufferWithFormattedValues.ToString();
        }

        /// <summary>
        /// Formatiert die Zahlen nach vorgegebenen Formatierungen.
        /// </summary>
        /// <param name="csVal">Value welches geändert werden soll.</param>
        /// <param name="csNumVarFormat">Formatinformation.</param>
        /// <returns>Formatierte Zahl</returns>
        private static string FormatZahl(string csVal, string csNumVarFormat)
        {
            string ret;

            try
            {
                // The first digit picks the format and the second the number of decimals: "12" is
                // valZbbText with two decimals.
                var format = GetFormatEnum(csNumVarFormat[0]);
                int stellen = int.Parse(csNumVarFormat.Substring(1, 1), CultureInfo.InvariantCulture);

                // int.Parse of one digit gives 0 to 9; 6 to 9 are refused here.
                if (stellen < 0 || stellen > 5)
                {
                    string msg = "--> Invalid format information in Vorlage" + csNumVarFormat;
                    throw new TextErstellungException(msg, null);
                }

                // keinen Wert uebergeben, so lange ordnungsgemaess weiter als  ok weiterfahren, hierdurch wird das Leerzeichenproblem behoben.
                if (csVal.Length == 0)
                {
                    // Empty values: formats 2 and 3 give "&nbsp", 4 gives nothing, 5 gives a dash,
                    // and all others format as 0. So "$13X$" with no value prints 0 with three
                    // decimals.
                    switch (format)
                    {
                        case TextErstellungVarFormat.FormatNoTausenderPLeerNbsp:
                        case TextErstellungVarFormat.FormatTausenderPunkteLeerNbsp:
                            return "&nbsp";
                        case TextErstellungVarFormat.FormatTausenderPunkteLeerLeer:
                            return string.Empty;
                        case TextErstellungVarFormat.FormatTausenderPunkteLeerStrich:
                            return "-";
                        default:
                            csVal = "0";
                            break;
                    }
                }

                // Values are parsed in the current culture, so a German system expects "1234,5"
                // rather than "1234.5".
                decimal toFormat = decimal.Parse(csVal, CultureInfo.CurrentCulture);
                string toFormatNum = "";

                // "N" adds group separators and "F" does not: under German culture, 1234,5 with
                // "12" gives "1.234,50" and with "02" gives "1234,50".
                switch (format)
                {
                    case TextErstellungVarFormat.FormatUndefined:
                    case TextErstellungVarFormat.FormatTausenderPunkte:
                    case TextErstellungVarFormat.FormatTausenderPunkteLeerNbsp:
                    case TextErstellungVarFormat.FormatTausenderPunkteLeerLeer:
                    case TextErstellungVarFormat.FormatTausenderPunkteLeerStrich:
                        toFormatNum = "N" + csNumVarFormat[1];
                        break;

                    case TextErstellungVarFormat.FormatNoTausenderPunkte:
                    case TextErstellungVarFormat.FormatNoTausenderPLeerNbsp:
                        toFormatNum = "F" + csNumVarFormat[1];
                        break;
                }

                ret = toFormat.ToString(toFormatNum, CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                string msg = "--> Number could not be formed: " + csVal + ", " + csNumVarFormat;
                throw new TextErstellungException(msg, ex);
            }
            return ret;
        }

        #endregion

        #region TextErstellung
        /// <summary>
        /// Ausgabe des Textes auf den Text mit den Bausteinen.
        /// </summary>
        /// <param name="bufferNachher">Der Vorlage Text, welcher zur Ausgabe auf die Datei verwendet wird.</param>
        /// <exception cref="TextErstellungException">Falscher Aufruf oder nicht erreichbare Datei.</exception>
        private void ResultTextAusgeben(ref string bufferNachher)
        {
            try
            {
                // A new file is created and written from scratch.
                if (!File.Exists(InputWerte.Ausgabe))
                {
                    Trace.Assert(true, "{0} does not exist.", InputWerte.Ausgabe);
                    streamAusgabe = File.CreateText(InputWerte.Ausgabe);
                }
                else
                {
                    StringBuilder endHtml = null;

                    // For an existing file that is appended to, its whole content minus every
                    // "</body>" and "</html>" is written back first, followed by the new text.
                    // Without appending, the file is overwritten.
                    if(InputWerte.IsAnfuegen)
                    {
                        endHtml = RemoveEndHtml( InputWerte.Ausgabe);
                    }

                    // append is false because any old content that is kept is rewritten from
                    // memory.
                    streamAusgabe = new StreamWriter(InputWerte.Ausgabe, false);
                    if (endHtml != null)
                    {
                        streamAusgabe.Write(endHtml.ToString());
                    }
                }
                streamAusgabe.Write(bufferNachher);
                streamAusgabe.Close();
            }
            catch (Exception ex)
            {
                string msg = "--> " + InputWerte.Ausgabe + " result could not be written.";
                throw new TextErstellungException(msg, ex);
            }
        }

        /// <summary>
        /// Reads the whole file and removes every "&lt;/body&gt;" and "&lt;/html&gt;", not only the
        /// last ones, so that the text written after it continues the body.
        /// </summary>
        private static StringBuilder RemoveEndHtml(string filename)
        {
            StringBuilder bufferNacher;
            // Datei öffen, falls nicht moeglich Ausnahme 
            using (var reader = new StreamReader(filename))
            {
                bufferNacher = new StringBuilder(reader.ReadToEnd());
            }
            bufferNacher.Replace("</body>", "");
            bufferNacher.Replace("</html>", "");
            return bufferNacher;
        }

        /// <summary>
        /// Holt das für das Format entsprechende Enum
        /// </summary>
        /// <param name="c">Das Zeichen, welches nach dem Dollarzeichen in der Vorlage steht.</param>
        /// <returns>Das Enum des Formats.</returns>
        private static TextErstellungVarFormat GetFormatEnum(char c)
        {
            // Any character other than "0" to "5" maps to valError, which FormatZahl formats with
            // "N".
            TextErstellungVarFormat enumFormat;
            switch (c)
            {
                case '0':
                    enumFormat = TextErstellungVarFormat.FormatNoTausenderPunkte;
                    break;
                case '1':
                    enumFormat = TextErstellungVarFormat.FormatTausenderPunkte;
                    break;
                case '2':
                    enumFormat = TextErstellungVarFormat.FormatNoTausenderPLeerNbsp;
                    break;
                case '3':
                    enumFormat = TextErstellungVarFormat.FormatTausenderPunkteLeerNbsp;
                    break;
                case '4':
                    enumFormat = TextErstellungVarFormat.FormatTausenderPunkteLeerLeer;
                    break;
                case '5':
                    enumFormat = TextErstellungVarFormat.FormatTausenderPunkteLeerStrich;
                    break;
                default:
                    enumFormat = TextErstellungVarFormat.FormatUndefined;
                    break;
            }

            return enumFormat;
        }

        #endregion

        #region Tabellen

        /// <summary>
        /// Fügt die Tabellen an den angebenen Stellen ein.
        /// </summary>
        /// <param name="bufferNachher">Der Vorlage Text</param>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Wertliste")]
            private void TabellenEinfuegen(ref string bufferNachher)
        {
            // sName holds the last table value, used for the error message.
            string csAssignedText = "";
            string sName = "";
            var textResult = new StringBuilder(bufferNachher);

            try
            {

                // Scanned copy; replacements go to textResult.
                string bufferVorlage = bufferNachher;
                int iStartPos = bufferVorlage.IndexOf("$99",System.StringComparison.CurrentCulture);

                if (iStartPos >= 0 && mapWerteListenPointerList == null)
                {
                    // Liste enthalten, aber keine Inhalte gesetzt.
                    Trace.Assert(false, "No values found for 99-lists");
                }

                while (iStartPos >= 0
                       && (iStartPos = bufferVorlage.IndexOf("$99", iStartPos, System.StringComparison.CurrentCulture)) >= 0)
                {
                    // END-Dollar wird gesucht.
                    int iEndPos = bufferVorlage.IndexOf('$', iStartPos + 3);
                    // $ davor ,99 und $ am Ende
                    string sValRepl = bufferVorlage.Substring(iStartPos, iEndPos - iStartPos + 1);
                    // For "$99POSTEN$", the name "POSTEN" is uppercased and looked up in mapS2S to
                    // get the table value.
                    string sBausteinName = bufferVorlage.Substring(iStartPos + 3, iEndPos - iStartPos - 3);
                    iStartPos = iEndPos + 1;
                    var sResult = new StringBuilder(1000);
                    sBausteinName = sBausteinName.ToUpper(CultureInfo.InvariantCulture);
                    // The table value, for example "$$ZEILE", has two roles: uppercased, it keys
                    // the row list, and without its first two characters it names the row block.
                    var csWertlistenName = (string) mapS2S[sBausteinName];
                    if (csWertlistenName != null)
                    {
                        sName = csWertlistenName;
                        csWertlistenName = csWertlistenName.ToUpper(CultureInfo.InvariantCulture);
                        var listenPointerZumabarbeiten =
                            (ArrayList) mapWerteListenPointerList[csWertlistenName];
                        if (listenPointerZumabarbeiten != null)
                        {
                            int iListengr = listenPointerZumabarbeiten.Count;

                            // For each row, block ZEILE is expanded with the row map and its
                            // number placeholders are filled from the same map; the results are
                            // joined in row order. An empty list gives an empty table.
                            for (int k = 0; k < iListengr; k++)
                            {
                                var val_map = (Hashtable) listenPointerZumabarbeiten[k];

                                sBausteinName = sName.Substring(2, sName.Length - 2);

                                sBausteinName = sBausteinName.ToUpper(CultureInfo.InvariantCulture);
                                TextbausteineEinfuegen(sBausteinName, val_map, ref csAssignedText);
                                WerteEinfuegen(val_map, ref csAssignedText);

                                sResult.Append(csAssignedText);
                                // Reset because TextbausteineEinfuegen writes this buffer only
                                // through ref.
                                csAssignedText = "";
                            }
                        }
                        else
                        {
                            // A table value without a row list is an error, unlike a missing table
                            // value.
                            string msg = "--> No member in Wertliste for table '" + csWertlistenName + "'";
                            throw new TextErstellungException(msg, null);
                        }
                    }
                    else
                    {
                        // An unknown table name is replaced by a logging marker or by nothing.
                        if (InputWerte.IsLogging == true)
                        {
                            sResult.Append("-----" + sValRepl + "------");
                        }
                        else
                        {
                            sResult.Append("");
                        }
                    }
                    // Replaces every occurrence of the table placeholder with the joined rows.
                    textResult.Replace(sValRepl, sResult.ToString());
                }
            }
            catch (Exception tExept)
            {
                string msg = "--> " + sName + " insert tables not possible.";
                throw new TextErstellungException(msg, tExept);
            }
            // Rückübertragen
            bufferNachher = textResult.ToString();
        }
        #endregion

        /// <summary>
        /// Maskiert die Werte der Map und aller Wertelisten.
        /// </summary>
        private void EscapeAndFormat()
        {
            // The global values are escaped first.
            EscapeAndFormat(mapS2S);

            if (mapWerteListenPointerList != null)
            {
                foreach (DictionaryEntry entry in mapWerteListenPointerList)
                {
                    var values = (ArrayList)entry.Value;

                    // Row maps are marked after escaping so that the same Hashtable object, if
                    // listed more than once, is not escaped twice, which would turn "&amp;" into
                    // "&amp;amp;".
                    foreach (Hashtable valueSet in values)
                    {
                        if (!valueSet.ContainsKey(KeyIsEscapedFlag))
                        {
                            EscapeAndFormat(valueSet);
                            valueSet.Add(KeyIsEscapedFlag, "true");
                        }
                    }
                }

                // A second pass removes the marks so that they do not stay in the row maps.
                foreach (DictionaryEntry entry in mapWerteListenPointerList)
                {
                    var values = (ArrayList)entry.Value;

                    foreach (Hashtable valueSet in values)
                    {
                        if(valueSet.ContainsKey(KeyIsEscapedFlag))
                        {
                            valueSet.Remove(KeyIsEscapedFlag);
                        }
                    }
                }
            }
        }

        private void EscapeAndFormat(Hashtable hashToEscape)
        {
            if (hashToEscape == null)
            {
                return;
            }

            // Entries are rebuilt from a clone because a Hashtable cannot be changed while it is
            // being enumerated.
            var clone = (Hashtable) hashToEscape.Clone();
            hashToEscape.Clear(); //Die Vorlage wird ersetzt, daher muss man sich bei einem Fehler nicht um wieder herstellen kümmern

            foreach (DictionaryEntry entry in clone)
            {
                if (entry.Value != null)
                {
                    var mStrValue = entry.Value.ToString();

                    // Values starting with "$$" stay raw because they refer to blocks or carry
                    // literal markup. All others are HTML-encoded and their "$" masked: "A&B $5"
                    // becomes "A&amp;B #Dol#lar#5".
                    if(mStrValue.IndexOf("$$",System.StringComparison.Ordinal) != 0 )
                    {
                        var strBuidler = new StringBuilder(mStrValue);
                        mStrValue = HttpUtility.HtmlEncode(strBuidler);
                        mStrValue = mStrValue.Replace("$", DollarEscapeReplacement);
                    }

                    hashToEscape.Add(entry.Key, mStrValue);
                }
                else
                {
                    // Null values become a logging marker or an empty string, so later lookups
                    // never see null.
                    hashToEscape.Add(entry.Key, InputWerte.IsLogging == true ? "--- Null-Wert ---" : string.Empty);
                }
            }
        }


        #region IDisposable Members

        /// <summary>
        /// Implemetiert IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Releases the output writer; there is no finalizer work to run afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Dupliziert die Werte pro Vorlage.
        /// </summary>
        /// <param name="werteListenPointerList">Map mit den gesammelten Werte, außer den Startbaustein können pro Vorlage unterschiedliche Bausteine existieren.</param>
        /// <returns><c>null</c> falls keine Wertelisten übergeben wurden, ansonsten eine umkopierte Map.</returns>
        private static Hashtable DuplicateWertePointerlist(Hashtable werteListenPointerList)
        {
            // Copies the outer map and each row list, and clones each row Hashtable, so that
            // escaping works on copies while keys and strings are shared. Entries that are not
            // ArrayLists of Hashtables make the casts throw.
            Hashtable mapDup = null;

            if (werteListenPointerList != null)
            {
                mapDup = new Hashtable();
                foreach (DictionaryEntry entry in werteListenPointerList)
                {
                    var valueArrayList = (ArrayList)entry.Value;
                    var arrayOfHashes = new ArrayList();
                    
                    foreach (var hashItem in valueArrayList.Cast<Hashtable>().Select(h => (Hashtable)h.Clone()))
                    {
                        arrayOfHashes.Add(hashItem);
                    }
                    
                    mapDup.Add(entry.Key, arrayOfHashes);
                }
            }

            return mapDup;
        }

        #region IDisposable Members

        /// <summary>
        /// Closes the output writer if one was opened; closing a writer already closed by
        /// ResultTextAusgeben has no further effect.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (streamAusgabe != null)
                {
                    streamAusgabe.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Exception für die Texterstellung. Literale Ausnahme kann man verwenden, da geschützt.
        /// </summary>
        [Serializable]
        internal class TextErstellungException : FrameworkException
        {
            /// <summary>
            /// Deserialization constructor required for a [Serializable] exception type.
            /// </summary>
            protected TextErstellungException(System.Runtime.Serialization.SerializationInfo si,
                                              System.Runtime.Serialization.StreamingContext sc)
                : base(si, sc)
            {
            }

            /// <summary>
            /// Passes the fixed code "ER50001" to FrameworkException together with the message and
            /// the cause.
            /// </summary>
            public TextErstellungException(string message, System.Exception ex)
                : base("ER50001", message, ex)
            {
            }
        }

    } // ENDE KLASSE ############################
}
