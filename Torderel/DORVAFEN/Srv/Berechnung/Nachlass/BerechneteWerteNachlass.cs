/*
 * Collects the results of an estate calculation into one Hashtable of string keys and string
 * values for the result pages. Each public Add method takes an amount or result object that was
 * already computed and stores the amount under a fixed key, formatted for the current culture. It
 * also stores a "TXT_NL_" key that points to a "$$NL_" text, mostly only when the amount is above
 * zero. The table is either a new one or the input's EingabewerteHash, so results can sit next to
 * the input values. Hashtable.Add rejects keys that are already present, so each method can run
 * only once per instance, but the methods can be called in any order. The define keeps the
 * conditional SuppressMessage attribute further down in the compiled metadata.
 */
#define CODE_ANALYSIS

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp;
using Torderel.Framework.Diagnostics;


namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlass
{
    /// <summary>
    /// An instance owns a single result table. The Add methods return nothing and never read each
    /// other's entries, so the caller decides which sections appear by choosing which methods to
    /// call. The result-object properties are plain holders that the caller fills; the Add methods
    /// get their values as arguments, and only MinimalResultAsMap reads two of the properties.
    /// </summary>
    public class BerechneteWerteNachlass : IBerechneteWerteNachlass 
    {
        #region Konstruktor 
        /// <summary>
        /// Initializes a new instance of the <see cref="BerechneteWerteNachlass"/> class.
        /// </summary>
        /// <param name="nachlassInput">The nachlass input.</param>
        public BerechneteWerteNachlass(INachlassInput nachlassInput)
        {
            // When nachlassInput is null, neither property is assigned, so BerechneteWerteHash
            // stays null. This constructor also never creates NachErbquoteZuVerteilenderNachlass,
            // even for a non-null input.
            if (nachlassInput != null)
            {
                // The input is kept so callers can reach it later; none of the Add methods read
                // this property, because the Anhang methods take their NachlassInput as an
                // argument.
                NachlassInput = nachlassInput;
                // Only the reference is assigned, so every result written later lands in the
                // input's own table. A key already stored there by the input side cannot be added
                // again by any Add method.
                BerechneteWerteHash = nachlassInput.EingabewerteHash;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BerechneteWerteNachlass"/> class.
        /// </summary>
        public BerechneteWerteNachlass()
        {
            // A new empty table, so this instance's results are kept apart from any input values.
            BerechneteWerteHash = new Hashtable();
            // Created up front so that MinimalResultAsMap finds a non-null object here; its amount
            // is whatever the default object holds until the caller replaces it.
            NachErbquoteZuVerteilenderNachlass = new NachlassNachErbquoteZuVerteilenderNachlass();
        }

        #endregion Konstruktor 

        #region neue Instanz-Variablen (abgeloest vom Konzept, wo Eigabewerte und Ergebnis getrennt liegen und die Zuordnung ueber den Schluessel geht (jetzt intern direkt)
        /// <summary>
        /// Gets the berechnete werte hash.
        /// </summary>
        /// <value>The berechnete werte hash.</value>
        public Hashtable BerechneteWerteHash { get; private set; }

        /// <summary>
        /// Gets the nachlass input.
        /// </summary>
        /// <value>The nachlass input.</value>
        public INachlassInput NachlassInput { get; private set; }
        #endregion

        #region Ergebnisse etc. aus dem alten Konzept
        /// <summary>
        /// Gets or sets the gesamtwertVerm.
        /// </summary>
        /// <value>The gesamtwertVerm.</value>
        public NachlassGesamtwertVerm GesamtwertVerm { get; set; }

        /// <summary>
        /// Gets or sets the gesamtwert der erblasserschulden.
        /// </summary>
        /// <value>The gesamtwert der erblasserschulden.</value>
        public NachlassGesamtwertDerErblasserschulden GesamtwertDerErblasserschulden { get; set; }

        /// <summary>
        /// Gets or sets the vorlaeufiger nettowert des nachlasses.
        /// </summary>
        /// <value>The vorlaeufiger nettowert des nachlasses.</value>
        public NachlassVorlaeufigerNettowertDesNachlasses VorlaeufigerNettowertDesNachlasses { get; set; }

        /// <summary>
        /// Gets or sets the vorlaeufiger nettowert des nachlasses VW.
        /// </summary>
        /// <value>The vorlaeufiger nettowert des nachlasses VW.</value>
        public decimal VorlaeufigerNettowertDesNachlassesVw { get; set; }

        /// <summary>
        /// Gets or sets the bestattungskosten.
        /// </summary>
        /// <value>The bestattungskosten.</value>
        public NachlassBestattungskosten Bestattungskosten { get; set; }

        /// <summary>
        /// Gets or sets the gueter zugewinnausgleich.
        /// </summary>
        /// <value>The gueter zugewinnausgleich.</value>
        public NachlassGueterZugewinnausgleich GueterZugewinnausgleich { get; set; }

        /// <summary>
        /// Gets or sets the pflichtteilsansprueche.
        /// </summary>
        /// <value>The pflichtteilsansprueche.</value>
        public NachlassPflichtteilsansprueche Pflichtteilsansprueche { get; set; }

        /// <summary>
        /// Gets or sets the nettowert des nachlasses.
        /// </summary>
        /// <value>The nettowert des nachlasses.</value>
        public NachlassNettowertDesNachlasses NettowertDesNachlasses { get; set; }

        /// <summary>
        /// Gets or sets the nach erbquote zu verteilender nachlass.
        /// </summary>
        /// <value>The nach erbquote zu verteilender nachlass.</value>
        public NachlassNachErbquoteZuVerteilenderNachlass NachErbquoteZuVerteilenderNachlass { get; set; }

        /// <summary>
        /// Gets or sets the nachlass fuer pflichtteilsanspruch.
        /// </summary>
        /// <value>The nachlass fuer pflichtteilsanspruch.</value>
        public decimal NachlassFuerPflichtteilsanspruch { get; set; }

        /// <summary>
        /// Saveguard for missing Sachvermächtnisse input.
        /// </summary>
        public decimal? SachvermaechtVw { get; set; }

        /// <summary>
        /// Gets the minimal hash table and is used to show estate of first 
        /// client on result page during the wizard.  
        /// </summary>
        /// <value>The minimal hash table, written as map.</value>
        public string MinimalResultAsMap
        {
            // Both NachErbquoteZuVerteilenderNachlass and NettowertDesNachlasses must be assigned
            // before this is read. The parameterless constructor only creates the first one, and
            // no constructor sets the second.
            get
            {
                // Builds two "marker;amount;" pairs with invariant formatting and zero decimals,
                // independent of the current culture. For example, 12345.6 and 9800.2 give
                // "dZuVerteilNachlassNA;12346;dNettowertNachlassNA;9800;". The decimal F0 format
                // rounds away from zero at .5, so 0.5 becomes "1".
                return string.Format(CultureInfo.InvariantCulture, "dZuVerteilNachlassNA;{0};", this.NachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw.ToString("F0", CultureInfo.InvariantCulture)) +
                       string.Format(CultureInfo.InvariantCulture, "dNettowertNachlassNA;{0};", this.NettowertDesNachlasses.NettowertDesNachlassesVw.ToString("F0", CultureInfo.InvariantCulture));
            }
        }

        #endregion Ergebnisse etc. aus dem alten Konzept

        /// <summary>
        /// Adds the string value to the hash.
        /// </summary>
        /// <param name="key">The hash key.</param>
        /// <param name="value">The value.</param>
        private void AddToHash(string key, string value)
        {
            // Hashtable.Add throws ArgumentException when the key is already present instead of
            // overwriting it, so a key can be written only once per table. If the table was left
            // null by the first constructor, this call fails with a null reference.
            this.BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Adds the decimal value to the hash.
        /// </summary>
        /// <param name="key">The hash key.</param>
        /// <param name="value">The value.</param>
        private void AddToHash(string key, decimal value)
        {
            // The current culture sets the decimal separator, and the decimal keeps its scale.
            // Under a German culture, 1234.50m is stored as "1234,50"; under an invariant culture
            // it is "1234.50". Values read back from the table therefore have to be parsed with
            // the same culture.
            var stValue = Convert.ToString(value, CultureInfo.CurrentCulture);
            // Only strings are stored, so all values in the table share one type whether they
            // began as text or as amounts.
            this.BerechneteWerteHash.Add(key, stValue);
        }

        /// <summary>
        /// Adds the berechnete werte zur Ueberschriften to hash.
        /// </summary>
        public void AddUeberschriftenToHash()
        {
            // These three headline markers are added on every call, with no amount and no
            // condition, so a second call on the same instance throws on the first of them.
            this.AddToHash("TXT_NL_TITELBERECHNUNGGESAMTWERTDESVERMOEGENS", "$$NL_TitelBerechnungGesamtwertDesVermoegens");
            this.AddToHash("TXT_NL_TITELBERECHNUNGNETTOWERTDESNACHLASSES", "$$NL_TitelBerechnungNettowertDesNachlasses");
            this.AddToHash("TXT_NL_HINWEISANDEREAUSWERTUNGEN", "$$NL_HinweisAndereAuswertungen");
        }


        /// <summary>
        /// Add InlLuf fields to hash table
        /// </summary>            
        /// <param name="inlLufOhneVzgdSatVw">The Vw result of InlLuf without vzgd sat.</param>        
        public void AddNachlassInlLufToHash(decimal inlLufOhneVzgdSatVw)
        {
            // Only a strictly positive amount adds the text marker. For 0 or a negative value the
            // table gets the amount key but no TXT_NL_INLLUF key, so the marker key, not the
            // amount, tells whether the line has content.
            if (inlLufOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_INLLUF", "$$NL_InlLuf");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlLufOhneVzgdSatVw", inlLufOhneVzgdSatVw);
        }

        /// <summary>
        /// Add EuewrLuf fields to hash table
        /// </summary>
        /// <param name="euewrLufOhneVzgdSatVw">The Vw result of EuewrLuf without vzgd sat.</param>        
        public void AddNachlassEuewrLufToHash(decimal euewrLufOhneVzgdSatVw)
        {
            // A negative input such as -250.75 leaves out the marker but still stores "-250,75"
            // (German culture) under EuewrLufOhneVzgdSatVw.
            if (euewrLufOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRLUF", "$$NL_EuewrLuf");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EuewrLufOhneVzgdSatVw", euewrLufOhneVzgdSatVw);

        }

        /// <summary>
        /// Add AuslLuf fields to hash table
        /// </summary>                        
        /// <param name="auslLufOhneVzgdSatVw">The Vw result of AuslLuf without vzgd sat.</param>        
        public void AddNachlassAuslLufToHash(decimal auslLufOhneVzgdSatVw)
        {
            // Both keys are fixed, so calling this twice fails on the amount key even when the
            // value is zero and no marker was written.
            if (auslLufOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_AUSLLUF", "$$NL_AuslLuf");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AuslLufOhneVzgdSatVw", auslLufOhneVzgdSatVw);
        }

        /// <summary>
        /// Add InlGrund fields to hash table
        /// </summary>                        
        /// <param name="inlGrundOhneVzgdSatVw">The Vw result of InlGrund without vzgd sat.</param>        
        public void AddNachlassInlGrundToHash(decimal inlGrundOhneVzgdSatVw)
        {
            // For 150000 the call leaves two entries: TXT_NL_INLGRUND mapped to "$$NL_InlGrund"
            // and InlGrundOhneVzgdSatVw mapped to "150000".
            if (inlGrundOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_INLGRUND", "$$NL_InlGrund");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlGrundOhneVzgdSatVw", inlGrundOhneVzgdSatVw);
        }

        /// <summary>
        /// Add EuewrGrund fields to hash table
        /// </summary>
        /// <param name="euewrGrundOhneVzgdSatVw">The Vw result of EuewrGrund without vzgd sat.</param>        
        public void AddNachlassEuewrGrundToHash(decimal euewrGrundOhneVzgdSatVw)
        {
            // The comparison is strict, so an amount of exactly 0.00 counts as empty and stores
            // only the amount string "0,00" under a German culture, keeping its two decimals.
            if (euewrGrundOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRGRUND", "$$NL_EuewrGrund");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EuewrGrundOhneVzgdSatVw", euewrGrundOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AuslGrund fields to hash table
        /// </summary>        
        /// <param name="auslGrundOhneVzgdSatVw">The Vw result of AuslGrund without vzgd sat.</param>        
        public void AddNachlassAuslGrundToHash(decimal auslGrundOhneVzgdSatVw)
        {
            // Same rule as the other land categories: the marker needs an amount above zero, and
            // the amount key exists after every call.
            if (auslGrundOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_AUSLGRUND", "$$NL_AuslGrund");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AuslGrundOhneVzgdSatVw", auslGrundOhneVzgdSatVw);
        }

        /// <summary>
        /// Add InlBetrieb fields to hash table
        /// </summary>        
        /// <param name="inlBetriebOhneVzgdSatVw">The Vw result of InlBetrieb without vzgd sat.</param>        
        public void AddNachlassInlBetriebToHash(decimal inlBetriebOhneVzgdSatVw)
        {
            // An amount of 0.01 is already enough to add the marker; the check does no rounding.
            if (inlBetriebOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_INLBETRIEB", "$$NL_InlBetrieb");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlBetriebOhneVzgdSatVw", inlBetriebOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AbfindBetrieb fields to hash table
        /// </summary>        
        /// <param name="abfindBetriebOhneVzgdSatVw">The Vw result of AbfindBetrieb without vzgd sat.</param>        
        public void AddNachlassAbfindBetriebToHash(decimal abfindBetriebOhneVzgdSatVw)
        {
            // The marker and amount keys use the "AbfindBetrieb" spelling, which the result side
            // has to match exactly because Hashtable keys compare case-sensitively.
            if (abfindBetriebOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_ABFINDBETRIEB", "$$NL_AbfindBetrieb");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AbfindBetriebOhneVzgdSatVw", abfindBetriebOhneVzgdSatVw);
        }

        /// <summary>
        /// Add EuewrBetrieb fields to hash table
        /// </summary>
        /// <param name="euewrBetriebOhneVzgdSatVw">The Vw result of EuewrBetrieb without vzgd sat.</param>        
        public void AddNachlassEuewrBetriebToHash(decimal euewrBetriebOhneVzgdSatVw)
        {
            // With 80000 the table holds TXT_NL_EUEWRBETRIEB and EuewrBetriebOhneVzgdSatVw =
            // "80000"; with -80000 it holds only the amount entry.
            if (euewrBetriebOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRBETRIEB", "$$NL_EuewrBetrieb");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EuewrBetriebOhneVzgdSatVw", euewrBetriebOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AuslBetrieb fields to hash table
        /// </summary>        
        /// <param name="auslBetriebOhneVzgdSatVw">The Vw result of AuslBetrieb without vzgd sat.</param>        
        public void AddNachlassAuslBetriebToHash(decimal auslBetriebOhneVzgdSatVw)
        {
            // The amount is stored whatever its sign, so a negative value still reaches the table
            // even though its marker is left out.
            if (auslBetriebOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_AUSLBETRIEB", "$$NL_AuslBetrieb");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AuslBetriebOhneVzgdSatVw", auslBetriebOhneVzgdSatVw);
        }

        /// <summary>
        /// Add InlNiNoAnt fields to hash table
        /// </summary>                        
        /// <param name="inlNiNoAntVwOhneVzgdSatVw">The Vw result of InlNiNoAnt without vzgd sat.</param>        
        public void AddNachlassInlNiNoAntToHash(decimal inlNiNoAntVwOhneVzgdSatVw)
        {
            // The stored key is "InlNiNoAntOhneVzgdSatVw", without the inner "Vw" of the parameter
            // name; lookups must use the key spelling.
            if (inlNiNoAntVwOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_INLNINOANT", "$$NL_InlNiNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlNiNoAntOhneVzgdSatVw", inlNiNoAntVwOhneVzgdSatVw);
        }

        /// <summary>
        /// Add EuewrNiNoAnt fields to hash table
        /// </summary>
        /// <param name="euewrNiNoAntOhneVzgdSatVw">The Vw result of EuewrNiNoAnt without vzgd sat.</param>        
        public void AddNachlassEuewrNiNoAntToHash(decimal euewrNiNoAntOhneVzgdSatVw)
        {
            // A zero amount writes only EuewrNiNoAntOhneVzgdSatVw; the TXT_NL_EUEWRNINOANT key
            // appears only for values above zero.
            if (euewrNiNoAntOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRNINOANT", "$$NL_EuewrNiNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EuewrNiNoAntOhneVzgdSatVw", euewrNiNoAntOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AuslNiNoAnt fields to hash table
        /// </summary>
        /// <param name="auslNiNoAntOhneVzgdSatVw">The Vw result of AuslNiNoAnt without vzgd sat.</param>        
        public void AddNachlassAuslNiNoAntToHash(decimal auslNiNoAntOhneVzgdSatVw)
        {
            // Same rule as the inland and EU/EEA variants; only the key names differ.
            if (auslNiNoAntOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_AUSLNINOANT", "$$NL_AuslNiNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AuslNiNoAntOhneVzgdSatVw", auslNiNoAntOhneVzgdSatVw);

        }

        /// <summary>
        /// Add AbfindNiNoAnt fields to hash table
        /// </summary>        
        /// <param name="abfindNiNoAntVwOhneVzgdSatVw">The Vw result of AbfindNiNoAnt without vzgd sat.</param>        
        public void AddNachlassAbfindNiNoAntToHash(decimal abfindNiNoAntVwOhneVzgdSatVw)
        {
            // The key drops the inner "Vw" of the parameter name and is stored as
            // "AbfindNiNoAntOhneVzgdSatVw".
            if (abfindNiNoAntVwOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_ABFINDNINOANT", "$$NL_AbfindNiNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AbfindNiNoAntOhneVzgdSatVw", abfindNiNoAntVwOhneVzgdSatVw);
        }

        /// <summary>
        /// Add InlNoAnt fields to hash table
        /// </summary>                
        /// <param name="inlNoAntVwOhneVzgdSatVw">The Vw result of InlNoAnt without vzgd sat.</param>        
        public void AddNachlassInlNoAntToHash(decimal inlNoAntVwOhneVzgdSatVw)
        {
            // As with InlNiNoAnt, the amount key is "InlNoAntOhneVzgdSatVw" and does not follow
            // the parameter's spelling.
            if (inlNoAntVwOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_INLNOANT", "$$NL_InlNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlNoAntOhneVzgdSatVw", inlNoAntVwOhneVzgdSatVw);
        }

        /// <summary>
        /// Add EuewrNoAnt fields to hash table
        /// </summary>        
        /// <param name="euewrNoAntOhneVzgdSatVw">The Vw result of EuewrNoAnt without vzgd sat.</param>        
        public void AddNachlassEuewrNoAntToHash(decimal euewrNoAntOhneVzgdSatVw)
        {
            // For 5000.5 under a German culture, the table gets TXT_NL_EUEWRNOANT and
            // EuewrNoAntOhneVzgdSatVw = "5000,5".
            if (euewrNoAntOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRNOANT", "$$NL_EuewrNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EuewrNoAntOhneVzgdSatVw", euewrNoAntOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AuslNoAnt fields to hash table
        /// </summary>                
        /// <param name="auslAuslNoAntOhneVzgdSatVw">The Vw result of AuslNoAnt without vzgd sat.</param>        
        public void AddNachlassAuslNoAntToHash(decimal auslAuslNoAntOhneVzgdSatVw)
        {
            // The amount goes under "AuslNoAntOhneVzgdSatVw" whatever the parameter is called; the
            // marker again needs a value above zero.
            if (auslAuslNoAntOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_AUSLNOANT", "$$NL_AuslNoAnt");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AuslNoAntOhneVzgdSatVw", auslAuslNoAntOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Wertpapi fields to hash table
        /// </summary>
        /// <param name="inlWertpapiVwOhneVzgdSatVw">The Vw result of InlWertpapi without vzgd sat.</param>
        /// <param name="auslWertpapiVwOhneVzgdSatVw">The Vw result of AuslWertpapi without vzgd sat.</param>              
        public void AddNachlassWertpapiToHash(decimal inlWertpapiVwOhneVzgdSatVw, decimal auslWertpapiVwOhneVzgdSatVw)
        {
            // The marker depends on the sum of both parts, not on each part. With inland 300 and
            // foreign -100, the sum 200 adds TXT_NL_WERTPAPI, and three amounts are stored: 300,
            // -100 and 200. With 100 and -100, only the three amounts appear, the last being 0.
            if (inlWertpapiVwOhneVzgdSatVw + auslWertpapiVwOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_WERTPAPI", "$$NL_Wertpapi");
            }

            // always added to hash table for show in result page.
            this.AddToHash("InlWertpapiOhneVzgdSatVw", inlWertpapiVwOhneVzgdSatVw);

            // always added to hash table for show in result page.
            this.AddToHash("AuslWertpapiOhneVzgdSatVw", auslWertpapiVwOhneVzgdSatVw);

            // always added to hash table for show in result page.
            this.AddToHash("WertpapiOhneVzgdSatVw", inlWertpapiVwOhneVzgdSatVw + auslWertpapiVwOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Kapforder fields to hash table
        /// </summary>        
        /// <param name="kapforderOhneVzgdSatVw">The Vw result of Kapforder without vzgd sat.</param>        
        public void AddNachlassKapforderToHash(decimal kapforderOhneVzgdSatVw)
        {
            // Single-amount category; an amount of 0 or less stores KapforderOhneVzgdSatVw alone.
            if (kapforderOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_KAPFORDER", "$$NL_Kapforder");
            }

            // always added to hash table for show in result page.
            this.AddToHash("KapforderOhneVzgdSatVw", kapforderOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Versicher fields to hash table
        /// </summary>        
        /// <param name="versicherOhneVzgdSatVw">The Vw result of Versicher without vzgd sat.</param>        
        public void AddNachlassVersicherToHash(decimal versicherOhneVzgdSatVw)
        {
            // For 12000 both TXT_NL_VERSICHER and VersicherOhneVzgdSatVw = "12000" are stored.
            if (versicherOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_VERSICHER", "$$NL_Versicher");
            }

            // always added to hash table for show in result page.
            this.AddToHash("VersicherOhneVzgdSatVw", versicherOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Renten fields to hash table
        /// </summary>                
        /// <param name="rentenOhneVzgdSatVw">The Vw result of Renten without vzgd sat.</param>        
        public void AddNachlassRentenToHash(decimal rentenOhneVzgdSatVw)
        {
            // The marker appears only for positive amounts; the amount string is written in every
            // case.
            if (rentenOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_RENTEN", "$$NL_Renten");
            }

            // always added to hash table for show in result page.
            this.AddToHash("RentenOhneVzgdSatVw", rentenOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Zahlmit fields to hash table
        /// </summary>
        /// <param name="zahlmitOhneVzgdSatVw">The Vw result of Zahlmit without vzgd sat.</param>        
        public void AddNachlassZahlmitToHash(decimal zahlmitOhneVzgdSatVw)
        {
            // A value like 999.999 keeps all three decimals in the stored string, since no
            // rounding is applied before formatting.
            if (zahlmitOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_ZAHLMIT", "$$NL_Zahlmit");
            }

            // always added to hash table for show in result page.
            this.AddToHash("ZahlmitOhneVzgdSatVw", zahlmitOhneVzgdSatVw);
        }

        /// <summary>
        /// Add Edelmet fields to hash table
        /// </summary>                
        /// <param name="edelmetOhneVzgdSatVw">The Vw result of Edelmet without vzgd sat.</param>        
        public void AddNachlassEdelmetToHash(decimal edelmetOhneVzgdSatVw)
        {
            // Same positive-only marker rule; the amount key EdelmetOhneVzgdSatVw is written on
            // every call.
            if (edelmetOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_EDELMET", "$$NL_Edelmet");
            }

            // always added to hash table for show in result page.
            this.AddToHash("EdelmetOhneVzgdSatVw", edelmetOhneVzgdSatVw);
        }

        /// <summary>
        ///  Add Hausrat fields to hash table
        /// </summary>        
        /// <param name="hausratOhneVzgdSatVw">The Vw result of Hausrat without vzgd sat.</param>        
        public void AddNachlassHausratToHash(decimal hausratOhneVzgdSatVw)
        {
            // With 0 only HausratOhneVzgdSatVw = "0" is added, and TXT_NL_HAUSRAT stays absent.
            if (hausratOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_HAUSRAT", "$$NL_Hausrat");
            }

            // always added to hash table for show in result page.
            this.AddToHash("HausratOhneVzgdSatVw", hausratOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AndBeweglKoperlGgst fields to hash table
        /// </summary>        
        /// <param name="andBeweglKoperlGgstOhneVzgdSatVw">The Vw result of AndBeweglKoperlGgst without vzgd sat.</param>        
        public void AddNachlassAndBeweglKoerperlGgstToHash(decimal andBeweglKoperlGgstOhneVzgdSatVw)
        {
            // Both keys use the "Koerperl" spelling, unlike the parameter, so the result side must
            // look up "AndBeweglKoerperlGgstOhneVzgdSatVw".
            if (andBeweglKoperlGgstOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_ANDBEWEGLKOERPERLGGST", "$$NL_AndBeweglKoerperlGgst");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AndBeweglKoerperlGgstOhneVzgdSatVw", andBeweglKoperlGgstOhneVzgdSatVw);
        }

        /// <summary>
        /// Add AndGgst1312 fields to hash table
        /// </summary>        
        /// <param name="andGgst1312OhneVzgdSatVw">The Vw result of AndGgst1312 without vzgd sat.</param>        
        public void AddNachlassAndGgst1312ToHash(decimal andGgst1312OhneVzgdSatVw)
        {
            // The digits belong to the key names as they stand; positive amounts add
            // TXT_NL_ANDGGST1312 next to the amount.
            if (andGgst1312OhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_ANDGGST1312", "$$NL_AndGgst1312");
            }

            // always added to hash table for show in result page.
            this.AddToHash("AndGgst1312OhneVzgdSatVw", andGgst1312OhneVzgdSatVw);
        }

        /// <summary>
        /// Add Rechte fields to hash table
        /// </summary>                
        /// <param name="rechteOhneVzgdSatVw">The Vw result of Rechte without vzgd sat.</param>        
        public void AddNachlassRechteToHash(decimal rechteOhneVzgdSatVw)
        {
            // Last single-category asset method; same rule of a conditional marker and an amount
            // written on every call.
            if (rechteOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_RECHTE", "$$NL_Rechte");
            }

            // always added to hash table for show in result page.
            this.AddToHash("RechteOhneVzgdSatVw", rechteOhneVzgdSatVw);
        }

        /// <summary>
        /// Add gesamtwertVerm fields to hash table
        /// </summary>        
        /// <param name="resultGesamtwertVerm">The result  gesamtwertVerm.</param>        
        public void AddNachlassGesamtwertVermToHash(INachlassGesamtwertVerm resultGesamtwertVerm)
        {
            // A null result writes nothing at all, not even the section title, so the page data
            // then has no total-assets block.
            if (resultGesamtwertVerm != null)
            {
                // Exactly one of the two total keys is stored next to the title: the "Mit" variant
                // for a positive total, and the "Ohne" variant for 0 or a negative total. For
                // example, a total of 0 stores TXT_NL_GESAMTWERTVERMOHNESUMMENSTRICH.
                if (resultGesamtwertVerm.GesamtwertVermVw > 0m)
                {
                    // put string with summation lines for result page
                    this.AddToHash("TXT_NL_TITEL_WERTVERMOEGEN", "$$NL_Titel_WertVermoegen");
                    // Stored only in the positive branch; the key differs from the one in the else
                    // branch, so a consumer checks for whichever key is present.
                    this.AddToHash("TXT_NL_GESAMTWERTVERMMITSUMMENSTRICH", "$$NL_GesamtwertVermMitSummenstrich");
                }
                else
                {
                    // put string without summation lines for result page
                    this.AddToHash("TXT_NL_TITEL_WERTVERMOEGEN", "$$NL_Titel_WertVermoegen");
                    // Written only when the total is 0 or less, as the counterpart of the key
                    // above.
                    this.AddToHash("TXT_NL_GESAMTWERTVERMOHNESUMMENSTRICH", "$$NL_GesamtwertVermOhneSummenstrich");
                }

                // put string for optional empty line on output
                if (resultGesamtwertVerm.UebrVermVw > 0m)
                {
                    // A positive UebrVermVw adds two markers at once, its own text and an
                    // empty-line marker; with 0 neither is present.
                    this.AddToHash("TXT_NL_UEBRVERM", "$$NL_UebrVerm");
                    this.AddToHash("TXT_NL_LEERZEILE", "$$NL_Leerzeile");
                }

                // always added to hash table for show in result page.
                this.AddToHash("UebrVermVw", resultGesamtwertVerm.UebrVermVw);

                // always added to hash table for show in result page.
                this.AddToHash("GesamtwertVermVw", resultGesamtwertVerm.GesamtwertVermVw);
            }
        }

        /// <summary>
        /// Add Schuld InlGrund fields to hash table
        /// </summary>
        /// <param name="resultSchuldInlGrund">The result SchuldInlGrund.</param>        
        public void AddNachlassSchuldInlGrundToHash(INachlassSchuldInlGrund resultSchuldInlGrund)
        {
            // A null object means no debt entries for this category, and no amount key either,
            // unlike the asset methods that take plain decimals.
            if (resultSchuldInlGrund != null)
            {
                // Inside a non-null result, the rule matches the asset methods: a marker only for
                // amounts above zero, and the amount in every case.
                if (resultSchuldInlGrund.SchuldInlGrundOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDINLGRUND", "$$NL_SchuldInlGrund");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldInlGrundOhneVzgdSatVw", resultSchuldInlGrund.SchuldInlGrundOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld EuewrGrund fields to hash table
        /// </summary>        
        /// <param name="resultSchuldEuewrGrund">The result SchuldEuewrGrund.</param>        
        public void AddNachlassSchuldEuewrGrundToHash(INachlassSchuldEuewrGrund resultSchuldEuewrGrund)
        {
            // Null is skipped quietly; nothing is written.
            if (resultSchuldEuewrGrund != null)
            {
                // For a debt of 40000 the table gets TXT_NL_SCHULDEUEWRGRUND and
                // SchuldEuewrGrundOhneVzgdSatVw = "40000".
                if (resultSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDEUEWRGRUND", "$$NL_SchuldEuewrGrund");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldEuewrGrundOhneVzgdSatVw", resultSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld AuslGrund fields to hash table
        /// </summary>        
        /// <param name="resultSchuldAuslGrund">The result SchuldAuslGrund.</param>        
        public void AddNachlassSchuldAuslGrundToHash(INachlassSchuldAuslGrund resultSchuldAuslGrund)
        {
            // Unlike the sibling debt methods, which skip a null result, this one passes the
            // argument to Guard.ArgumentNotNull before anything is written.
            Guard.ArgumentNotNull(resultSchuldAuslGrund, "resultSchuldAuslGrund");
            // The amount is read straight from the argument; a positive value adds the marker, and
            // 0 or less stores just the amount.
            if (resultSchuldAuslGrund.SchuldAuslGrundOhneVzgdSatVw > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDAUSLGRUND", "$$NL_SchuldAuslGrund");
            }

            // always added to hash table for show in result page.
            this.AddToHash("SchuldAuslGrundOhneVzgdSatVw", resultSchuldAuslGrund.SchuldAuslGrundOhneVzgdSatVw);

        }

        /// <summary>
        /// Add Schuld InlNiNoAnt fields to hash table
        /// </summary>
        /// <param name="resultSchuldInlNiNoAnt">The result SchuldInlNiNoAnt.</param>        
        public void AddNachlassSchuldInlNiNoAntToHash(INachlassSchuldInlNiNoAnt resultSchuldInlNiNoAnt)
        {
            // Null leaves the table unchanged for this category.
            if (resultSchuldInlNiNoAnt != null)
            {
                // The marker needs a strictly positive debt; a debt of 0 stores only the amount
                // string.
                if (resultSchuldInlNiNoAnt.SchuldInlNiNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDINLNINOANT", "$$NL_SchuldInlNiNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldInlNiNoAntOhneVzgdSatVw", resultSchuldInlNiNoAnt.SchuldInlNiNoAntOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld EuewrNiNoAnt fields to hash table
        /// </summary>        
        /// <param name="resultSchuldEuewrNiNoAnt">The result SchuldEuewrNiNoAnt.</param>        
        public void AddNachlassSchuldEuewrNiNoAntToHash(INachlassSchuldEuewrNiNoAnt resultSchuldEuewrNiNoAnt)
        {
            // A null result writes neither key.
            if (resultSchuldEuewrNiNoAnt != null)
            {
                // A value of -10 stores only SchuldEuewrNiNoAntOhneVzgdSatVw = "-10"; the marker
                // is absent.
                if (resultSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDEUEWRNINOANT", "$$NL_SchuldEuewrNiNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldEuewrNiNoAntOhneVzgdSatVw", resultSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld AuslNiNoAnt fields to hash table
        /// </summary>        
        /// <param name="resultSchuldAuslNiNoAnt">The result SchuldAuslNiNoAnt.</param>        
        public void AddNachlassSchuldAuslNiNoAntToHash(INachlassSchuldAuslNiNoAnt resultSchuldAuslNiNoAnt)
        {
            // A null result is skipped.
            if (resultSchuldAuslNiNoAnt != null)
            {
                // Same threshold as the other debt categories; the amount key appears only when
                // the object is non-null.
                if (resultSchuldAuslNiNoAnt.SchuldAuslNiNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDAUSLNINOANT", "$$NL_SchuldAuslNiNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldAuslNiNoAntOhneVzgdSatVw", resultSchuldAuslNiNoAnt.SchuldAuslNiNoAntOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld InlNoAnt fields to hash table
        /// </summary>
        /// <param name="resultSchuldInlNoAnt">The result SchuldInlNoAnt.</param>        
        public void AddNachlassSchuldInlNoAntToHash(INachlassSchuldInlNoAnt resultSchuldInlNoAnt)
        {
            // Nothing is written for a null result.
            if (resultSchuldInlNoAnt != null)
            {
                // For 2500 both TXT_NL_SCHULDINLNOANT and the amount are stored.
                if (resultSchuldInlNoAnt.SchuldInlNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDINLNOANT", "$$NL_SchuldInlNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldInlNoAntOhneVzgdSatVw", resultSchuldInlNoAnt.SchuldInlNoAntOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Schuld EuewrNoAnt fields to hash table
        /// </summary>        
        /// <param name="resultSchuldEuewrNoAnt">The result SchuldEuewrNoAnt.</param>        
        public void AddNachlassSchuldEuewrNoAntToHash(INachlassSchuldEuewrNoAnt resultSchuldEuewrNoAnt)
        {
            // A null result leaves both keys absent.
            if (resultSchuldEuewrNoAnt != null)
            {
                // The positive-only marker rule applies here as well.
                if (resultSchuldEuewrNoAnt.SchuldEuewrNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDEUEWRNOANT", "$$NL_SchuldEuewrNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldEuewrNoAntOhneVzgdSatVw", resultSchuldEuewrNoAnt.SchuldEuewrNoAntOhneVzgdSatVw);
            }
        }


        /// <summary>
        /// Add SchuldAuslNoAnt fields to hash table
        /// </summary>        
        /// <param name="resultSchuldAuslNoAnt">The result SchuldAuslNoAnt.</param>        
        public void AddNachlassSchuldAuslNoAntToHash(INachlassSchuldAuslNoAnt resultSchuldAuslNoAnt)
        {
            // A null result skips the category entirely.
            if (resultSchuldAuslNoAnt != null)
            {
                // Amounts of 0 or less store just SchuldAuslNoAntOhneVzgdSatVw.
                if (resultSchuldAuslNoAnt.SchuldAuslNoAntOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDAUSLNOANT", "$$NL_SchuldAuslNoAnt");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldAuslNoAntOhneVzgdSatVw", resultSchuldAuslNoAnt.SchuldAuslNoAntOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add SchuldAndBeweglKoerperlGgst fields to hash table
        /// </summary>        
        /// <param name="resultSchuldAndBeweglKoerperlGgst">The result SchuldAndBeweglKoerperlGgst.</param>        
        public void AddNachlassSchuldAndBeweglKoerperlGgstToHash(INachlassSchuldAndBeweglKoerperlGgst resultSchuldAndBeweglKoerperlGgst)
        {
            // A null result adds nothing.
            if (resultSchuldAndBeweglKoerperlGgst != null)
            {
                // The marker key uses the same "Koerperl" spelling as the matching asset key.
                if (resultSchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDANDBEWEGLKOERPERLGGST", "$$NL_SchuldAndBeweglKoerperlGgst");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldAndBeweglKoerperlGgstOhneVzgdSatVw", resultSchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add SchuldAndGgst1312 fields to hash table
        /// </summary>        
        /// <param name="resultSchuldAndGgst1312">The result SchuldAndGgst1312.</param>        
        public void AddNachlassSchuldAndGgst1312ToHash(INachlassSchuldAndGgst1312 resultSchuldAndGgst1312)
        {
            // A null result is skipped.
            if (resultSchuldAndGgst1312 != null)
            {
                // A positive debt adds TXT_NL_SCHULDANDGGST1312 beside the amount.
                if (resultSchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDANDGGST1312", "$$NL_SchuldAndGgst1312");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldAndGgst1312OhneVzgdSatVw", resultSchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add SchuldSonstige fields to hash table
        /// </summary>        
        /// <param name="resultSchuldSonstige">The result SchuldSonstige.</param>        
        public void AddNachlassSchuldSonstigeToHash(INachlassSchuldSonstige resultSchuldSonstige)
        {
            // A null result writes neither key.
            if (resultSchuldSonstige != null)
            {
                // For 750.25 under a German culture, the stored amount is "750,25" and the marker
                // is present.
                if (resultSchuldSonstige.SchuldSonstigeOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_SCHULDSONSTIGE", "$$NL_SchuldSonstige");
                }

                // always added to hash table for show in result page.
                this.AddToHash("SchuldSonstigeOhneVzgdSatVw", resultSchuldSonstige.SchuldSonstigeOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Lasten fields to hash table
        /// </summary>                   
        /// <param name="resultLasten">The result Lasten.</param>        
        public void AddNachlassLastenToHash(INachlassLasten resultLasten)
        {
            // A null result is skipped.
            if (resultLasten != null)
            {
                // Same rule: the marker needs an amount above zero, and the amount key exists for
                // every non-null result.
                if (resultLasten.LastenOhneVzgdSatVw > 0m)
                {
                    this.AddToHash("TXT_NL_LASTEN", "$$NL_Lasten");
                }

                // always added to hash table for show in result page.
                this.AddToHash("LastenOhneVzgdSatVw", resultLasten.LastenOhneVzgdSatVw);
            }
        }

        /// <summary>
        /// Add Erblasserschulden fields to hash table
        /// </summary>        
        /// <param name="resultErblasserschulden">The result erblasserschulden.</param>        
        public void AddNachlassErblasserschuldenToHash(INachlassErblasserschulden resultErblasserschulden)
        {
            // For a non-null result the title marker and the amount are written whatever the
            // value, so only a null argument leaves this section out.
            if (resultErblasserschulden != null)
            {
                // always added to hash table for show in result page.
                this.AddToHash("TXT_NL_TITELERBLASSERSCHULDEN", "$$NL_TitelErblasserschulden");

                // Both branches store the same key and value, so TXT_NL_ENDEERBLASSERSCHULDEN is
                // in the table whether the debt total is positive, zero or negative.
                if (resultErblasserschulden.ErblasserschuldenVw > 0m)
                {
                    // put string with result according to on countries for result page
                    this.AddToHash("TXT_NL_ENDEERBLASSERSCHULDEN", "$$NL_EndeErblasserschulden");
                }
                else
                {
                    // put string with result according to on countries for result page
                    this.AddToHash("TXT_NL_ENDEERBLASSERSCHULDEN", "$$NL_EndeErblasserschulden");
                }

                // always added to hash table for show in result page.
                this.AddToHash("ErblasserschuldenVw", resultErblasserschulden.ErblasserschuldenVw);
            }
        }

        /// <summary>
        /// Add VorlNettowertDesNachlasses fields to hash table
        /// </summary>
        /// <param name="resultVorlNettowertDesNachlasses">The result VorlNettowertDesNachlasses.</param>        
        public void AddNachlassVorlNettowertDesNachlassesToHash(decimal resultVorlNettowertDesNachlasses)
        {
            // A positive preliminary net value adds its marker. A negative one, such as -3000 when
            // debts exceed assets, stores only VorlNettowertDesNachlassesVw = "-3000".
            if (resultVorlNettowertDesNachlasses > 0m)
            {
                this.AddToHash("TXT_NL_VORLNETTOWERTDESNACHLASSES", "$$NL_VorlNettowertDesNachlasses");
            }

            // always added to hash table for show in result page.
            this.AddToHash("VorlNettowertDesNachlassesVw", resultVorlNettowertDesNachlasses);
        }

        /// <summary>
        /// Add GueterZugewinnausgleich fields to hash table
        /// </summary>        
        /// <param name="resultGueterZugewinnausgleich">The result GueterZugewinnausgleich.</param>        
        public void AddNachlassGueterZugewinnausgleichToHash(NachlassGueterZugewinnausgleich resultGueterZugewinnausgleich)
        {
            // Both conditions must hold before anything is written, and && stops at a null object
            // before reading its amount. A zero or negative balance writes no keys at all.
            if ((resultGueterZugewinnausgleich != null) && (resultGueterZugewinnausgleich.GueterZugewinnausgleichVw > 0m))
            {
                this.AddToHash("TXT_NL_GUETERAUSGLEICH", "$$NL_Gueterausgleich");

                // Unlike most categories, the amount key exists only together with the marker, so
                // a missing GueterZugewinnausgleichVw means no positive balance, or no result
                // object was passed.
                this.AddToHash("GueterZugewinnausgleichVw", resultGueterZugewinnausgleich.GueterZugewinnausgleichVw);
            }
        }

        /// <summary>
        /// Add Pflichtteil fields to hash table
        /// </summary>        
        /// <param name="resultPflichtteil">The result Pflichtteil.</param>        
        public void AddNachlassPflichtteilToHash(INachlassPflichtteilsansprueche resultPflichtteil)
        {
            // A null result writes nothing; otherwise PflichtteilGesamtVw is stored, even for 0.
            if (resultPflichtteil != null)
            {
                // The marker needs a positive total of claims; for 0 only the amount key appears.
                if (resultPflichtteil.PflichtteilsanspruecheGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_PFLICHTTEIL", "$$NL_Pflichtteil");
                }

                // always added to hash table for show in result page.
                this.AddToHash("PflichtteilGesamtVw", resultPflichtteil.PflichtteilsanspruecheGesamtVw);
            }
        }

        /// <summary>
        /// Add NettowertDesNachlasses fields to hash table
        /// </summary>        
        /// <param name="resultNettowertDesNachlasses">The result NettowertDesNachlasses.</param>        
        public void AddNachlassNettowertDesNachlassesToHash(INachlassNettowertDesNachlasses resultNettowertDesNachlasses)
        {
            // For any non-null result both markers and the amount are stored, with no check on the
            // value; a negative net value is stored as is.
            if (resultNettowertDesNachlasses != null)
            {
                // always added to hash table for show in result page - the output will be triggered according to the country.
                this.AddToHash("TXT_NL_ENDENETTOWERTDESNACHLASSES", "$$NL_EndeNettowertDesNachlasses");


                // always added to hash table for show in result page - the output will be triggered according to the country.
                this.AddToHash("TXT_NL_NETTOWERTDESNACHLASSES", "$$NL_NettowertDesNachlasses");

                // always added to hash table for show in result page.
                this.AddToHash("NettowertDesNachlassesVw", resultNettowertDesNachlasses.NettowertDesNachlassesVw);
            }
        }

        /// <summary>
        /// Add Sachvermaecht fields to hash table
        /// </summary>        
        /// <param name="resultSachvermaecht">The result Sachvermaecht.</param>        
        public void AddNachlassSachvermaechtToHash(decimal? resultSachvermaecht)
        {
            // A null value skips both keys. Any non-null value, including 0 or a negative one,
            // adds both the marker and the amount.
            if (resultSachvermaecht != null)
            {
                this.AddToHash("TXT_NL_SACHVERMAECHT", "$$NL_Sachvermaecht");
                // The cast is safe here only because of the null check above; it converts the
                // nullable to its decimal value.
                this.AddToHash("SachvermaechtGesamtVw", (decimal)resultSachvermaecht);
            }
        }

        /// <summary>
        /// Add Sachvermaecht LUF fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtLufAnhangToHash(NachlassInput nachlassInput)
        {
            // The input is passed to Guard.ArgumentNotNull first; the reads below use
            // nachlassInput and its Vw members without further checks.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Each category adds its marker and its amount together, and only when Vm is above
            // zero. Unlike the asset methods, the amount key is missing for 0, so consumers must
            // allow for its absence.
            if (nachlassInput.InlLufVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLLUFVM", "$$NL_InlLufVm");
                this.AddToHash("InlLufVmVw", nachlassInput.InlLufVw.Vm);
            }

            // Checked independently of the inland value; both, one or neither of the two blocks
            // may be written.
            if (nachlassInput.EuewrLufVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRLUFVM", "$$NL_EuewrLufVm");
                this.AddToHash("EuewrLufVmVw", nachlassInput.EuewrLufVw.Vm);
            }

            // For a Vm of 20000 this adds TXT_NL_AUSLLUFVM and AuslLufVmVw = "20000"; for 0
            // nothing is added.
            if (nachlassInput.AuslLufVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_AUSLLUFVM", "$$NL_AuslLufVm");
                this.AddToHash("AuslLufVmVw", nachlassInput.AuslLufVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Betrieb fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtBetriebAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs before any table write, so no partial set of entries is
            // written for this argument.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The four business categories are tested one after another and each writes its own
            // pair of keys; together they add between zero and eight entries.
            if (nachlassInput.InlBetriebVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLBETRIEBVM", "$$NL_InlBetriebVm");
                this.AddToHash("InlBetriebVmVw", nachlassInput.InlBetriebVw.Vm);
            }

            // Independent of the inland check above; only this category's Vm decides.
            if (nachlassInput.EuewrBetriebVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRBETRIEBVM", "$$NL_EuewrBetriebVm");
                this.AddToHash("EuewrBetriebVmVw", nachlassInput.EuewrBetriebVw.Vm);
            }

            // A negative Vm, like 0, writes nothing here.
            if (nachlassInput.AuslBetriebVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_AUSLBETRIEBVM", "$$NL_AuslBetriebVm");
                this.AddToHash("AuslBetriebVmVw", nachlassInput.AuslBetriebVw.Vm);
            }

            // The input property is AbfindungBetriebVw, but the keys use the shorter
            // "AbfindBetrieb" form, in line with the asset key AbfindBetriebOhneVzgdSatVw.
            if (nachlassInput.AbfindungBetriebVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_ABFINDBETRIEBVM", "$$NL_AbfindBetriebVm");
                this.AddToHash("AbfindBetriebVmVw", nachlassInput.AbfindungBetriebVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Grund fields to hash table
        /// </summary>       
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtGrundAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is called on the input before the three property-category
            // checks.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The marker and amount are written as a pair only for a positive Vm; with 0 neither
            // key exists.
            if (nachlassInput.InlGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLGRUNDVM", "$$NL_InlGrundVm");
                this.AddToHash("InlGrundVmVw", nachlassInput.InlGrundVw.Vm);
            }

            // Tested separately, so the EU/EEA pair can appear without the inland pair.
            if (nachlassInput.EuewrGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRGRUNDVM", "$$NL_EuewrGrundVm");
                this.AddToHash("EuewrGrundVmVw", nachlassInput.EuewrGrundVw.Vm);
            }

            // For a Vm of 1500.5 under a German culture, AuslGrundVmVw holds "1500,5".
            if (nachlassInput.AuslGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_AUSLGRUNDVM", "$$NL_AuslGrundVm");
                this.AddToHash("AuslGrundVmVw", nachlassInput.AuslGrundVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Nino Ant fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtNiNoAntAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is applied to the input before reading any Vm.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Up to four independent blocks follow, each adding a pair of keys only for a positive
            // Vm.
            if (nachlassInput.InlNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLNINOANTVM", "$$NL_InlNiNoAntVm");
                this.AddToHash("InlNiNoAntVmVw", nachlassInput.InlNiNoAntVw.Vm);
            }

            // Does not depend on the inland result above.
            if (nachlassInput.EuewrNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRNINOANTVM", "$$NL_EuewrNiNoAntVm");
                this.AddToHash("EuewrNiNoAntVmVw", nachlassInput.EuewrNiNoAntVw.Vm);
            }

            // Zero or negative leaves this pair out entirely.
            if (nachlassInput.AuslNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_AUSLNINOANTVM", "$$NL_AuslNiNoAntVm");
                this.AddToHash("AuslNiNoAntVmVw", nachlassInput.AuslNiNoAntVw.Vm);
            }

            // The input property AbfindungNiNoAntVw maps to keys with the shorter "AbfindNiNoAnt"
            // spelling.
            if (nachlassInput.AbfindungNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_ABFINDNINOANTVM", "$$NL_AbfindNiNoAntVm");
                this.AddToHash("AbfindNiNoAntVmVw", nachlassInput.AbfindungNiNoAntVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht NoAnt fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtNoAntAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs first, as in the other Anhang methods.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // As in the other Anhang methods, marker and amount are written together or not at
            // all.
            if (nachlassInput.InlNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLNOANTVM", "$$NL_InlNoAntVm");
                this.AddToHash("InlNoAntVmVw", nachlassInput.InlNoAntVw.Vm);
            }

            // Tested separately; any combination of the three blocks can result.
            if (nachlassInput.EuewrNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EUEWRNOANTVM", "$$NL_EuewrNoAntVm");
                this.AddToHash("EuewrNoAntVmVw", nachlassInput.EuewrNoAntVw.Vm);
            }

            // For a Vm of 400 this adds TXT_NL_AUSLNOANTVM and AuslNoAntVmVw = "400".
            if (nachlassInput.AuslNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_AUSLNOANTVM", "$$NL_AuslNoAntVm");
                this.AddToHash("AuslNoAntVmVw", nachlassInput.AuslNoAntVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Wertpapi fields to hash table
        /// </summary>                
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtWertpapiAnhangToHash(NachlassInput nachlassInput)
        {
            // The input is passed to Guard.ArgumentNotNull before its two securities values are
            // read.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Inland and foreign Vm are tested as a sum and stored as one combined amount. For
            // example, 700 and -200 give one entry, "500", while 200 and -200 write nothing.
            if (nachlassInput.InlWertpapiVw.Vm + nachlassInput.AuslWertpapiVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_INLUNDAUSLWERTPAPIVM", "$$NL_InlUndAuslWertpapiVm");
                // The sum is computed a second time here; no separate inland or foreign amount is
                // stored for this section.
                this.AddToHash("InlUndAuslWertpapiVmVw", nachlassInput.InlWertpapiVw.Vm + nachlassInput.AuslWertpapiVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Kapforder fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtKapforderAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is applied to nachlassInput first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // For a Vm of 0 nothing is added; for 250 both keys are added.
            if (nachlassInput.KapforderVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_KAPFORDERVM", "$$NL_KapforderVm");
                this.AddToHash("KapforderVmVw", nachlassInput.KapforderVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Versicher fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtVersicherAnhangToHash(NachlassInput nachlassInput)
        {
            // Same Guard call on the input before any write.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The pair is written only when Vm is above zero.
            if (nachlassInput.VersicherVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_VERSICHERVM", "$$NL_VersicherVm");
                this.AddToHash("VersicherVmVw", nachlassInput.VersicherVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Renten fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtRentenAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is called on the input first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // A negative Vm is treated like zero and writes nothing.
            if (nachlassInput.RentenVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_RENTENVM", "$$NL_RentenVm");
                this.AddToHash("RentenVmVw", nachlassInput.RentenVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Zahlmit fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>
        public void AddNachlassSachvermaechtZahlmitAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs on the input before the check.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The marker and amount appear together for a positive Vm.
            if (nachlassInput.ZahlmitVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_ZAHLMITVM", "$$NL_ZahlmitVm");
                this.AddToHash("ZahlmitVmVw", nachlassInput.ZahlmitVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Edelmet fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtEdelmetAnhangToHash(NachlassInput nachlassInput)
        {
            // The input goes through Guard.ArgumentNotNull first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Only a Vm above zero writes the EdelmetVm pair.
            if (nachlassInput.EdelmetVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_EDELMETVM", "$$NL_EdelmetVm");
                this.AddToHash("EdelmetVmVw", nachlassInput.EdelmetVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Hausrat fields to hash table
        /// </summary>
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtHausratAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is applied before reading HausratVw.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // For 0.01 the pair is written; the test is strict with no rounding.
            if (nachlassInput.HausratVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_HAUSRATVM", "$$NL_HausratVm");
                this.AddToHash("HausratVmVw", nachlassInput.HausratVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht AndBeweglKoerperlGgst fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtAndBeweglKoerperlGgstAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is called on the input.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The pair uses the "Koerperl" spelling, matching the input property name here.
            if (nachlassInput.AndBeweglKoerperlGgstVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_ANDBEWEGLKOERPERLGGSTVM", "$$NL_AndBeweglKoerperlGgstVm");
                this.AddToHash("AndBeweglKoerperlGgstVmVw", nachlassInput.AndBeweglKoerperlGgstVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht AndGgst1312 fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtAndGgst1312AnhangToHash(NachlassInput nachlassInput)
        {
            // The input is passed to Guard.ArgumentNotNull first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Writes the marker and the amount only for a positive Vm.
            if (nachlassInput.AndGgst1312Vw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_ANDGGST1312VM", "$$NL_AndGgst1312Vm");
                this.AddToHash("AndGgst1312VmVw", nachlassInput.AndGgst1312Vw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Rechte fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSachvermaechtRechteAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs before any write.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Last asset-side Anhang method; the same paired, positive-only rule applies.
            if (nachlassInput.RechteVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_RECHTEVM", "$$NL_RechteVm");
                this.AddToHash("RechteVmVw", nachlassInput.RechteVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Schuld Grund fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtGrundAnhangToHash(NachlassInput nachlassInput)
        {
            // The debt-side Anhang methods also send the input to Guard.ArgumentNotNull before
            // reading it.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Debt Vm values go through the same strict positive test; each pair of keys is added
            // only when its own value is above zero.
            if (nachlassInput.SchuldInlGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDINLGRUNDVM", "$$NL_SchuldInlGrundVm");
                this.AddToHash("SchuldInlGrundVmVw", nachlassInput.SchuldInlGrundVw.Vm);
            }

            // Independent of the inland debt result above.
            if (nachlassInput.SchuldEuewrGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDEUEWRGRUNDVM", "$$NL_SchuldEuewrGrundVm");
                this.AddToHash("SchuldEuewrGrundVmVw", nachlassInput.SchuldEuewrGrundVw.Vm);
            }

            // For a Vm of 9000 this adds TXT_NL_SCHULDAUSLGRUNDVM and SchuldAuslGrundVmVw =
            // "9000".
            if (nachlassInput.SchuldAuslGrundVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDAUSLGRUNDVM", "$$NL_SchuldAuslGrundVm");
                this.AddToHash("SchuldAuslGrundVmVw", nachlassInput.SchuldAuslGrundVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht InlNiNoAnt fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtNiNoAntAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs on the input first. Unlike the asset-side NiNoAnt method,
            // no severance category is checked here.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Marker and amount are written as a pair, or neither is written.
            if (nachlassInput.SchuldInlNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDINLNINOANTVM", "$$NL_SchuldInlNiNoAntVm");
                this.AddToHash("SchuldInlNiNoAntVmVw", nachlassInput.SchuldInlNiNoAntVw.Vm);
            }

            // Tested on its own, regardless of the inland result.
            if (nachlassInput.SchuldEuewrNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDEUEWRNINOANTVM", "$$NL_SchuldEuewrNiNoAntVm");
                this.AddToHash("SchuldEuewrNiNoAntVmVw", nachlassInput.SchuldEuewrNiNoAntVw.Vm);
            }

            // A zero or negative Vm leaves this pair out.
            if (nachlassInput.SchuldAuslNiNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDAUSLNINOANTVM", "$$NL_SchuldAuslNiNoAntVm");
                this.AddToHash("SchuldAuslNiNoAntVmVw", nachlassInput.SchuldAuslNiNoAntVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Nino Ant fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtNoAntAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs on the input before any read.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // For a Vm of 600 this writes both the marker and SchuldInlNoAntVmVw = "600".
            if (nachlassInput.SchuldInlNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDINLNOANTVM", "$$NL_SchuldInlNoAntVm");
                this.AddToHash("SchuldInlNoAntVmVw", nachlassInput.SchuldInlNoAntVw.Vm);
            }

            // Independent block; only this category's own Vm matters.
            if (nachlassInput.SchuldEuewrNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDEUEWRNOANTVM", "$$NL_SchuldEuewrNoAntVm");
                this.AddToHash("SchuldEuewrNoAntVmVw", nachlassInput.SchuldEuewrNoAntVw.Vm);
            }

            // Nothing is added unless Vm is above zero.
            if (nachlassInput.SchuldAuslNoAntVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDAUSLNOANTVM", "$$NL_SchuldAuslNoAntVm");
                this.AddToHash("SchuldAuslNoAntVmVw", nachlassInput.SchuldAuslNoAntVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Schuld AndBeweglKoerperlGgst fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtAndBeweglKoerperlGgstAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is applied to the input first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // Writes the pair only for a positive Vm.
            if (nachlassInput.SchuldAndBeweglKoerperlGgstVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDANDBEWEGLKOERPERLGGSTVM", "$$NL_SchuldAndBeweglKoerperlGgstVm");
                this.AddToHash("SchuldAndBeweglKoerperlGgstVmVw", nachlassInput.SchuldAndBeweglKoerperlGgstVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Schuld AndGgst1312 fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtAndGgst1312AnhangToHash(NachlassInput nachlassInput)
        {
            // The input goes through Guard.ArgumentNotNull before the check.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // A Vm of 0 or less writes nothing for this category.
            if (nachlassInput.SchuldAndGgst1312Vw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SCHULDANDGGST1312VM", "$$NL_SchuldAndGgst1312Vm");
                this.AddToHash("SchuldAndGgst1312VmVw", nachlassInput.SchuldAndGgst1312Vw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht SonstigeSchulden fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtSonstigeSchuldenAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull runs first.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The input property SonstigeSchuldenVw feeds keys named "SonstigeSchuldenVm…", unlike
            // the non-Anhang method, which uses "SchuldSonstige…".
            if (nachlassInput.SonstigeSchuldenVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_SONSTIGESCHULDENVM", "$$NL_SonstigeSchuldenVm");
                this.AddToHash("SonstigeSchuldenVmVw", nachlassInput.SonstigeSchuldenVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Lasten fields to hash table
        /// </summary>        
        /// <param name="nachlassInput">The nachlass input.</param>        
        public void AddNachlassSchuldSachvermaechtLastenAnhangToHash(NachlassInput nachlassInput)
        {
            // Guard.ArgumentNotNull is called on the input before it is read.
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // The pair is written only when the Vm of the encumbrances is above zero.
            if (nachlassInput.LastenVw.Vm > 0m)
            {
                this.AddToHash("TXT_NL_LASTENVM", "$$NL_LastenVm");
                this.AddToHash("LastenVmVw", nachlassInput.LastenVw.Vm);
            }
        }

        /// <summary>
        /// Add Sachvermaecht Zwischensummen und Nettowert fields to hash table
        /// </summary>        
        /// <param name="sachvermaechtnisseVermoegen">The Sachvermaechtnisse Vermoegen.</param>
        /// <param name="sachvermaechtnisseSchulden">The Sachvermaechtnisse Schulden.</param>
        /// <param name="nettowertDerSachvermaechtnisse">The nettowertDerSachvermaechtnisse</param>   
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "nettowertDerSachvermaechtnisse")]
        public void AddNachlassSachvermaechtTitelZwischensummeUndNettowert(decimal sachvermaechtnisseVermoegen, decimal sachvermaechtnisseSchulden, decimal nettowertDerSachvermaechtnisse)
        {
            // hier auf Ausgabe patchen, da immer gehasht auch bei Betraegen = 0
            // Sachlich ok, da von der Praesentationsseite immer beide Zeilen mit Ueberschr. und Endemarkierung aufgenommen sind.
            if (sachvermaechtnisseSchulden > 0m || sachvermaechtnisseVermoegen > 0m)
            {
                // The three overview markers appear if either total is positive. For example,
                // assets 0 and debts 500 still add them, along with the debt block below.
                this.AddToHash("TXT_NL_TITELUEBERSICHTSACHVERMAECHT", "$$NL_TitelUebersichtSachvermaecht");
                this.AddToHash("TXT_NL_ENDEUEBERSICHTSACHVERMAECHT", "$$NL_EndeUebersichtSachvermaecht");
                this.AddToHash("TXT_NL_EINZELNEBERECHNUNGEN", "$$NL_EinzelneBerechnungen");
            }

            // hier auf Ausgabe patchen, da immer gehasht auch bei Betraegen = 0
            // Sachlich ok, da von der Praesentationsseite immer beide Zeilen mit Ueberschr. und Endemarkierung aufgenommen sind.
            if (sachvermaechtnisseVermoegen > 0m)
            {
                // With assets of 0 the assets block and its amount key are missing entirely, even
                // if the debt block is present.
                this.AddToHash("TXT_NL_TITELUEBERSICHTSACHVERMAECHTVERMOEGEN", "$$NL_TitelUebersichtSachvermaechtVermoegen");
                this.AddToHash("TXT_NL_ENDEUEBERSICHTSACHVERMAECHTVERMOEGEN", "$$NL_EndeUebersichtSachvermaechtVermoegen");
                this.AddToHash("SachvermaechtVermoegenVw", sachvermaechtnisseVermoegen);
            }

            // hier auf Ausgabe patchen, da immer gehasht auch bei Betraegen = 0
            // Sachlich ok, da von der Praesentationsseite immer beide Zeilen mit Ueberschr. und Endemarkierung aufgenommen sind.
            if (sachvermaechtnisseSchulden > 0m)
            {
                // For debts of 500 this block adds its title and end markers and
                // SachvermaechtSchuldenVw = "500"; 0 or less adds nothing.
                this.AddToHash("TXT_NL_TITELUEBERSICHTSACHVERMAECHTSCHULDEN", "$$NL_TitelUebersichtSachvermaechtSchulden");
                this.AddToHash("TXT_NL_ENDEUEBERSICHTSACHVERMAECHTSCHULDEN", "$$NL_EndeUebersichtSachvermaechtSchulden");
                this.AddToHash("SachvermaechtSchuldenVw", sachvermaechtnisseSchulden);
            }
        }

        /// <summary>
        /// Add AndVermaecht fields to hash table
        /// </summary>        
        /// <param name="resultAndereVermaechtnisse">The result AndVermaecht.</param>
        public void AddNachlassAndVermaechtToHash(decimal? resultAndereVermaechtnisse)
        {
            // A null value adds nothing; a value of 0 adds only AndVermaechtGesamtVw = "0".
            if (resultAndereVermaechtnisse != null)
            {
                // The comparison on a nullable decimal is lifted, but the value is already known
                // to be non-null here, so it is a plain positive test.
                if (resultAndereVermaechtnisse > 0m)
                {
                    this.AddToHash("TXT_NL_ANDVERMAECHT", "$$NL_AndVermaecht");
                }

                // always added to hash table - for hash key completeness.
                this.AddToHash("AndVermaechtGesamtVw", (decimal)resultAndereVermaechtnisse);
            }        
        }

        /// <summary>
        /// Add Auflagen fields to hash table
        /// </summary>    
        /// <param name="resultAuflagen">The result Auflagen.</param>
        public void AddNachlassAuflagenToHash(decimal? resultAuflagen)
        {
            // Same handling as other bequests: null is skipped, and any non-null value stores its
            // amount.
            if (resultAuflagen != null)
            {
                // The marker needs a value strictly above zero; for -100 only AuslagenGesamtVw
                // would be stored.
                if (resultAuflagen > 0m)
                {
                    this.AddToHash("TXT_NL_AUFLAGEN", "$$NL_Auflagen");
                }

                // always added to hash table - for hash key completeness.
                this.AddToHash("AuflagenGesamtVw", (decimal)resultAuflagen);
            }
        }

        /// <summary>
        /// Add Erbfallkosten fields to hash table
        /// </summary>        
        /// <param name="resultErbfallkosten">The result Erbfallkosten.</param>        
        public void AddNachlassErbfallkostenToHash(INachlassBestattungskosten resultErbfallkosten)
        {
            // A null result skips the whole cost section, including the two title markers and all
            // seven amounts.
            if (resultErbfallkosten != null)
            {
                // Each of the five cost kinds gets its own positive-only marker, tested
                // separately, so any subset of the five can appear.
                if (resultErbfallkosten.BestattungskostenGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_BESTATTUNGSKOSTEN", "$$NL_Bestattungskosten");
                }

                // Independent of the burial total above; a monument cost alone adds just this
                // marker.
                if (resultErbfallkosten.GrabdenkmalGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_GRABDENKMAL", "$$NL_Grabdenkmal");
                }

                // Only the GrabpflegeGesamtVw total is tested here, not the capitalized figure
                // that is stored further down.
                if (resultErbfallkosten.GrabpflegeGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_GRABPFLEGE", "$$NL_Grabpflege");
                }

                // NachlasskostenGesamtVw is tested here for its own marker and again below to
                // choose between the two end markers.
                if (resultErbfallkosten.NachlasskostenGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_NACHLASSKOSTEN", "$$NL_Nachlasskosten");
                }

                // A positive reimbursement total adds its own marker, no matter what the other
                // costs are.
                if (resultErbfallkosten.KostenersatzGesamtVw > 0m)
                {
                    this.AddToHash("TXT_NL_KOSTENERSATZ", "$$NL_Kostenersatz");
                }

                // always added to hash table for show in result page.
                this.AddToHash("TXT_NL_ERFASSTEERBFALLKOSTEN", "$$NL_ErfassteErbfallkosten");

                // always added to hash table for show in result page.
                this.AddToHash("TXT_NL_TITELERBFALLKOSTEN", "$$NL_TitelErbfallkosten");

                // Exactly one of two different end keys is stored: TXT_NL_ENDEERBFALLKOSTEN when
                // estate costs are positive, and TXT_NL_ENDEERBFALLKOSTEN2 otherwise. For estate
                // costs of 0 with burial costs of 3000, the "2" key is the one stored.
                if (resultErbfallkosten.NachlasskostenGesamtVw > 0m)
                {
                    // put string with result according to on countries for result page
                    this.AddToHash("TXT_NL_ENDEERBFALLKOSTEN", "$$NL_EndeErbfallkosten");
                }
                else
                {
                    // put string with result according to on countries for result page
                    this.AddToHash("TXT_NL_ENDEERBFALLKOSTEN2", "$$NL_EndeErbfallkosten2");
                }

                // always added to hash table for show in result page.
                this.AddToHash("BestattungskostenGesamtVw", resultErbfallkosten.BestattungskostenGesamtVw);

                // always added to hash table for show in result page.
                this.AddToHash("GrabdenkmalGesamtVw", resultErbfallkosten.GrabdenkmalGesamtVw);

                // always added to hash table for show in result page.
                this.AddToHash("GrabpflegeGesamtVw", resultErbfallkosten.GrabpflegeGesamtVw);

                // always added to hash table for show in result page.
                this.AddToHash("GrabpflegeKapitalisiertVw", resultErbfallkosten.GrabpflegeKapitalisiertVw);

                // always added to hash table for show in result page.
                this.AddToHash("NachlasskostenGesamtVw", resultErbfallkosten.NachlasskostenGesamtVw);

                // always added to hash table for show in result page.
                this.AddToHash("KostenersatzGesamtVw", resultErbfallkosten.KostenersatzGesamtVw);

                // always added to hash table for show in result page.
                this.AddToHash("ErfassteErbfallkostenVw", resultErbfallkosten.ErfassteErbfallkostenVw);

            }
        }

        /// <summary>
        /// Add NachErbquoteZuVerteilenderNachlass fields to hash table
        /// </summary>
        /// <param name="resultNachErbquoteZuVerteilenderNachlass">The result NachErbquoteZuVerteilenderNachlass.</param>        
        public void AddNachlassNachErbquoteZuVerteilenderNachlass(INachlassNachErbquoteZuVerteilenderNachlass resultNachErbquoteZuVerteilenderNachlass)
        {
            // A null result writes nothing for this section.
            if (resultNachErbquoteZuVerteilenderNachlass != null)
            {
                // Only the title depends on a positive amount. For 0 the end marker and the amount
                // are still stored.
                if (resultNachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw > 0m)
                {
                    this.AddToHash("TXT_NL_TITELNACHERBQUOTEZUVERTEILENDERNACHLASS", "$$NL_TitelNachErbquoteZuVerteilenderNachlass");
                }

                // Added for every non-null result, even when the title above was left out.
                this.AddToHash("TXT_NL_ENDENACHERBQUOTEZUVERTEILENDERNACHLASS", "$$NL_EndeNachErbquoteZuVerteilenderNachlass");

                // always added to hash table for show in result page.
                this.AddToHash("NachErbquoteZuVerteilenderNachlassVw", resultNachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw);
            }
        }

        /// <summary>
        /// Add NachlassFuerPflichtteilsanspruch fields to hash table
        /// </summary>        
        /// <param name="nachlassFuerPflichtteilsanspruch">The nachlass für Pflichtteilsanspruch.</param>        
        /// <param name="bestattungskosten">The bestattungskosten.</param>        
        /// <param name="gueterrechtlicherZugewinnausgleich">The gueterrechtlicher zugewinnausgleich.</param>        
        /// <param name="IsAusschlagungEhatte">Ist der Usschlagende auch der Ehepartner?</param>        
        public void AddNachlassFuerPflichtteilsanspruch(decimal nachlassFuerPflichtteilsanspruch, NachlassBestattungskosten bestattungskosten, decimal gueterrechtlicherZugewinnausgleich, bool IsAusschlagungEhatte)
        {
            // bestattungskosten is passed to Guard.ArgumentNotNull before its totals are read; the
            // decimal and bool arguments have no null case.
            Guard.ArgumentNotNull(bestattungskosten, "bestattungskosten");
            // These three markers are added on every call, so a second call on the same instance
            // throws on the first of them.
            AddToHash("TXT_NL_TITELBERECHNUNGWERTDESNACHLASSESFUERDENPFLICHTTEILSANSPRUCH4", "$$NL_TitelBerechnungWertDesNachlassesFuerDenPflichtteilsanspruch4");
            AddToHash("TXT_NL_VORLAEUFIGERNETTOWERTDESNACHLASSES4", "$$NL_VorlaeufigerNettowertDesNachlasses4");
            AddToHash("TXT_NL_ENDENACHLASSFUERPFLICHTTEILSANSPRUCH4", "$$NL_EndeNachlassFuerPflichtteilsanspruch4");

            // The marker needs a positive burial total; no burial amount is stored by this method.
            if (bestattungskosten.BestattungskostenGesamtVw > 0m)
            {
                AddToHash("TXT_NL_BEERDIGUNGSKOSTEN4", "$$NL_Beerdigungskosten4");
            }

            // A positive reimbursement total adds only its marker; the amount itself is not stored
            // here.
            if (bestattungskosten.KostenersatzGesamtVw > 0m)
            {
                AddToHash("TXT_NL_ERSTATTUNGFUERBEERDIGUNGSKOSTEN4", "$$NL_ErstattungFuerBeerdigungskosten4");
            }

            // The non-short-circuit & evaluates both sides, with the same result as && here. The
            // block needs a positive balance and a true flag. For example, a balance of 20000 with
            // the flag false adds nothing.
            if ((gueterrechtlicherZugewinnausgleich > 0m) & (IsAusschlagungEhatte))
            {
                AddToHash("TXT_NL_GUETERRECHTLICHERZUGEWINNAUSGLEICH4", "$$NL_GueterrechtlicherZugewinnausgleich4");
                // This key exists only inside the block, so its absence means either no positive
                // balance or a false flag.
                AddToHash("GueterrechtlicherZugewinnausgleichFuerPflichtteil", gueterrechtlicherZugewinnausgleich);
            }

            // always added to hash table for show in result page.
            AddToHash("NachlassFuerPflichtteilsanspruchVw", nachlassFuerPflichtteilsanspruch);
        }
    }
}
