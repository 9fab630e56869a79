/*
 * Builds one key/value table of report entries for the document's calculation. Each Add method
 * takes amounts the caller has already computed, formats them as text in the current culture and
 * stores them under fixed keys. For most amounts it also writes a label entry, whose value is a
 * "$$"-prefixed text key, but only when the amount (or the sum of its parts) is above zero; the
 * total methods instead always write one of two labels, MitStrich or OhneStrich. All entries go
 * through Hashtable.Add, so each key can be written only once per instance: calling a method
 * twice, or two methods that share a key, throws an ArgumentException. The table is the only state
 * the methods share, and the caller decides which methods run and in what order.
 */
using System;
using System.Globalization;
using System.Collections;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.PersZuwendBelast
{
    /// <summary>
    /// VerwaltungsKlasse fuer die Berechnete Werte
    /// </summary>
    public class BerechneteWertePersZuwendBelast : IBerechneteWertePersZuwendBelast
    {
        /// <summary>
        /// Ergebnis im Format Key/Value
        /// </summary>
        public Hashtable BerechneteWerteHash { get; private set; }

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="BerechneteWertePersZuwendBelast"/> <br/>
        /// ein.
        /// </summary>
        public BerechneteWertePersZuwendBelast()
        {
            // Starts with an empty table, so a collision can only come from calling a method twice
            // or from two methods that write the same key.
            BerechneteWerteHash = new Hashtable();
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="BerechneteWertePersZuwendBelast"/> <br/>
        /// ein.
        /// </summary>
        ///<param name="persZuwendBelastInput">Input</param>
        public BerechneteWertePersZuwendBelast(IPersZuwendBelastInput persZuwendBelastInput)
        {
            // With a null input this constructor leaves BerechneteWerteHash null, and the first
            // Add call on the instance then fails with a NullReferenceException instead of writing
            // an entry.
            if (persZuwendBelastInput != null)
            {
                // Reuses the table that the input exposes as EingabewerteHash instead of creating
                // a new one, so computed entries are added next to the input entries already in
                // it; any key already present there makes the matching Add call throw.
                BerechneteWerteHash = persZuwendBelastInput.EingabewerteHash;
            }
        }

        /// <summary>
        /// This and the following properties only hold result objects and amounts for callers;
        /// assigning them writes nothing into BerechneteWerteHash, because only the Add methods
        /// below put entries into the table, and they take their values as arguments.
        /// </summary>
        public PersZuwendBelastSachverhalt Sachverhalt { get; set; }

        public PersZuwendBelastAnteilDesErwerbersAmNachlass AnteilDesErwerbersAmNachlass { get; set; }

        public PersZuwendBelastGesamtwertSachvermaechtnisse GesamtwertSachvermaechtnisse { get; set; }

        public PersZuwendBelastZuLeistendeAuflagen ZuLeistendeAuflagen { get; set; }

        public PersZuwendBelastErwerbAusVermaechtUndAuflagen ErwerbAusVermaechtUndAuflagen { get; set; }

        public PersZuwendBelastGesamtwertAusVerteilungsuebersicht GesamtwertAusVerteilungsuebersicht { get; set; }

        public PersZuwendBelastRentenEinzelerf RentenEinzelerf { get; set; }

        public PersZuwendBelastVersicherUndRentenAusEinzelerf VersicherUndRentenAusEinzelerf { get; set; }

        /// <summary>
        /// Property type and property name are spread over two lines; it is an ordinary
        /// auto-property like the others.
        /// </summary>
        public PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses
                                        ZuwendungenAusVerfuegungenAusserhalbDesNachlasses { get; set; }

        public PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen GesamtSchuldenAusDirektenVerfuegungen { get; set; }

        /// <summary>
        /// Plain decimal that stays 0 until a caller assigns it;
        /// AddPersZuwendBelastGeltendGemachterPflichtteilToHash takes its amount as a parameter and
        /// does not read this property.
        /// </summary>
        public decimal GeltendGemachterPflichtteilVw { get; set; }

        /// <summary>
        /// Like GeltendGemachterPflichtteilVw, this amount reaches the table only when a caller
        /// passes it to AddPersZuwendBelastGueterrechtlicherZugewinnToHash.
        /// </summary>
        public decimal GueterrechtlicherZugewinnausgleich { get; set; }

        public PersZuwendBelastSonstigeErwerbeEinzelerf SonstigeErwerbeEinzelerf { get; set; }

        public PersZuwendBelastGesamtwertBesondereErwerbe GesamtwertBesondereErwerbe { get; set; }

        public PersZuwendBelastAndereVermaechtnisseEinzelerf AndereVermaechtnisseEinzelerf { get; set; }

        /// <summary>
        /// Decimal defaulting to 0; the amount that is reported under PBesondereAufwendungenVw
        /// comes from the parameter of AddPersZuwendBelastBesAufwendungenDesErwerbersToHash, not
        /// from here.
        /// </summary>
        public decimal PBesAufwendungenVw { get; set; }

        #region Private Methode

        /// <summary>
        /// Stores a ready-made string, used here for the label entries. Hashtable.Add throws
        /// ArgumentException when the key already exists, so every key in this class can be written
        /// once per instance.
        /// </summary>
        private void AddToHash(string key, string value)
        {
            BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Formats the amount with the current thread culture before storing it, so the table holds
        /// only strings, and the same amount can read differently under different cultures.
        /// </summary>
        private void AddToHash(string key, decimal value)
        {
            // Convert.ToString on a decimal uses general formatting without group separators and
            // keeps the decimal's scale: 1234.50m gives "1234,50" under a culture with a comma
            // decimal separator and "1234.50" under the invariant culture; negative amounts keep
            // their minus sign.
            string decString = Convert.ToString(value, CultureInfo.CurrentCulture);
            BerechneteWerteHash.Add(key, decString);
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Writes the fixed section headings and titles without any condition, unlike the amount
        /// methods; because it uses Add, it can run only once per instance, and it throws if a
        /// table passed in through the constructor already holds any of these keys.
        /// </summary>
        public void AddUeberschriftenToHash()
        {
            AddToHash("TXT_PZB_KOPFANTEILDESERWERBERSAMNACHLASS", "$$PZB_KopfAnteilDesErwerbersAmNachlass");
            AddToHash("TXT_PZB_KOPFERWERBAUSVERMAECHTUNDAUFLAGEN", "$$PZB_KopfErwerbAusVermaechtUndAuflagen");
            AddToHash("TXT_PZB_KOPFZUWENDUNGAUSSERHALBDESNACHLASSES", "$$PZB_KopfZuwendungAusserhalbDesNachlasses");
            AddToHash("TXT_PZB_KOPFBESONDEREERWERBE", "$$PZB_KopfBesondereErwerbe");
            AddToHash("TXT_PZB_KOPFBESAUFWENDUNGEN", "$$PZB_KopfBesAufwendungen");
            AddToHash("TXT_PZB_KOPFNETTOERWERB", "$$PZB_KopfNettoerwerb");
            // The TITEL keys name sub-sections of the report; as with every label in this class,
            // the stored values are text keys rather than finished text.
            AddToHash("TXT_PZB_TITELANTEILDESERWERBERSAMNACHLASS", "$$PZB_TitelAnteilDesErwerbersAmNachlass");
            AddToHash("TXT_PZB_QUOTEERWERBER", "$$PZB_QuoteErwerber");
            AddToHash("TXT_PZB_NACHERBQUOTEZUVERTEILENDERNACHLASS", "$$PZB_NachErbquoteZuVerteilenderNachlass");
            AddToHash("TXT_PZB_ANTEILDESERWERBERSNACHQUOTE", "$$PZB_AnteilDesErwerbersNachQuote");
            AddToHash("TXT_PZB_TITELERWERBEAUSVERMAECHTNISSEN", "$$PZB_TitelErwerbeAusVermaechtnissen");
            AddToHash("TXT_PZB_TITELZUWENDUNGENAUSVERFUEGUNGEN", "$$PZB_TitelZuwendungenAusVerfuegungen");
            AddToHash("TXT_PZB_TITELSATVZGDSUMME", "$$PZB_TitelSatVzgdSumme");
            AddToHash("TXT_PZB_TITELSCHULDENAUSDIREKTENVERFUEGUNGEN", "$$PZB_TitelSchuldenAusDirektenVerfuegungen");
            AddToHash("TXT_PZB_TITELSCHULDENSATVZGDVM", "$$PZB_TitelSchuldenSatVzgdVm");
            AddToHash("TXT_PZB_TITELBESONDEREERWERBE", "$$PZB_TitelBesondereErwerbe");
            AddToHash("TXT_PZB_TITELVOMERWERBERZUERFUELLENDEVERMAECHTNISSEAUFLAGEN", "$$PZB_TitelVomErwerberZuErfuellendeVermaechtnisseAuflagen");
            AddToHash("TXT_PZB_TITELBESONDEREAUFWENDUNGENDESERWERBERS", "$$PZB_TitelBesondereAufwendungenDesErwerbers");
        }

        /// <summary>
        /// The label is written only for an amount strictly above zero, but the amount is always
        /// written, so 0 or a negative value leaves the number in the table without its heading;
        /// for example 0 stores "0" under PInlLufVmVw and no TXT_PZB_INLLUFVM entry.
        /// </summary>
        public void AddPersZuwendBelastVmInlLufToHash(decimal persZuwendBelastGegenstaendePVmInlLufVw)
        {
            if (persZuwendBelastGegenstaendePVmInlLufVw > 0)
            {
                AddToHash("TXT_PZB_INLLUFVM", "$$PZB_InlLufVm");
            }
            AddToHash("PInlLufVmVw", persZuwendBelastGegenstaendePVmInlLufVw);
        }

        /// <summary>
        /// Same single-amount pattern with the EuewrLuf keys: 0.01 already adds the label, while -5
        /// is stored as "-5" in the current culture with no label.
        /// </summary>
        public void AddPersZuwendBelastVmEuewrLufToHash(decimal persZuwendBelastGegenstaendePVmEuewrLufVw)
        {

            if (persZuwendBelastGegenstaendePVmEuewrLufVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRLUFVM", "$$PZB_EuewrLufVm");
            }
            AddToHash("PEuewrLufVmVw", persZuwendBelastGegenstaendePVmEuewrLufVw);
        }
        /// <summary>
        /// PAuslLufVmVw is written in every case; the AuslLufVm label appears only above zero, so
        /// callers do not need to check the sign before calling.
        /// </summary>
        public void AddPersZuwendBelastVmAuslLufToHash(decimal persZuwendBelastGegenstaendePVmAuslLufVw)
        {

            if (persZuwendBelastGegenstaendePVmAuslLufVw > 0)
            {
                AddToHash("TXT_PZB_AUSLLUFVM", "$$PZB_AuslLufVm");
            }
            AddToHash("PAuslLufVmVw", persZuwendBelastGegenstaendePVmAuslLufVw);
        }
        /// <summary>
        /// First of the Grund methods; like the Luf ones it takes a single amount the caller has
        /// already computed and derives nothing itself.
        /// </summary>
        public void AddPersZuwendBelastVmInlGrundToHash(decimal persZuwendBelastGegenstaendePVmInlGrundVw)
        {
            if (persZuwendBelastGegenstaendePVmInlGrundVw > 0)
            {
                AddToHash("TXT_PZB_INLGRUNDVM", "$$PZB_InlGrundVm");
            }
            AddToHash("PInlGrundVmVw", persZuwendBelastGegenstaendePVmInlGrundVw);
        }
        /// <summary>
        /// Label and amount are separate entries, so a report that reads PEuewrGrundVmVw always
        /// finds a value, even when the label key is missing.
        /// </summary>
        public void AddPersZuwendBelastVmEuewrGrundToHash(decimal persZuwendBelastGegenstaendePVmEuewrGrundVw)
        {

            if (persZuwendBelastGegenstaendePVmEuewrGrundVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRGRUNDVM", "$$PZB_EuewrGrundVm");
            }
            AddToHash("PEuewrGrundVmVw", persZuwendBelastGegenstaendePVmEuewrGrundVw);
        }
        /// <summary>
        /// A second call on the same instance throws at the latest when it writes the amount key;
        /// if both calls have a positive amount, it throws earlier, when it writes the label.
        /// </summary>
        public void AddPersZuwendBelastVmAuslGrundToHash(decimal persZuwendBelastGegenstaendePVmAuslGrundVw)
        {

            if (persZuwendBelastGegenstaendePVmAuslGrundVw > 0)
            {
                AddToHash("TXT_PZB_AUSLGRUNDVM", "$$PZB_AuslGrundVm");
            }
            AddToHash("PAuslGrundVmVw", persZuwendBelastGegenstaendePVmAuslGrundVw);
        }
        /// <summary>
        /// Positive amounts get the InlBetrieb label; every amount, including zero, is stored as
        /// culture-formatted text under PInlBetriebVmVw.
        /// </summary>
        public void AddPersZuwendBelastVmInlBetriebToHash(decimal persZuwendBelastGegenstaendePVmInlBetriebVw)
        {

            if (persZuwendBelastGegenstaendePVmInlBetriebVw > 0)
            {
                AddToHash("TXT_PZB_INLBETRIEBVM", "$$PZB_InlBetriebVm");
            }
            AddToHash("PInlBetriebVmVw", persZuwendBelastGegenstaendePVmInlBetriebVw);
        }
        /// <summary>
        /// EuewrBetrieb keys, same rule: label only for a positive amount, amount always.
        /// </summary>
        public void AddPersZuwendBelastVmEuewrBetriebToHash(decimal persZuwendBelastGegenstaendePVmEuewrBetriebVw)
        {

            if (persZuwendBelastGegenstaendePVmEuewrBetriebVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRBETRIEBVM", "$$PZB_EuewrBetriebVm");
            }
            AddToHash("PEuewrBetriebVmVw", persZuwendBelastGegenstaendePVmEuewrBetriebVw);
        }
        /// <summary>
        /// AuslBetrieb keys; a negative value is stored with its sign and without a label.
        /// </summary>
        public void AddPersZuwendBelastVmAuslBetriebToHash(decimal persZuwendBelastGegenstaendePVmAuslBetriebVw)
        {

            if (persZuwendBelastGegenstaendePVmAuslBetriebVw > 0)
            {
                AddToHash("TXT_PZB_AUSLBETRIEBVM", "$$PZB_AuslBetriebVm");
            }
            AddToHash("PAuslBetriebVmVw", persZuwendBelastGegenstaendePVmAuslBetriebVw);
        }
        /// <summary>
        /// AbfindBetrieb keys; the label test uses &gt; 0, so exactly zero counts as nothing to
        /// label.
        /// </summary>
        public void AddPersZuwendBelastVmAbfindBetriebToHash(decimal persZuwendBelastGegenstaendePVmAbfindBetriebVw)
        {

            if (persZuwendBelastGegenstaendePVmAbfindBetriebVw > 0)
            {
                AddToHash("TXT_PZB_ABFINDBETRIEBVM", "$$PZB_AbfindBetriebVm");
            }
            AddToHash("PAbfindBetriebVmVw", persZuwendBelastGegenstaendePVmAbfindBetriebVw);
        }
        /// <summary>
        /// First of the NiNoAnt methods; one amount in, one optional label and one amount entry
        /// out.
        /// </summary>
        public void AddPersZuwendBelastVmInlNiNoAntToHash(decimal persZuwendBelastGegenstaendePVmInlNiNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmInlNiNoAntVw > 0)
            {
                AddToHash("TXT_PZB_INLNINOANTVM", "$$PZB_InlNiNoAntVm");
            }
            AddToHash("PInlNiNoAntVmVw", persZuwendBelastGegenstaendePVmInlNiNoAntVw);
        }
        /// <summary>
        /// EuewrNiNoAnt keys; follows the same label-only-when-positive rule as the Inl variant.
        /// </summary>
        public void AddPersZuwendBelastVmEuewrNiNoAntToHash(decimal persZuwendBelastGegenstaendePVmEuewrNiNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmEuewrNiNoAntVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRNINOANTVM", "$$PZB_EuewrNiNoAntVm");
            }
            AddToHash("PEuewrNiNoAntVmVw", persZuwendBelastGegenstaendePVmEuewrNiNoAntVw);
        }
        /// <summary>
        /// AuslNiNoAnt keys; the amount entry is written even when the label is skipped.
        /// </summary>
        public void AddPersZuwendBelastVmAuslNiNoAntToHash(decimal persZuwendBelastGegenstaendePVmAuslNiNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmAuslNiNoAntVw > 0)
            {
                AddToHash("TXT_PZB_AUSLNINOANTVM", "$$PZB_AuslNiNoAntVm");
            }
            AddToHash("PAuslNiNoAntVmVw", persZuwendBelastGegenstaendePVmAuslNiNoAntVw);
        }
        /// <summary>
        /// AbfindNiNoAnt keys, same pattern; writing either key twice on one instance throws.
        /// </summary>
        public void AddPersZuwendBelastVmAbfindNiNoAntToHash(decimal persZuwendBelastGegenstaendePVmAbfindNiNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmAbfindNiNoAntVw > 0)
            {
                AddToHash("TXT_PZB_ABFINDNINOANTVM", "$$PZB_AbfindNiNoAntVm");
            }
            AddToHash("PAbfindNiNoAntVmVw", persZuwendBelastGegenstaendePVmAbfindNiNoAntVw);
        }
        /// <summary>
        /// First of the NoAnt methods, which have no Ni in their keys; these are separate entries
        /// from the NiNoAnt ones above.
        /// </summary>
        public void AddPersZuwendBelastVmInlNoAntToHash(decimal persZuwendBelastGegenstaendePVmInlNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmInlNoAntVw > 0)
            {
                AddToHash("TXT_PZB_INLNOANTVM", "$$PZB_InlNoAntVm");
            }
            AddToHash("PInlNoAntVmVw", persZuwendBelastGegenstaendePVmInlNoAntVw);
        }
        /// <summary>
        /// EuewrNoAnt keys; label only for a positive amount.
        /// </summary>
        public void AddPersZuwendBelastVmEuewrNoAntToHash(decimal persZuwendBelastGegenstaendePVmEuewrNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmEuewrNoAntVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRNOANTVM", "$$PZB_EuewrNoAntVm");
            }
            AddToHash("PEuewrNoAntVmVw", persZuwendBelastGegenstaendePVmEuewrNoAntVw);
        }
        /// <summary>
        /// AuslNoAnt keys; amount always stored, label only above zero.
        /// </summary>
        public void AddPersZuwendBelastVmAuslNoAntToHash(decimal persZuwendBelastGegenstaendePVmAuslNoAntVw)
        {

            if (persZuwendBelastGegenstaendePVmAuslNoAntVw > 0)
            {
                AddToHash("TXT_PZB_AUSLNOANTVM", "$$PZB_AuslNoAntVm");
            }
            AddToHash("PAuslNoAntVmVw", persZuwendBelastGegenstaendePVmAuslNoAntVw);
        }
        /// <summary>
        /// Unlike the other Vm methods, two amounts go in and only their sum comes out, with no
        /// separate Inl or Ausl entry. With 1000 and -200 the label is written and PWertpapiVmVw
        /// holds "800"; with 500 and -500 the sum is 0, so only "0" is stored.
        /// </summary>
        public void AddPersZuwendBelastVmWertpapiToHash(decimal persZuwendBelastGegenstaendePVmInlWertpapiVw,
                                                        decimal persZuwendBelastGegenstaendePVmAuslWertpapiVw)
        {
            // The sum is computed twice, once for the check and once for the entry; decimal
            // addition throws OverflowException instead of wrapping if the result leaves the
            // decimal range.
            if (persZuwendBelastGegenstaendePVmInlWertpapiVw + persZuwendBelastGegenstaendePVmAuslWertpapiVw > 0)
            {
                AddToHash("TXT_PZB_WERTPAPIVM", "$$PZB_WertpapiVm");
            }
            AddToHash("PWertpapiVmVw", persZuwendBelastGegenstaendePVmInlWertpapiVw + persZuwendBelastGegenstaendePVmAuslWertpapiVw);
        }
        /// <summary>
        /// Kapforder keys; single amount, label only when positive.
        /// </summary>
        public void AddPersZuwendBelastVmKapforderToHash(decimal persZuwendBelastGegenstaendePVmKapforderVw)
        {

            if (persZuwendBelastGegenstaendePVmKapforderVw > 0)
            {
                AddToHash("TXT_PZB_KAPFORDERVM", "$$PZB_KapforderVm");
            }
            AddToHash("PKapforderVmVw", persZuwendBelastGegenstaendePVmKapforderVw);
        }
        /// <summary>
        /// Versicher keys for this asset list; these are different keys from the Einzelerf
        /// insurance entries further down.
        /// </summary>
        public void AddPersZuwendBelastVmVersicherToHash(decimal persZuwendBelastGegenstaendePVmVersicherVw)
        {

            if (persZuwendBelastGegenstaendePVmVersicherVw > 0)
            {
                AddToHash("TXT_PZB_VERSICHERVM", "$$PZB_VersicherVm");
            }
            AddToHash("PVersicherVmVw", persZuwendBelastGegenstaendePVmVersicherVw);
        }
        /// <summary>
        /// Renten keys for this asset list, separate from PRentenEinzelerfVw written by
        /// AddPersZuwendBelastRentenEinzelerfToHash.
        /// </summary>
        public void AddPersZuwendBelastVmRentenToHash(decimal persZuwendBelastGegenstaendePVmRentenVw)
        {

            if (persZuwendBelastGegenstaendePVmRentenVw > 0)
            {
                AddToHash("TXT_PZB_RENTENVM", "$$PZB_RentenVm");
            }
            AddToHash("PRentenVmVw", persZuwendBelastGegenstaendePVmRentenVw);
        }
        /// <summary>
        /// Zahlmit keys; same single-amount rule.
        /// </summary>
        public void AddPersZuwendBelastVmZahlmitToHash(decimal persZuwendBelastGegenstaendePVmZahlmitVw)
        {

            if (persZuwendBelastGegenstaendePVmZahlmitVw > 0)
            {
                AddToHash("TXT_PZB_ZAHLMITVM", "$$PZB_ZahlmitVm");
            }
            AddToHash("PZahlmitVmVw", persZuwendBelastGegenstaendePVmZahlmitVw);
        }
        /// <summary>
        /// Edelmet keys; a zero amount stores "0" without a label.
        /// </summary>
        public void AddPersZuwendBelastVmEdelmetToHash(decimal persZuwendBelastGegenstaendePVmEdelmetVw)
        {

            if (persZuwendBelastGegenstaendePVmEdelmetVw > 0)
            {
                AddToHash("TXT_PZB_EDELMETVM", "$$PZB_EdelmetVm");
            }
            AddToHash("PEdelmetVmVw", persZuwendBelastGegenstaendePVmEdelmetVw);
        }
        /// <summary>
        /// Hausrat keys; label only for a positive amount.
        /// </summary>
        public void AddPersZuwendBelastVmHausratToHash(decimal persZuwendBelastGegenstaendePVmHausratVw)
        {

            if (persZuwendBelastGegenstaendePVmHausratVw > 0)
            {
                AddToHash("TXT_PZB_HAUSRATVM", "$$PZB_HausratVm");
            }
            AddToHash("PHausratVmVw", persZuwendBelastGegenstaendePVmHausratVw);
        }
        /// <summary>
        /// AndBeweglKoerperlGgst keys; label and amount as in the other single-amount methods.
        /// </summary>
        public void AddPersZuwendBelastVmAndBeweglKoerperlGgstToHash(decimal persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw)
        {

            if (persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw > 0)
            {
                AddToHash("TXT_PZB_ANDBEWEGLKOERPERLGGSTVM", "$$PZB_AndBeweglKoerperlGgstVm");
            }
            AddToHash("PAndBeweglKoerperlGgstVmVw", persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw);
        }
        /// <summary>
        /// AndGgst1312 keys; the digits are part of the key names and are written exactly as shown.
        /// </summary>
        public void AddPersZuwendBelastVmAndGgst1312ToHash(decimal persZuwendBelastGegenstaendePVmAndGgst1312Vw)
        {

            if (persZuwendBelastGegenstaendePVmAndGgst1312Vw > 0)
            {
                AddToHash("TXT_PZB_ANDGGST1312VM", "$$PZB_AndGgst1312Vm");
            }
            AddToHash("PAndGgst1312VmVw", persZuwendBelastGegenstaendePVmAndGgst1312Vw);
        }
        /// <summary>
        /// Rechte keys; the last of the Vm single-amount methods.
        /// </summary>
        public void AddPersZuwendBelastVmRechteToHash(decimal persZuwendBelastGegenstaendePVmRechteVw)
        {

            if (persZuwendBelastGegenstaendePVmRechteVw > 0)
            {
                AddToHash("TXT_PZB_RECHTEVM", "$$PZB_RechteVm");
            }
            AddToHash("PRechteVmVw", persZuwendBelastGegenstaendePVmRechteVw);
        }
        /// <summary>
        /// Stored under PBegAndVermaechtVw, without the Vm suffix that the asset-type methods use.
        /// </summary>
        public void AddPersZuwendBelastBegAndVermaechtToHash(decimal persZuwendBelastGegenstaendeBegAndVermaechtVw)
        {

            if (persZuwendBelastGegenstaendeBegAndVermaechtVw > 0)
            {
                AddToHash("TXT_PZB_BEGANDVERMAECHT", "$$PZB_BegAndVermaecht");
            }
            AddToHash("PBegAndVermaechtVw", persZuwendBelastGegenstaendeBegAndVermaechtVw);
        }
        /// <summary>
        /// The parameter is named for ErwerbeAusAuflagen, but the amount is stored under
        /// PBegAuflagenVw; readers of the table must use that key.
        /// </summary>
        public void AddPersZuwendBelastErwerbeAusAuflagenToHash(decimal persZuwendBelastGegenstaendeErwerbeAusAuflagenVw)
        {
            if (persZuwendBelastGegenstaendeErwerbeAusAuflagenVw > 0)
            {
                AddToHash("TXT_PZB_ERWERBEAUSAUFLAGEN", "$$PZB_ErwerbeAusAuflagen");
            }
            AddToHash("PBegAuflagenVw", persZuwendBelastGegenstaendeErwerbeAusAuflagenVw);
        }
        /// <summary>
        /// Writes three entries, the Sat part, the Vzgd part and their sum, and decides on the
        /// label from the sum rather than from either part. Example: Sat 300 and Vzgd -100 store
        /// "300", "-100" and "200" and add the label; Sat 0 and Vzgd 0 store three zeros and no
        /// label.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdInlLufToHash(decimal persZuwendBelastGegenstaendePSatInlLufVw,
                                                           decimal persZuwendBelastGegenstaendePVzgdInlLufVw)
        {
            if (persZuwendBelastGegenstaendePVzgdInlLufVw + persZuwendBelastGegenstaendePSatInlLufVw > 0)
            {

                AddToHash("TXT_PZB_INLLUFVZGDSAT", "$$PZB_InlLufVzgdSat");
                }
            AddToHash("PInlLufSatVw", persZuwendBelastGegenstaendePSatInlLufVw);
            AddToHash("PInlLufVzgdVw", persZuwendBelastGegenstaendePVzgdInlLufVw);
            // The total is recomputed from the two parameters, so the stored total always equals
            // the two stored parts added.
            AddToHash("PInlLufVzgdSatVw", persZuwendBelastGegenstaendePSatInlLufVw + persZuwendBelastGegenstaendePVzgdInlLufVw);
        }
        /// <summary>
        /// Same three-entry layout; a negative Vzgd part can cancel a positive Sat part, so 50 and
        /// -50 store a total of "0" and no label.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEuewrLufToHash(decimal persZuwendBelastGegenstaendePSatEuewrLufVw,
                                                             decimal persZuwendBelastGegenstaendePVzgdEuewrLufVw)
        {
            if (persZuwendBelastGegenstaendePVzgdEuewrLufVw + persZuwendBelastGegenstaendePSatEuewrLufVw > 0)
            {

                AddToHash("TXT_PZB_EUEWRLUFVZGDSAT", "$$PZB_EuewrLufVzgdSat");
                }
            AddToHash("PEuewrLufSatVw", persZuwendBelastGegenstaendePSatEuewrLufVw);
            AddToHash("PEuewrLufVzgdVw", persZuwendBelastGegenstaendePVzgdEuewrLufVw);
            AddToHash("PEuewrLufVzgdSatVw", persZuwendBelastGegenstaendePSatEuewrLufVw + persZuwendBelastGegenstaendePVzgdEuewrLufVw);
        }
        /// <summary>
        /// AuslLuf variant; the label decision uses only the sum, never the individual parts.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAuslLufToHash(decimal persZuwendBelastGegenstaendePSatAuslLufVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdAuslLufVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAuslLufVw + persZuwendBelastGegenstaendePSatAuslLufVw > 0)
            {
                AddToHash("TXT_PZB_AUSLLUFVZGDSAT", "$$PZB_AuslLufVzgdSat");
            }
            AddToHash("PAuslLufSatVw", persZuwendBelastGegenstaendePSatAuslLufVw);
            AddToHash("PAuslLufVzgdVw", persZuwendBelastGegenstaendePVzgdAuslLufVw);
            AddToHash("PAuslLufVzgdSatVw", persZuwendBelastGegenstaendePSatAuslLufVw + persZuwendBelastGegenstaendePVzgdAuslLufVw);
        }
        /// <summary>
        /// InlGrund Sat/Vzgd entries; both parts are stored even when one of them is zero.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdInlGrundToHash(decimal persZuwendBelastGegenstaendePSatInlGrundVw,
                                                             decimal persZuwendBelastGegenstaendePVzgdInlGrundVw)
        {
            if (persZuwendBelastGegenstaendePVzgdInlGrundVw + persZuwendBelastGegenstaendePSatInlGrundVw > 0)
            {

                AddToHash("TXT_PZB_INLGRUNDVZGDSAT", "$$PZB_InlGrundVzgdSat");
                }
            AddToHash("PInlGrundSatVw", persZuwendBelastGegenstaendePSatInlGrundVw);
            AddToHash("PInlGrundVzgdVw", persZuwendBelastGegenstaendePVzgdInlGrundVw);
            AddToHash("PInlGrundVzgdSatVw", persZuwendBelastGegenstaendePSatInlGrundVw + persZuwendBelastGegenstaendePVzgdInlGrundVw);
        }
        /// <summary>
        /// EuewrGrund variant; three entries are written on every call, plus the label when the sum
        /// is positive.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEuewrGrundToHash(decimal persZuwendBelastGegenstaendePSatEuewrGrundVw,
                                                               decimal persZuwendBelastGegenstaendePVzgdEuewrGrundVw)
        {
            if (persZuwendBelastGegenstaendePVzgdEuewrGrundVw + persZuwendBelastGegenstaendePSatEuewrGrundVw > 0)
            {

                AddToHash("TXT_PZB_EUEWRGRUNDVZGDSAT", "$$PZB_EuewrGrundVzgdSat");
                }
            AddToHash("PEuewrGrundSatVw", persZuwendBelastGegenstaendePSatEuewrGrundVw);
            AddToHash("PEuewrGrundVzgdVw", persZuwendBelastGegenstaendePVzgdEuewrGrundVw);
            AddToHash("PEuewrGrundVzgdSatVw", persZuwendBelastGegenstaendePSatEuewrGrundVw + persZuwendBelastGegenstaendePVzgdEuewrGrundVw);
        }
        /// <summary>
        /// AuslGrund variant; for Sat 0 and Vzgd 120 the label is written and the total is "120".
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAuslGrundToHash(decimal persZuwendBelastGegenstaendePSatAuslGrundVw,
                                                              decimal persZuwendBelastGegenstaendePVzgdAuslGrundVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAuslGrundVw + persZuwendBelastGegenstaendePSatAuslGrundVw > 0)
            {
                AddToHash("TXT_PZB_AUSLGRUNDVZGDSAT", "$$PZB_AuslGrundVzgdSat");
            }
            AddToHash("PAuslGrundSatVw", persZuwendBelastGegenstaendePSatAuslGrundVw);
            AddToHash("PAuslGrundVzgdVw", persZuwendBelastGegenstaendePVzgdAuslGrundVw);
            AddToHash("PAuslGrundVzgdSatVw", persZuwendBelastGegenstaendePSatAuslGrundVw + persZuwendBelastGegenstaendePVzgdAuslGrundVw);
        }
        /// <summary>
        /// InlBetrieb Sat/Vzgd entries; same sum-based label rule.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdInlBetriebToHash(decimal persZuwendBelastGegenstaendePSatInlBetriebVw,
                                                               decimal persZuwendBelastGegenstaendePVzgdInlBetriebVw)
        {
            if (persZuwendBelastGegenstaendePVzgdInlBetriebVw + persZuwendBelastGegenstaendePSatInlBetriebVw > 0)
            {

                AddToHash("TXT_PZB_INLBETRIEBVZGDSAT", "$$PZB_InlBetriebVzgdSat");
                }
            AddToHash("PInlBetriebSatVw", persZuwendBelastGegenstaendePSatInlBetriebVw);
            AddToHash("PInlBetriebVzgdVw", persZuwendBelastGegenstaendePVzgdInlBetriebVw);
            AddToHash("PInlBetriebVzgdSatVw", persZuwendBelastGegenstaendePSatInlBetriebVw + persZuwendBelastGegenstaendePVzgdInlBetriebVw);
        }
        /// <summary>
        /// EuewrBetrieb variant; a second call throws at the first key that already exists.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEuewrBetriebToHash(decimal persZuwendBelastGegenstaendePSatEuewrBetriebVw,
                                                                 decimal persZuwendBelastGegenstaendePVzgdEuewrBetriebVw)
        {
            if (persZuwendBelastGegenstaendePVzgdEuewrBetriebVw + persZuwendBelastGegenstaendePSatEuewrBetriebVw > 0)
            {

                AddToHash("TXT_PZB_EUEWRBETRIEBVZGDSAT", "$$PZB_EuewrBetriebVzgdSat");
                }
            AddToHash("PEuewrBetriebSatVw", persZuwendBelastGegenstaendePSatEuewrBetriebVw);
            AddToHash("PEuewrBetriebVzgdVw", persZuwendBelastGegenstaendePVzgdEuewrBetriebVw);
            AddToHash("PEuewrBetriebVzgdSatVw", persZuwendBelastGegenstaendePSatEuewrBetriebVw + persZuwendBelastGegenstaendePVzgdEuewrBetriebVw);
        }
        /// <summary>
        /// AuslBetrieb variant; the parts are stored unchanged, only the total is derived.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAuslBetriebToHash(decimal persZuwendBelastGegenstaendePSatAuslBetriebVw,
                                                                decimal persZuwendBelastGegenstaendePVzgdAuslBetriebVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAuslBetriebVw + persZuwendBelastGegenstaendePSatAuslBetriebVw > 0)
            {
                AddToHash("TXT_PZB_AUSLBETRIEBVZGDSAT", "$$PZB_AuslBetriebVzgdSat");
            }
            AddToHash("PAuslBetriebSatVw", persZuwendBelastGegenstaendePSatAuslBetriebVw);
            AddToHash("PAuslBetriebVzgdVw", persZuwendBelastGegenstaendePVzgdAuslBetriebVw);
            AddToHash("PAuslBetriebVzgdSatVw", persZuwendBelastGegenstaendePSatAuslBetriebVw + persZuwendBelastGegenstaendePVzgdAuslBetriebVw);
        }
        /// <summary>
        /// AbfindBetrieb variant; label from the sum of Sat and Vzgd.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAbfindBetriebToHash(decimal persZuwendBelastGegenstaendePSatAbfindBetriebVw,
                                                                  decimal persZuwendBelastGegenstaendePVzgdAbfindBetriebVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAbfindBetriebVw + persZuwendBelastGegenstaendePSatAbfindBetriebVw > 0)
            {

                AddToHash("TXT_PZB_ABFINDBETRIEBVZGDSAT", "$$PZB_AbfindBetriebVzgdSat");
                }
            AddToHash("PAbfindBetriebSatVw", persZuwendBelastGegenstaendePSatAbfindBetriebVw);
            AddToHash("PAbfindBetriebVzgdVw", persZuwendBelastGegenstaendePVzgdAbfindBetriebVw);
            AddToHash("PAbfindBetriebVzgdSatVw", persZuwendBelastGegenstaendePSatAbfindBetriebVw + persZuwendBelastGegenstaendePVzgdAbfindBetriebVw);
        }
        /// <summary>
        /// InlNiNoAnt Sat/Vzgd entries; three amounts written on every call.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdInlNiNoAntToHash(decimal persZuwendBelastGegenstaendePSatInlNiNoAntVw,
                                                               decimal persZuwendBelastGegenstaendePVzgdInlNiNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdInlNiNoAntVw + persZuwendBelastGegenstaendePSatInlNiNoAntVw > 0)
            {

                AddToHash("TXT_PZB_INLNINOANTVZGDSAT", "$$PZB_InlNiNoAntVzgdSat");
                }
            AddToHash("PInlNiNoAntSatVw", persZuwendBelastGegenstaendePSatInlNiNoAntVw);
            AddToHash("PInlNiNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdInlNiNoAntVw);
            AddToHash("PInlNiNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatInlNiNoAntVw + persZuwendBelastGegenstaendePVzgdInlNiNoAntVw);
        }
        /// <summary>
        /// EuewrNiNoAnt variant; the label is skipped when the parts add up to zero or less.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEuewrNiNoAntToHash(decimal persZuwendBelastGegenstaendePSatEuewrNiNoAntVw,
                                                                 decimal persZuwendBelastGegenstaendePVzgdEuewrNiNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdEuewrNiNoAntVw + persZuwendBelastGegenstaendePSatEuewrNiNoAntVw > 0)
            {
                AddToHash("TXT_PZB_EUEWRNINOANTVZGDSAT", "$$PZB_EuewrNiNoAntVzgdSat");
            }
            AddToHash("PEuewrNiNoAntSatVw", persZuwendBelastGegenstaendePSatEuewrNiNoAntVw);
            AddToHash("PEuewrNiNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdEuewrNiNoAntVw);
            AddToHash("PEuewrNiNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatEuewrNiNoAntVw + persZuwendBelastGegenstaendePVzgdEuewrNiNoAntVw);
        }
        /// <summary>
        /// AuslNiNoAnt variant, same layout.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAuslNiNoAntToHash(decimal persZuwendBelastGegenstaendePSatAuslNiNoAntVw,
                                                                decimal persZuwendBelastGegenstaendePVzgdAuslNiNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAuslNiNoAntVw + persZuwendBelastGegenstaendePSatAuslNiNoAntVw > 0)
            {

                AddToHash("TXT_PZB_AUSLNINOANTVZGDSAT", "$$PZB_AuslNiNoAntVzgdSat");
                }
            AddToHash("PAuslNiNoAntSatVw", persZuwendBelastGegenstaendePSatAuslNiNoAntVw);
            AddToHash("PAuslNiNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdAuslNiNoAntVw);
            AddToHash("PAuslNiNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatAuslNiNoAntVw + persZuwendBelastGegenstaendePVzgdAuslNiNoAntVw);
        }
        /// <summary>
        /// AbfindNiNoAnt variant; the total key ends in VzgdSatVw like the others.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAbfindNiNoAntToHash(decimal persZuwendBelastGegenstaendePSatAbfindNiNoAntVw,
                                                                  decimal persZuwendBelastGegenstaendePVzgdAbfindNiNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAbfindNiNoAntVw + persZuwendBelastGegenstaendePSatAbfindNiNoAntVw > 0)
            {

                AddToHash("TXT_PZB_ABFINDNINOANTVZGDSAT", "$$PZB_AbfindNiNoAntVzgdSat");
                }
            AddToHash("PAbfindNiNoAntSatVw", persZuwendBelastGegenstaendePSatAbfindNiNoAntVw);
            AddToHash("PAbfindNiNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdAbfindNiNoAntVw);
            AddToHash("PAbfindNiNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatAbfindNiNoAntVw + persZuwendBelastGegenstaendePVzgdAbfindNiNoAntVw);
        }
        /// <summary>
        /// InlNoAnt Sat/Vzgd entries, separate from the NiNoAnt ones.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdInlNoAntToHash(decimal persZuwendBelastGegenstaendePSatInlNoAntVw,
                                                             decimal persZuwendBelastGegenstaendePVzgdInlNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdInlNoAntVw + persZuwendBelastGegenstaendePSatInlNoAntVw > 0)
            {

                AddToHash("TXT_PZB_INLNOANTVZGDSAT", "$$PZB_InlNoAntVzgdSat");
                }
            AddToHash("PInlNoAntSatVw", persZuwendBelastGegenstaendePSatInlNoAntVw);
            AddToHash("PInlNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdInlNoAntVw);
            AddToHash("PInlNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatInlNoAntVw + persZuwendBelastGegenstaendePVzgdInlNoAntVw);
        }
        /// <summary>
        /// EuewrNoAnt variant; sum-based label.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEuewrNoAntToHash(decimal persZuwendBelastGegenstaendePSatEuewrNoAntVw,
                                                               decimal persZuwendBelastGegenstaendePVzgdEuewrNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdEuewrNoAntVw + persZuwendBelastGegenstaendePSatEuewrNoAntVw > 0)
            {

                AddToHash("TXT_PZB_EUEWRNOANTVZGDSAT", "$$PZB_EuewrNoAntVzgdSat");
                }
            AddToHash("PEuewrNoAntSatVw", persZuwendBelastGegenstaendePSatEuewrNoAntVw);
            AddToHash("PEuewrNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdEuewrNoAntVw);
            AddToHash("PEuewrNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatEuewrNoAntVw + persZuwendBelastGegenstaendePVzgdEuewrNoAntVw);
        }
        /// <summary>
        /// AuslNoAnt variant; last of the region-based Sat/Vzgd methods.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAuslNoAntToHash(decimal persZuwendBelastGegenstaendePSatAuslNoAntVw,
                                                              decimal persZuwendBelastGegenstaendePVzgdAuslNoAntVw)
        {
            if (persZuwendBelastGegenstaendePVzgdAuslNoAntVw + persZuwendBelastGegenstaendePSatAuslNoAntVw > 0)
            {
                AddToHash("TXT_PZB_AUSLNOANTVZGDSAT", "$$PZB_AuslNoAntVzgdSat");
            }
            AddToHash("PAuslNoAntSatVw", persZuwendBelastGegenstaendePSatAuslNoAntVw);
            AddToHash("PAuslNoAntVzgdVw", persZuwendBelastGegenstaendePVzgdAuslNoAntVw);
            AddToHash("PAuslNoAntVzgdSatVw", persZuwendBelastGegenstaendePSatAuslNoAntVw + persZuwendBelastGegenstaendePVzgdAuslNoAntVw);
        }
        /// <summary>
        /// Takes Sat and Vzgd separately for Inl and Ausl but stores only combined values: Sat =
        /// SatInl + SatAusl, Vzgd = VzgdInl + VzgdAusl, plus the total of all four. With 100, 50,
        /// 20 and 30 in parameter order it stores Sat "120", Vzgd "80" and total "200".
        /// </summary>
        public void AddPersZuwendBelastSatVzgdWertpapiToHash(decimal persZuwendBelastGegenstaendePSatInlWertpapiVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdInlWertpapiVw,
                                                            decimal persZuwendBelastGegenstaendePSatAuslWertpapiVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdAuslWertpapiVw)
        {
            // Computed once and used for both the label check and the total entry, so the two
            // cannot disagree; it always equals the stored Sat value plus the stored Vzgd value.
            decimal vzgdSatSumVw = persZuwendBelastGegenstaendePSatInlWertpapiVw +
                                    persZuwendBelastGegenstaendePVzgdInlWertpapiVw +
                                    persZuwendBelastGegenstaendePSatAuslWertpapiVw +
                                    persZuwendBelastGegenstaendePVzgdAuslWertpapiVw;

            if (vzgdSatSumVw > 0)
            {

                AddToHash("TXT_PZB_WERTPAPIVZGDSAT", "$$PZB_WertpapiVzgdSat");
                }
            AddToHash("PWertpapiSatVw", persZuwendBelastGegenstaendePSatInlWertpapiVw + persZuwendBelastGegenstaendePSatAuslWertpapiVw);
            AddToHash("PWertpapiVzgdVw", persZuwendBelastGegenstaendePVzgdInlWertpapiVw + persZuwendBelastGegenstaendePVzgdAuslWertpapiVw);
            AddToHash("PWertpapiVzgdSatVw", vzgdSatSumVw);
        }
        /// <summary>
        /// The check adds Sat before Vzgd, the reverse of the methods above; decimal addition gives
        /// the same result in either order.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdKapforderToHash(decimal persZuwendBelastGegenstaendePSatKapforderVw,
                                                              decimal persZuwendBelastGegenstaendePVzgdKapforderVw)
        {
            if (persZuwendBelastGegenstaendePSatKapforderVw + persZuwendBelastGegenstaendePVzgdKapforderVw > 0)
            {
                AddToHash("TXT_PZB_KAPFORDERVZGDSAT", "$$PZB_KapforderVzgdSat");
            }
            AddToHash("PKapforderSatVw", persZuwendBelastGegenstaendePSatKapforderVw);
            AddToHash("PKapforderVzgdVw", persZuwendBelastGegenstaendePVzgdKapforderVw);
            AddToHash("PKapforderVzgdSatVw", persZuwendBelastGegenstaendePSatKapforderVw + persZuwendBelastGegenstaendePVzgdKapforderVw);
        }
        /// <summary>
        /// Versicher Sat/Vzgd entries; three amounts, label when the sum is positive.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdVersicherToHash(decimal persZuwendBelastGegenstaendePSatVersicherVw,
                                                              decimal persZuwendBelastGegenstaendePVzgdVersicherVw)
        {
            if (persZuwendBelastGegenstaendePSatVersicherVw + persZuwendBelastGegenstaendePVzgdVersicherVw > 0)
            {

                AddToHash("TXT_PZB_VERSICHERVZGDSAT", "$$PZB_VersicherVzgdSat");
                }
            AddToHash("PVersicherSatVw", persZuwendBelastGegenstaendePSatVersicherVw);
            AddToHash("PVersicherVzgdVw", persZuwendBelastGegenstaendePVzgdVersicherVw);
            AddToHash("PVersicherVzgdSatVw", persZuwendBelastGegenstaendePSatVersicherVw + persZuwendBelastGegenstaendePVzgdVersicherVw);
        }
        /// <summary>
        /// Renten Sat/Vzgd entries, same rule.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdRentenToHash(decimal persZuwendBelastGegenstaendePSatRentenVw,
                                                           decimal persZuwendBelastGegenstaendePVzgdRentenVw)
        {
            if (persZuwendBelastGegenstaendePSatRentenVw + persZuwendBelastGegenstaendePVzgdRentenVw > 0)
            {

                AddToHash("TXT_PZB_RENTENVZGDSAT", "$$PZB_RentenVzgdSat");
                }
            AddToHash("PRentenSatVw", persZuwendBelastGegenstaendePSatRentenVw);
            AddToHash("PRentenVzgdVw", persZuwendBelastGegenstaendePVzgdRentenVw);
            AddToHash("PRentenVzgdSatVw", persZuwendBelastGegenstaendePSatRentenVw + persZuwendBelastGegenstaendePVzgdRentenVw);
        }
        /// <summary>
        /// Zahlmit Sat/Vzgd entries; zero parts still produce entries.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdZahlmitToHash(decimal persZuwendBelastGegenstaendePSatZahlmitVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdZahlmitVw)
        {
            if (persZuwendBelastGegenstaendePSatZahlmitVw + persZuwendBelastGegenstaendePVzgdZahlmitVw > 0)
            {

                AddToHash("TXT_PZB_ZAHLMITVZGDSAT", "$$PZB_ZahlmitVzgdSat");
                }
            AddToHash("PZahlmitSatVw", persZuwendBelastGegenstaendePSatZahlmitVw);
            AddToHash("PZahlmitVzgdVw", persZuwendBelastGegenstaendePVzgdZahlmitVw);
            AddToHash("PZahlmitVzgdSatVw", persZuwendBelastGegenstaendePSatZahlmitVw + persZuwendBelastGegenstaendePVzgdZahlmitVw);
        }
        /// <summary>
        /// Edelmet Sat/Vzgd entries, same layout.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdEdelmetToHash(decimal persZuwendBelastGegenstaendePSatEdelmetVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdEdelmetVw)
        {
            if (persZuwendBelastGegenstaendePSatEdelmetVw + persZuwendBelastGegenstaendePVzgdEdelmetVw > 0)
            {

                AddToHash("TXT_PZB_EDELMETVZGDSAT", "$$PZB_EdelmetVzgdSat");
                }
            AddToHash("PEdelmetSatVw", persZuwendBelastGegenstaendePSatEdelmetVw);
            AddToHash("PEdelmetVzgdVw", persZuwendBelastGegenstaendePVzgdEdelmetVw);
            AddToHash("PEdelmetVzgdSatVw", persZuwendBelastGegenstaendePSatEdelmetVw + persZuwendBelastGegenstaendePVzgdEdelmetVw);
        }
        /// <summary>
        /// Hausrat Sat/Vzgd entries; label decided from the sum.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdHausratToHash(decimal persZuwendBelastGegenstaendePSatHausratVw,
                                                            decimal persZuwendBelastGegenstaendePVzgdHausratVw)
        {
            if (persZuwendBelastGegenstaendePSatHausratVw + persZuwendBelastGegenstaendePVzgdHausratVw > 0)
            {

                AddToHash("TXT_PZB_HAUSRATVZGDSAT", "$$PZB_HausratVzgdSat");
            }
            AddToHash("PHausratSatVw", persZuwendBelastGegenstaendePSatHausratVw);
            AddToHash("PHausratVzgdVw", persZuwendBelastGegenstaendePVzgdHausratVw);
            AddToHash("PHausratVzgdSatVw", persZuwendBelastGegenstaendePSatHausratVw + persZuwendBelastGegenstaendePVzgdHausratVw);
        }
        /// <summary>
        /// AndBeweglKoerperlGgst Sat/Vzgd entries, same layout.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAndBeweglKoerperlGgstToHash(decimal persZuwendBelastGegenstaendePSatAndBeweglKoerperlGgstVw,
                                                                          decimal persZuwendBelastGegenstaendePVzgdAndBeweglKoerperlGgstVw)
        {
            if (persZuwendBelastGegenstaendePSatAndBeweglKoerperlGgstVw + persZuwendBelastGegenstaendePVzgdAndBeweglKoerperlGgstVw > 0)
            {

                AddToHash("TXT_PZB_ANDBEWEGLKOERPERLGGSTVZGDSAT", "$$PZB_AndBeweglKoerperlGgstVzgdSat");
                }
            AddToHash("PAndBeweglKoerperlGgstSatVw", persZuwendBelastGegenstaendePSatAndBeweglKoerperlGgstVw);
            AddToHash("PAndBeweglKoerperlGgstVzgdVw", persZuwendBelastGegenstaendePVzgdAndBeweglKoerperlGgstVw);
            AddToHash("PAndBeweglKoerperlGgstVzgdSatVw", persZuwendBelastGegenstaendePSatAndBeweglKoerperlGgstVw + persZuwendBelastGegenstaendePVzgdAndBeweglKoerperlGgstVw);
        }
        /// <summary>
        /// AndGgst1312 Sat/Vzgd entries; key names keep the digits as written.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdAndGgst1312ToHash(decimal persZuwendBelastGegenstaendePSatAndGgst1312Vw,
                                                                decimal persZuwendBelastGegenstaendePVzgdAndGgst1312Vw)
        {
            if (persZuwendBelastGegenstaendePSatAndGgst1312Vw + persZuwendBelastGegenstaendePVzgdAndGgst1312Vw > 0)
            {
                AddToHash("TXT_PZB_ANDGGST1312VZGDSAT", "$$PZB_AndGgst1312VzgdSat");
            }
            AddToHash("PAndGgst1312SatVw", persZuwendBelastGegenstaendePSatAndGgst1312Vw);
            AddToHash("PAndGgst1312VzgdVw", persZuwendBelastGegenstaendePVzgdAndGgst1312Vw);
            AddToHash("PAndGgst1312VzgdSatVw", persZuwendBelastGegenstaendePSatAndGgst1312Vw + persZuwendBelastGegenstaendePVzgdAndGgst1312Vw);
        }
        /// <summary>
        /// Rechte Sat/Vzgd entries; the last of the two-part asset methods.
        /// </summary>
        public void AddPersZuwendBelastSatVzgdRechteToHash(decimal persZuwendBelastGegenstaendePSatRechteVw,
                                                           decimal persZuwendBelastGegenstaendePVzgdRechteVw)
        {
            if (persZuwendBelastGegenstaendePSatRechteVw + persZuwendBelastGegenstaendePVzgdRechteVw > 0)
            {
                AddToHash("TXT_PZB_RECHTEVZGDSAT", "$$PZB_RechteVzgdSat");
            }
            AddToHash("PRechteSatVw", persZuwendBelastGegenstaendePSatRechteVw);
            AddToHash("PRechteVzgdVw", persZuwendBelastGegenstaendePVzgdRechteVw);
            AddToHash("PRechteVzgdSatVw", persZuwendBelastGegenstaendePSatRechteVw + persZuwendBelastGegenstaendePVzgdRechteVw);
        }
        /// <summary>
        /// Stores PSonstigeErwerbeEinzelerfVw and adds its label only for a positive amount.
        /// </summary>
        public void AddPersZuwendBelastSonstigeErwerbeEinzelerfToHash(decimal pSonstigerErwerb)
        {
            if (pSonstigerErwerb > 0)
            {

                AddToHash("TXT_PZB_SONSTIGEERWERBEEINZELERF", "$$PZB_SonstigeErwerbeEinzelerf");
            }
            AddToHash("PSonstigeErwerbeEinzelerfVw", pSonstigerErwerb);
        }
        /// <summary>
        /// Amount goes to PPflichtteilVw; the label key uses underscores between words, unlike most
        /// keys here.
        /// </summary>
        public void AddPersZuwendBelastGeltendGemachterPflichtteilToHash(decimal pPflichtteilVw)
        {
            if (pPflichtteilVw > 0)
            {

                AddToHash("TXT_PZB_GELTEND_GEMACHTER_PFLICHTTEIL", "$$PZB_Geltend_gemachter_Pflichtteil");
            }
            AddToHash("PPflichtteilVw", pPflichtteilVw);
        }
        /// <summary>
        /// Amount goes to PGueterrechtlicherZugewinnVw, with the label only when the amount is
        /// above zero.
        /// </summary>
        public void AddPersZuwendBelastGueterrechtlicherZugewinnToHash(decimal gueterrechtlicherAusgleich)
        {

            if (gueterrechtlicherAusgleich > 0)
            {

                AddToHash("TXT_PZB_GUETERRECHTLICHERZUGEWINN", "$$PZB_GueterrechtlicherZugewinn");
            }
            AddToHash("PGueterrechtlicherZugewinnVw", gueterrechtlicherAusgleich);
        }
        /// <summary>
        /// Total methods like this always write exactly one of two labels: the MitStrich key for a
        /// positive total and the OhneStrich key for zero or a negative total, so the report has a
        /// label either way and only its key tells the cases apart.
        /// </summary>
        public void AddPersZuwendBelastGesamtwertBesondereErwerbeToHash(
            PersZuwendBelastGesamtwertBesondereErwerbe resultGesamtwertBesondereErwerbe)
        {
            // The result object is checked before anything is read from it or written, so a call
            // the guard rejects leaves the table unchanged.
            Guard.ArgumentNotNull(resultGesamtwertBesondereErwerbe, "resultGesamtwertBesondereErwerbe");
            if (resultGesamtwertBesondereErwerbe.PGesamtwertBesondereErwerbeVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTBESONDEREERWERBEMITSTRICH",
                          "$$PZB_GesamtwertBesondereErwerbeMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTBESONDEREERWERBEOHNESTRICH",
                          "$$PZB_GesamtwertBesondereErwerbeOhneStrich");
            }
            AddToHash("PGesamtwertBesondereErwerbeVw", resultGesamtwertBesondereErwerbe.PGesamtwertBesondereErwerbeVw);
        }
        /// <summary>
        /// Same MitStrich/OhneStrich choice, driven by PGesamtwertSachvermaechtVmVw; the amount is
        /// copied from the result object, not recomputed.
        /// </summary>
        public void AddPersZuwendBelastGesamtwertSachvermaechtToHash(PersZuwendBelastGesamtwertSachvermaechtnisse resultGesamtwertSachvermaechtnisse)
        {
            Guard.ArgumentNotNull(resultGesamtwertSachvermaechtnisse, "resultGesamtwertSachvermaechtnisse");
            if (resultGesamtwertSachvermaechtnisse.PGesamtwertSachvermaechtVmVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTSACHVERMAECHTMITSTRICH",
                          "$$PZB_GesamtwertSachvermaechtMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTSACHVERMAECHTOHNESTRICH",
                          "$$PZB_GesamtwertSachvermaechtOhneStrich");
            }

            AddToHash("PGesamtwertSachvermaechtVmVw", resultGesamtwertSachvermaechtnisse.PGesamtwertSachvermaechtVmVw);
        }
        /// <summary>
        /// Writes the same GESAMTWERTBEGVERMAECHTUNDAUFLAGEN label keys as
        /// AddPersZuwendBelastErwerbAusVermaechtUndAuflagenToHash; when both are called on one
        /// instance and both pick the same branch, the second call throws on Add.
        /// </summary>
        public void AddPersZuwendBelastGesamtwertBegVermaechtUndAuflagenToHash(PersZuwendBelastGesamtwertVermaechtnisseAuflagen resultGesamtwertVermaechtnisseAuflagen)
        {
            Guard.ArgumentNotNull(resultGesamtwertVermaechtnisseAuflagen, "resultGesamtwertBegVermaechtUndAuflagen");
            if (resultGesamtwertVermaechtnisseAuflagen.PGesamtwertBegVermaechtUndAuflagenVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENMITSTRICH",
                          "$$PZB_GesamtwertBegVermaechtUndAuflagenMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENOHNESTRICH",
                          "$$PZB_GesamtwertBegVermaechtUndAuflagenOhneStrich");
            }

            AddToHash("PGesamtwertBegVermaechtUndAuflagenVw", resultGesamtwertVermaechtnisseAuflagen.PGesamtwertBegVermaechtUndAuflagenVw);
        }
        /// <summary>
        /// Picks the label from the combined VzgdSat total only, then copies the three totals from
        /// the result object; this method does not check that VzgdSat equals Vzgd plus Sat.
        /// </summary>
        public void AddPersZuwendBelastGesamtwertVerteilungsuebersichtToHash(PersZuwendBelastGesamtwertAusVerteilungsuebersicht resultGesamtwertAusVerteilungsuebersicht)
        {
            Guard.ArgumentNotNull(resultGesamtwertAusVerteilungsuebersicht, "resultGesamtwertVerteilungsuebersicht");
            if (resultGesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdSatVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTMITSTRICH",
                          "$$PZB_GesamtwertVerteilungsuebersichtMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTOHNESTRICH",
                          "$$PZB_GesamtwertVerteilungsuebersichtOhneStrich");
            }

            AddToHash("PGesamtwertVerteilungsuebersichtVzgdVw", resultGesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdVw);
            AddToHash("PGesamtwertVerteilungsuebersichtSatVw", resultGesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtSatVw);
            AddToHash("PGesamtwertVerteilungsuebersichtVzgdSatVw", resultGesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdSatVw);
        }
        /// <summary>
        /// PVersicherEinzelerfVw is always written; its label only when the amount is positive.
        /// </summary>
        public void AddPersZuwendBelastVersicherEinzelerfToHash(decimal pVersicherAusEinzelerfVw)
        {
            if (pVersicherAusEinzelerfVw > 0)
            {

                AddToHash("TXT_PZB_VERSICHEREINZELERF", "$$PZB_VersicherEinzelerf");
            }
            AddToHash("PVersicherEinzelerfVw", pVersicherAusEinzelerfVw);
        }
        /// <summary>
        /// PRentenEinzelerfVw is always written; its label only when the amount is positive.
        /// </summary>
        public void AddPersZuwendBelastRentenEinzelerfToHash(decimal pRentenAusEinzelerfVw)
        {
            if (pRentenAusEinzelerfVw > 0)
            {

                AddToHash("TXT_PZB_RENTENEINZELERF", "$$PZB_RentenEinzelerf");
            }
            AddToHash("PRentenEinzelerfVw", pRentenAusEinzelerfVw);
        }
        /// <summary>
        /// Stores only the combined amount, with no label in either case; the key
        /// PVersicherungUndRentenEinzelerfVw is spelled differently from the property it is read
        /// from.
        /// </summary>
        public void AddPersZuwendBelastVersicherUndRentenAusEinzelerfToHash(
            PersZuwendBelastVersicherUndRentenAusEinzelerf versicherUndRentenAusEinzelerf)
        {
            Guard.ArgumentNotNull(versicherUndRentenAusEinzelerf, "versicherUndRentenAusEinzelerf");
            AddToHash("PVersicherungUndRentenEinzelerfVw", versicherUndRentenAusEinzelerf.PVersicherUndRentenAusEinzelerfVw);
        }
        /// <summary>
        /// MitStrich/OhneStrich choice for the total from outside the estate; the label is decided
        /// on the same value that is then stored.
        /// </summary>
        public void AddToHashZuwendungenAusVerfuegungenAusserhalbDesNachlasses(
            PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses
                resultZuwendungenAusVerfuegungenAusserhalbDesNachlasses)
        {
            Guard.ArgumentNotNull(resultZuwendungenAusVerfuegungenAusserhalbDesNachlasses,
                                  "resultZuwendungenAusVerfuegungenAusserhalbDesNachlasses");
            if (
                resultZuwendungenAusVerfuegungenAusserhalbDesNachlasses.
                    PGesamtzuwendungAusserhalbDesNachlassesVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESMITSTRICH",
                          "$$PZB_GesamtzuwendungAusserhalbDesNachlassesMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESOHNESTRICH",
                          "$$PZB_GesamtzuwendungAusserhalbDesNachlassesOhneStrich");
            }
            AddToHash("PGesamtzuwendungAusserhalbDesNachlassesVw",
                      resultZuwendungenAusVerfuegungenAusserhalbDesNachlasses.
                          PGesamtzuwendungAusserhalbDesNachlassesVw);
        }
        /// <summary>
        /// Debt rows have three parts, Sat, Vzgd and Vm, and four entries: each part plus their
        /// sum. Example: 1000, 0 and 250 store the parts, a total of "1250" and the label; 0, 0 and
        /// 0 store four zeros without it.
        /// </summary>
        public void AddPersZuwendBelastSchuldInlGrundToHash(decimal pSatSchuldInlGrundVw, decimal pVzgdSchuldInlGrundVw,
                                                            decimal pVmSchuldInlGrundVw)
        {
            // The sum is taken once into value and used for both the check and the total entry.
            var value = pSatSchuldInlGrundVw + pVzgdSchuldInlGrundVw + pVmSchuldInlGrundVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDINLGRUNDVZGDSATVM", "$$PZB_SchuldInlGrundVzgdSatVm");
                }
            AddToHash("PSchuldInlGrundSatVw", pSatSchuldInlGrundVw);
            AddToHash("PSchuldInlGrundVzgdVw", pVzgdSchuldInlGrundVw);
            AddToHash("PSchuldInlGrundVmVw", pVmSchuldInlGrundVw);
            AddToHash("PSchuldInlGrundVzgdSatVmVw", value);
        }
        /// <summary>
        /// EuewrGrund debt variant; same four entries, with the label when the three parts add up
        /// to more than zero.
        /// </summary>
        public void AddPersZuwendBelastSchuldEuewrGrundToHash(decimal pSatSchuldEuewrGrundVw,
                                                              decimal pVzgdSchuldEuewrGrundVw,
                                                              decimal pVmSchuldEuewrGrundVw)
        {
            var value = pSatSchuldEuewrGrundVw + pVzgdSchuldEuewrGrundVw + pVmSchuldEuewrGrundVw;
            if (value > 0)
            {
                AddToHash("TXT_PZB_SCHULDEUEWRGRUNDVZGDSATVM", "$$PZB_SchuldEuewrGrundVzgdSatVm");
            }
            AddToHash("PSchuldEuewrGrundSatVw", pSatSchuldEuewrGrundVw);
            AddToHash("PSchuldEuewrGrundVzgdVw", pVzgdSchuldEuewrGrundVw);
            AddToHash("PSchuldEuewrGrundVmVw", pVmSchuldEuewrGrundVw);
            AddToHash("PSchuldEuewrGrundVzgdSatVmVw", value);
        }
        /// <summary>
        /// AuslGrund debt variant; a negative part lowers the sum that decides the label.
        /// </summary>
        public void AddPersZuwendBelastSchuldAuslGrundToHash(decimal pSatSchuldAuslGrundVw,
                                                             decimal pVzgdSchuldAuslGrundVw,
                                                             decimal pVmSchuldAuslGrundVw)
        {
            var value = pSatSchuldAuslGrundVw + pVzgdSchuldAuslGrundVw + pVmSchuldAuslGrundVw;
            if (value > 0)
            {
                AddToHash("TXT_PZB_SCHULDAUSLGRUNDVZGDSATVM", "$$PZB_SchuldAuslGrundVzgdSatVm");
            }
            AddToHash("PSchuldAuslGrundSatVw", pSatSchuldAuslGrundVw);
            AddToHash("PSchuldAuslGrundVzgdVw", pVzgdSchuldAuslGrundVw);
            AddToHash("PSchuldAuslGrundVmVw", pVmSchuldAuslGrundVw);
            AddToHash("PSchuldAuslGrundVzgdSatVmVw", value);
        }
        /// <summary>
        /// InlNiNoAnt debt variant; its label value uses an upper-case suffix, unlike the Euewr and
        /// Ausl variants.
        /// </summary>
        public void AddPersZuwendBelastSchuldInlNiNoAntToHash(decimal pSatSchuldInlNiNoAntVw,
                                                              decimal pVzgdSchuldInlNiNoAntVw,
                                                              decimal pVmSchuldInlNiNoAntVw)
        {
            var value = pSatSchuldInlNiNoAntVw + pVzgdSchuldInlNiNoAntVw + pVmSchuldInlNiNoAntVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDINLNINOANTVZGDSATVM", "$$PZB_SchuldInlNiNoAntVZGDSATVM");
                }
            AddToHash("PSchuldInlNiNoAntSatVw", pSatSchuldInlNiNoAntVw);
            AddToHash("PSchuldInlNiNoAntVzgdVw", pVzgdSchuldInlNiNoAntVw);
            AddToHash("PSchuldInlNiNoAntVmVw", pVmSchuldInlNiNoAntVw);
            AddToHash("PSchuldInlNiNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// EuewrNiNoAnt debt variant; four entries on every call.
        /// </summary>
        public void AddPersZuwendBelastSchuldEuewrNiNoAntToHash(decimal pSatSchuldEuewrNiNoAntVw,
                                                                decimal pVzgdSchuldEuewrNiNoAntVw,
                                                                decimal pVmSchuldEuewrNiNoAntVw)
        {
            var value = pSatSchuldEuewrNiNoAntVw + pVzgdSchuldEuewrNiNoAntVw + pVmSchuldEuewrNiNoAntVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDEUEWRNINOANTVZGDSATVM", "$$PZB_SchuldEuewrNiNoAntVzgdSatVm");
                }
            AddToHash("PSchuldEuewrNiNoAntSatVw", pSatSchuldEuewrNiNoAntVw);
            AddToHash("PSchuldEuewrNiNoAntVzgdVw", pVzgdSchuldEuewrNiNoAntVw);
            AddToHash("PSchuldEuewrNiNoAntVmVw", pVmSchuldEuewrNiNoAntVw);
            AddToHash("PSchuldEuewrNiNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// AuslNiNoAnt debt variant, same layout.
        /// </summary>
        public void AddPersZuwendBelastSchuldAuslNiNoAntToHash(decimal pSatSchuldAuslNiNoAntVw,
                                                               decimal pVzgdSchuldAuslNiNoAntVw,
                                                               decimal pVmSchuldAuslNiNoAntVw)
        {
            var value = pSatSchuldAuslNiNoAntVw + pVzgdSchuldAuslNiNoAntVw + pVmSchuldAuslNiNoAntVw;
            if (value > 0)
            {
                AddToHash("TXT_PZB_SCHULDAUSLNINOANTVZGDSATVM", "$$PZB_SchuldAuslNiNoAntVzgdSatVm");
            }
            AddToHash("PSchuldAuslNiNoAntSatVw", pSatSchuldAuslNiNoAntVw);
            AddToHash("PSchuldAuslNiNoAntVzgdVw", pVzgdSchuldAuslNiNoAntVw);
            AddToHash("PSchuldAuslNiNoAntVmVw", pVmSchuldAuslNiNoAntVw);
            AddToHash("PSchuldAuslNiNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// InlNoAnt debt variant; like InlNiNoAnt, its label value ends in upper case.
        /// </summary>
        public void AddPersZuwendBelastSchuldInlNoAntToHash(decimal pSatSchuldInlNoAntVw,
                                                            decimal pVzgdSchuldInlNoAntVw,
                                                            decimal pVmSchuldInlNoAntVw)
        {
            var value = pSatSchuldInlNoAntVw + pVzgdSchuldInlNoAntVw + pVmSchuldInlNoAntVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDINLNOANTVZGDSATVM", "$$PZB_SchuldInlNoAntVZGDSATVM");
                }
            AddToHash("PSchuldInlNoAntSatVw", pSatSchuldInlNoAntVw);
            AddToHash("PSchuldInlNoAntVzgdVw", pVzgdSchuldInlNoAntVw);
            AddToHash("PSchuldInlNoAntVmVw", pVmSchuldInlNoAntVw);
            AddToHash("PSchuldInlNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// EuewrNoAnt debt variant; the total key ends in VzgdSatVmVw.
        /// </summary>
        public void AddPersZuwendBelastSchuldEuewrNoAntToHash(decimal pSatSchuldEuewrNoAntVw,
                                                              decimal pVzgdSchuldEuewrNoAntVw,
                                                              decimal pVmSchuldEuewrNoAntVw)
        {
            var value = pSatSchuldEuewrNoAntVw + pVzgdSchuldEuewrNoAntVw + pVmSchuldEuewrNoAntVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDEUEWRNOANTVZGDSATVM", "$$PZB_SchuldEuewrNoAntVzgdSatVm");
                }
            AddToHash("PSchuldEuewrNoAntSatVw", pSatSchuldEuewrNoAntVw);
            AddToHash("PSchuldEuewrNoAntVzgdVw", pVzgdSchuldEuewrNoAntVw);
            AddToHash("PSchuldEuewrNoAntVmVw", pVmSchuldEuewrNoAntVw);
            AddToHash("PSchuldEuewrNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// AuslNoAnt debt variant; the last of the region-based debt methods.
        /// </summary>
        public void AddPersZuwendBelastSchuldAuslNoAntToHash(decimal pSatSchuldAuslNoAntVw,
                                                             decimal pVzgdSchuldAuslNoAntVw,
                                                             decimal pVmSchuldAuslNoAntVw)
        {
            var value = pSatSchuldAuslNoAntVw + pVzgdSchuldAuslNoAntVw + pVmSchuldAuslNoAntVw;
            if (value > 0)
            {
                AddToHash("TXT_PZB_SCHULDAUSLNOANTVZGDSATVM", "$$PZB_SchuldAuslNoAntVzgdSatVm");
            }
            AddToHash("PSchuldAuslNoAntSatVw", pSatSchuldAuslNoAntVw);
            AddToHash("PSchuldAuslNoAntVzgdVw", pVzgdSchuldAuslNoAntVw);
            AddToHash("PSchuldAuslNoAntVmVw", pVmSchuldAuslNoAntVw);
            AddToHash("PSchuldAuslNoAntVzgdSatVmVw", value);
        }
        /// <summary>
        /// AndBeweglKoerperlGgst debt variant; the sum is split over two lines but covers all three
        /// parts.
        /// </summary>
        public void AddPersZuwendBelastSchuldAndBeweglKoerperlGgstToHash(decimal pSatSchuldAndBeweglKoerperlGgstVw,
                                                                         decimal pVzgdSchuldAndBeweglKoerperlGgstVw,
                                                                         decimal pVmSchuldAndBeweglKoerperlGgstVw)
        {
            var value = pSatSchuldAndBeweglKoerperlGgstVw + pVzgdSchuldAndBeweglKoerperlGgstVw +
                        pVmSchuldAndBeweglKoerperlGgstVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDANDBEWEGLKOERPERLGGSTVZGDSATVM", "$$PZB_SchuldAndBeweglKoerperlGgstVzgdSatVm");
                }
            AddToHash("PSchuldAndBeweglKoerperlGgstSatVw", pSatSchuldAndBeweglKoerperlGgstVw);
            AddToHash("PSchuldAndBeweglKoerperlGgstVzgdVw", pVzgdSchuldAndBeweglKoerperlGgstVw);
            AddToHash("PSchuldAndBeweglKoerperlGgstVmVw", pVmSchuldAndBeweglKoerperlGgstVw);
            AddToHash("PSchuldAndBeweglKoerperlGgstVzgdSatVmVw", value);
        }
        /// <summary>
        /// AndGgst1312 debt variant; same four entries.
        /// </summary>
        public void AddPersZuwendBelastSchuldAndGgst1312ToHash(decimal pSatSchuldAndGgst1312Vw,
                                                               decimal pVzgdSchuldAndGgst1312Vw,
                                                               decimal pVmSchuldAndGgst1312Vw)
        {
            var value = pSatSchuldAndGgst1312Vw + pVzgdSchuldAndGgst1312Vw + pVmSchuldAndGgst1312Vw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDANDGGST1312VZGDSATVM", "$$PZB_SchuldAndGgst1312VzgdSatVm");
                }
            // Entries here are written Vm first; Hashtable keeps no insertion order, so the order
            // of these calls changes nothing for readers, only which Add throws first if a key
            // already exists.
            AddToHash("PSchuldAndGgst1312VmVw", pVmSchuldAndGgst1312Vw);
            AddToHash("PSchuldAndGgst1312SatVw", pSatSchuldAndGgst1312Vw);
            AddToHash("PSchuldAndGgst1312VzgdVw", pVzgdSchuldAndGgst1312Vw);
            AddToHash("PSchuldAndGgst1312VzgdSatVmVw", value);
        }
        /// <summary>
        /// Other debts in the same three-part layout; the keys start with PSonstigeSchulden, not
        /// PSchuld.
        /// </summary>
        public void AddPersZuwendBelastSonstigeSchuldenToHash(decimal pSatSonstigeSchuldenVw,
                                                              decimal pVzgdSonstigeSchuldenVw,
                                                              decimal pVmSonstigeSchuldenVw)
        {
            var value = pSatSonstigeSchuldenVw + pVzgdSonstigeSchuldenVw + pVmSonstigeSchuldenVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_SCHULDSONSTIGEVZGDSATVM", "$$PZB_SchuldSonstigeVzgdSatVm");
                }
            AddToHash("PSonstigeSchuldenVmVw", pVmSonstigeSchuldenVw);
            AddToHash("PSonstigeSchuldenSatVw", pSatSonstigeSchuldenVw);
            AddToHash("PSonstigeSchuldenVzgdVw", pVzgdSonstigeSchuldenVw);
            AddToHash("PSonstigeSchuldenVzgdSatVmVw", value);
        }
        /// <summary>
        /// Lasten in the same three-part layout, with label and total taken from the sum of Sat,
        /// Vzgd and Vm.
        /// </summary>
        public void AddPersZuwendBelastLastenToHash(decimal pSatLastenVw, decimal pVzgdLastenVw, decimal pVmLastenVw)
        {
            var value = pSatLastenVw + pVzgdLastenVw + pVmLastenVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_LASTENVZGDSATVM", "$$PZB_LastenVzgdSatVm");
                }
            AddToHash("PLastenSatVw", pSatLastenVw);
            AddToHash("PLastenVzgdVw", pVzgdLastenVw);
            AddToHash("PLastenVmVw", pVmLastenVw);
            AddToHash("PLastenVzgdSatVmVw", value);
        }
        /// <summary>
        /// The label depends only on the VzgdSatVm total; six totals, including
        /// PNettowertDirekteVerfuegungenVw, are copied from the result object as they were computed
        /// there, none derived here.
        /// </summary>
        public void AddPersZuwendBelastGesamtSchuldenAusDirektenVerfuegungenToHash(
            PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen resultGesamtSchuldenAusDirektenVerfuegungen)
        {
            Guard.ArgumentNotNull(resultGesamtSchuldenAusDirektenVerfuegungen,
                                  "resultGesamtSchuldenAusDirektenVerfuegungen");
            if (
                resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGMITSTRICH",
                          "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGOHNESTRICH",
                          "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungohneStrich");
            }
            AddToHash("PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw);
            AddToHash("PGesamtwertSchuldenAusDirekterVerfuegungSatVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungSatVw);
            AddToHash("PGesamtwertSchuldenAusDirekterVerfuegungVmVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVmVw);
            AddToHash("PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw);
            AddToHash("PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw);
            AddToHash("PNettowertDirekteVerfuegungenVw",
                      resultGesamtSchuldenAusDirektenVerfuegungen.PNettowertDirekteVerfuegungenVw);
        }
        /// <summary>
        /// PBelAndVermaechtVw is always written; the label only above zero.
        /// </summary>
        public void AddPersZuwendBelastAndereVermaechtnisseEinzelerfToHash(decimal pBelAndVermaechtVw)
        {
            if (pBelAndVermaechtVw > 0)
            {

                AddToHash("TXT_PZB_BELANDVERMAECHT", "$$PZB_BelAndVermaecht");
            }
            AddToHash("PBelAndVermaechtVw", pBelAndVermaechtVw);
        }
        /// <summary>
        /// Reads PBelAuflagenVw from the result object but stores it under PAuflageBelastVw.
        /// </summary>
        public void AddPersZuwendBelastZuLeistendeAuflagenToHash(PersZuwendBelastZuLeistendeAuflagen resultZuLeistendeAuflagen)
        {
            Guard.ArgumentNotNull(resultZuLeistendeAuflagen, "resultZuLeistendeAuflagen");

            if (resultZuLeistendeAuflagen.PBelAuflagenVw > 0)
            {
                AddToHash("TXT_PZB_ZULEISTENDEAUFLAGEN", "$$PZB_ZuLeistendeAuflagen");
            }
            AddToHash("PAuflageBelastVw", resultZuLeistendeAuflagen.PBelAuflagenVw);
        }
        /// <summary>
        /// Adds the two amounts here and always writes one of the MitStrich/OhneStrich labels for
        /// the sum: 400 and 100 give PBelVermaechtUndAuflagenVw "500" with the MitStrich key, 0 and
        /// 0 give "0" with the OhneStrich key.
        /// </summary>
        public void AddPersZuwendBelastVomErwerberZuErfuellendeVermaechtnisseAuflagen(decimal pBelVermaechtVw,
                                                                                      decimal pBelAuflagenVw)
        {
            var value = pBelVermaechtVw + pBelAuflagenVw;
            if (value > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENMITSTRICH",
                          "$$PZB_GesamtwertBelVermaechtUndAuflagenMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENOHNESTRICH",
                          "$$PZB_GesamtwertBelVermaechtUndAuflagenOhneStrich");
            }

            AddToHash("PBelVermaechtUndAuflagenVw", value);
        }
        /// <summary>
        /// A positive amount writes two labels, the MitStrich key and the plain
        /// TXT_PZB_BESONDEREAUFWENDUNGEN key; zero or a negative amount writes only the OhneStrich
        /// key, so the plain key exists only when there is something to show.
        /// </summary>
        public void AddPersZuwendBelastBesAufwendungenDesErwerbersToHash(decimal besondereAufwendungenDesErwerbersSw)
        {
            if (besondereAufwendungenDesErwerbersSw > 0)
            {

                AddToHash("TXT_PZB_BESONDEREAUFWENDUNGENMITSTRICH", "$$PZB_BesondereAufwendungenMitStrich");
                AddToHash("TXT_PZB_BESONDEREAUFWENDUNGEN", "$$PZB_BesondereAufwendungen");
            }
            else
            {
                AddToHash("TXT_PZB_BESONDEREAUFWENDUNGENOHNESTRICH", "$$PZB_BesondereAufwendungenOhneStrich");

            }
            AddToHash("PBesondereAufwendungenVw", besondereAufwendungenDesErwerbersSw);
        }
        /// <summary>
        /// Shares its label keys with AddPersZuwendBelastGesamtwertBegVermaechtUndAuflagenToHash
        /// but stores its amount under PErwerbAusVermaechtUndAuflagenVw; only one of the two
        /// methods can write a given label key on one instance.
        /// </summary>
        public void AddPersZuwendBelastErwerbAusVermaechtUndAuflagenToHash(
            PersZuwendBelastErwerbAusVermaechtUndAuflagen resultErwerbAusVermaechtUndAuflagen)
        {
            Guard.ArgumentNotNull(resultErwerbAusVermaechtUndAuflagen, "resultErwerbAusVermaechtUndAuflagen");
            if (resultErwerbAusVermaechtUndAuflagen.PErwerbAusVermaechtUndAuflagenVw > 0)
            {

                AddToHash("TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENMITSTRICH",
                          "$$PZB_GesamtwertBegVermaechtUndAuflagenMitStrich");
            }
            else
            {
                AddToHash("TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENOHNESTRICH",
                          "$$PZB_GesamtwertBegVermaechtUndAuflagenOhneStrich");
            }
            AddToHash("PErwerbAusVermaechtUndAuflagenVw",
                      resultErwerbAusVermaechtUndAuflagen.PErwerbAusVermaechtUndAuflagenVw);
        }
        /// <summary>
        /// Copies four values unchanged, each through the AddToHash overload that fits its type; no
        /// division or check of the quote is made here, so any PNenner value, zero included, is
        /// stored as given.
        /// </summary>
        public void AddPersZuwendBelastAnteilDesErwerbersAmNachlassToHash(
            PersZuwendBelastAnteilDesErwerbersAmNachlass resultAnteilAmNachlass)
        {
            Guard.ArgumentNotNull(resultAnteilAmNachlass, "resultAnteilAmNachlass");
            AddToHash("PZaehler",
                      resultAnteilAmNachlass.PZaehler);
            AddToHash("PNenner",
                      resultAnteilAmNachlass.PNenner);
            AddToHash("PAnteilAmNachlassVw",
                      resultAnteilAmNachlass.PAnteilAmNachlassVw);
            // This key has no P prefix, unlike the others, and readers must use it exactly as
            // written.
            AddToHash("NachErbquoteZuVerteilenderNachlassVw",
                      resultAnteilAmNachlass.NachErbquoteZuVerteilenderNachlassVw);
        }
        /// <summary>
        /// Maps the three Sachverhalt results onto keys with other names:
        /// PErwerbVermaechtnisUndAuflagen goes to PZwischenwertStufe1Vw and
        /// PZuwendungenAusserhalbDesNachlasses to PZwischenwertStufe2Vw, while PNettoerwerbVw keeps
        /// its name.
        /// </summary>
        public void AddPersZuwendBelastSachverhaltToHash(PersZuwendBelastSachverhalt resultSachverhalt)
        {
            Guard.ArgumentNotNull(resultSachverhalt, "resultErwerbAusVermaechtUndAuflagen");
            AddToHash("PZwischenwertStufe1Vw", resultSachverhalt.PErwerbVermaechtnisUndAuflagen);
            AddToHash("PZwischenwertStufe2Vw", resultSachverhalt.PZuwendungenAusserhalbDesNachlasses);
            AddToHash("PNettoerwerbVw", resultSachverhalt.PNettoerwerbVw);
        }
        #endregion
    }
}
