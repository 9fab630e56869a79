/*
 * Gathers the amounts from an estate net-value calculation into one Hashtable that maps string
 * keys to string values, with one Add method for each asset, debt, bequest or cost group. Each
 * method writes its group's amounts under fixed keys, and most also add a TXT_ key holding a $$RW_
 * marker string, but only when a chosen amount is above zero, so a reader of the table can tell
 * which sections apply. Amounts become text in the current culture. MinimalResultAsMap builds its
 * single key;value string from the NachErbquoteZuVerteilenderReinwert property rather than from
 * the table. Entries go in through Hashtable.Add, so each key can be written only once per
 * instance: each Add method can run at most once, and methods that write the same keys rule each
 * other out.
 */
using System;
using System.Collections;
using System.Globalization;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.Reinwert
{
    /// <summary>
    /// Hash mit berechneten Werten f|r die Reinwertersatzlieferung
    /// </summary>
    public class BerechneteWerteReinwert : IBerechneteWerteReinwert
    {
        /// <summary>
        /// Holds every stored entry; keys and values are both strings. Only the constructors assign
        /// it. The parameterless one creates an empty table. The other takes the table returned by
        /// the input's EingabewerteHash, so computed values land next to whatever that table
        /// already holds and must not reuse its keys.
        /// </summary>
        public Hashtable BerechneteWerteHash { get; private set; }
        /// <summary>
        /// Stays null after the parameterless constructor or when a null input is passed. Nothing
        /// in this class reads it after construction.
        /// </summary>
        public IReinwertInput ReinwertInput { get; private set; }
        /// <summary>
        /// These group results are assigned by callers through their setters. The Add methods take
        /// their data as arguments and do not read these properties; of them, only
        /// NachErbquoteZuVerteilenderReinwert is read in this class, by MinimalResultAsMap.
        /// </summary>
        public ReinwertVermoegen Vermoegen { get; set; }
        public ReinwertPflichtteil Pflichtteil { get; set; }
        public ReinwertSchuldGrund SchuldGrund { get; set; }
        public ReinwertSchuldNiNoAnt SchuldNiNoAnt { get; set; }
        public ReinwertSchuldNoAnt SchuldNoAnt { get; set; }
        public ReinwertSchuldAndBeweglKoerperlGgst SchuldAndBeweglKoerperlGgst { get; set; }
        public ReinwertSchuldAndGgst1312 SchuldAndGgst1312 { get; set; }
        public ReinwertSchuldSonstige SchuldSonstige { get; set; }
        public ReinwertLasten Lasten { get; set; }
        public ReinwertAuflagen Auflagen { get; set; }
        public ReinwertSachvermaecht Sachvermaechtnisse { get; set; }
        public ReinwertSchuldSachvermaecht SchuldSachvermaecht { get; set; }
        public ReinwertAndVermaecht AndVermaecht { get; set; }
        public ReinwertErbfallkosten Erbfallkosten { get; set; }
        public ReinwertSchulden Schulden { get; set; }
        /// <summary>
        /// This is the only source of the summary string.
        /// AddReinwertNachErbquoteZuVerteilenderReinwert does not assign it, so a caller must set
        /// it separately, or MinimalResultAsMap reports 0.
        /// </summary>
        public ReinwertNachErbquoteZuVerteilenderReinwert NachErbquoteZuVerteilenderReinwert { get; set; }

        /// <summary>
        /// Minimalresultat, nur die wichtigsten Informationen für die Persistierung
        ///   Persistierung erfolgt als Map (Format dInfoSw;Wert)
        /// </summary>
        public string MinimalResultAsMap
        {
            // Reads the property on every access and never looks at the table, so entries added
            // through the Add methods do not change this string.
            get
            {
                // Produces exactly one key;value pair. F0 rounds the amount to a whole number:
                // 123456.7 gives "dReinwertDesNachlRW;123457" and 123456.2 gives
                // "dReinwertDesNachlRW;123456". When the property is null the result is
                // "dReinwertDesNachlRW;0". There are no group separators, so the value splits off
                // cleanly at the semicolon.
                return string.Format(CultureInfo.InvariantCulture, "dReinwertDesNachlRW;{0}",
                    this.NachErbquoteZuVerteilenderReinwert != null
                        ? this.NachErbquoteZuVerteilenderReinwert.NachErbquoteZuVerteilenderReinwertSw.ToString("F0")
                        : "0");
            }
        }

        #region Konstruktoren

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public BerechneteWerteReinwert()
        {
            // Because the table starts empty, every key in it comes from the Add methods called on
            // this instance.
            this.BerechneteWerteHash = new Hashtable();
        }

        /// <summary>
        /// Konstruktor. Es werden die ReinwertInputValues übernommen.
        ///   Dieser Konstruktor liefert bereits alle relevanten Eingabewerte.
        /// </summary>
        /// <param name="reinwertInput"></param>
        public BerechneteWerteReinwert(IReinwertInput reinwertInput)
        {
            // With a null input neither property is assigned, so BerechneteWerteHash stays null
            // and every later Add method fails inside AddToHash.
            if (reinwertInput != null)
            {
                this.ReinwertInput = reinwertInput;
                // Computed values are added into the table returned by the input rather than a new
                // one. A key the input already holds therefore cannot be written again by any Add
                // method.
                this.BerechneteWerteHash = reinwertInput.EingabewerteHash;
            }
        }
        #endregion

        /// <summary>
        /// Berechnete Werte zum Abspeichern im Hash
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddToHash(string key, string value)
        {
            // Hashtable.Add throws ArgumentException when the key already exists, so writing a key
            // twice on one instance fails instead of replacing the earlier value. A null key
            // throws ArgumentNullException.
            this.BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Turns the amount into text before storing it, so readers of the table always get
        /// strings, whichever overload wrote them.
        /// </summary>
        public void AddToHash(string key, decimal value)
        {
            // The text follows the thread's current culture in general format, without group
            // separators, and keeps the decimal's scale. For example, 1234.50m becomes "1234,50"
            // under a German culture and "1234.50" under the invariant culture, so readers must
            // parse with the same culture.
            var strVal = Convert.ToString(value, CultureInfo.CurrentCulture);
            this.BerechneteWerteHash.Add(key, strVal);
        }

        /// <summary>
        /// Reinwert des Inlandlaendlichen Vermoegens
        /// </summary>
        /// <param name="resultInlLuf"></param>
        public void AddReinwertInlLufToHash(ReinwertInlLuf resultInlLuf)
        {
            // The argument goes through Guard.ArgumentNotNull before anything is written, so an
            // argument that fails this check leaves the table as it was.
            Guard.ArgumentNotNull(resultInlLuf, "resultInlLuf");

            // The marker depends only on the total. The four detail amounts below are stored even
            // when the total is zero or negative: a total of 0 still stores five amounts but no
            // TXT_RW_INLLUF key.
            if (resultInlLuf.InlLufOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_INLLUF", "$$RW_InlLuf");
            }
            AddToHash("InlLufOhneVzgdSatSw", resultInlLuf.InlLufOhneVzgdSatSw);
            AddToHash("InlLufVerwaltVermBis20OhneVzgdSatVmSw", resultInlLuf.InlLufVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultInlLuf.InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("InlLufVerwaltVermAb90OhneVzgdSatVmSw", resultInlLuf.InlLufVerwaltVermAb90OhneVzgdSatVmSw);
            // The key BegInlLufSw holds the Beg13AInlLufSw property. Key text and property name
            // differ here, and readers look the value up by the key.
            AddToHash("BegInlLufSw", resultInlLuf.Beg13AInlLufSw);
        }

        /// <summary>
        /// Reinwert des EU/EWR-Landlaendlichen Vermoegens
        /// </summary>
        /// <param name="resultEuewrLuf"></param>
        public void AddReinwertEuewrLufToHash(ReinwertEuewrLuf resultEuewrLuf)
        {
            // The null check runs before the marker test, so nothing is written when the argument
            // is rejected.
            Guard.ArgumentNotNull(resultEuewrLuf, "resultEuewrLuf");

            // Same shape as the domestic group: a marker only for a positive total, then the
            // total, three administrative-asset bands and the Beg13A amount, all stored regardless
            // of sign.
            if (resultEuewrLuf.EuewrLufOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EUEWRLUF", "$$RW_EuewrLuf");
            }
            AddToHash("EuewrLufOhneVzgdSatSw", resultEuewrLuf.EuewrLufOhneVzgdSatSw);
            AddToHash("EuewrLufVerwaltVermBis20OhneVzgdSatVmSw", resultEuewrLuf.EuewrLufVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultEuewrLuf.EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("EuewrLufVerwaltVermAb90OhneVzgdSatVmSw", resultEuewrLuf.EuewrLufVerwaltVermAb90OhneVzgdSatVmSw);
            // As in the domestic group, the Beg13A amount goes under the shorter key
            // BegEuewrLufSw, not under its property name.
            AddToHash("BegEuewrLufSw", resultEuewrLuf.Beg13AEuewrLufSw);
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Vermoegens (nicht EU/EWR)
        /// </summary>
        /// <param name="resultAuslLuf"></param>
        public void AddReinwertAuslLufToHash(ReinwertAuslLuf resultAuslLuf)
        {
            // The argument is checked before any entry is written.
            Guard.ArgumentNotNull(resultAuslLuf, "resultAuslLuf");

            // This group stores a single amount with no band split. A total of 0 leaves only
            // AuslLufOhneVzgdSatSw "0" in the table, with no marker.
            if (resultAuslLuf.AuslLufOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_AUSLLUF", "$$RW_AuslLuf");
            }
            AddToHash("AuslLufOhneVzgdSatSw", resultAuslLuf.AuslLufOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert deslnlaendischen Grundvermoegens
        /// </summary>
        /// <param name="resultInlGrund"></param>
        public void AddReinwertInlGrundToHash(ReinwertInlGrund resultInlGrund)
        {
            // The null check comes first, so a rejected argument writes none of the four keys.
            Guard.ArgumentNotNull(resultInlGrund, "resultInlGrund");

            // Only InlGrundOhneVzgdSatSw decides the marker. The 13A and 13D amounts below have no
            // effect on it, even when they are positive.
            if (resultInlGrund.InlGrundOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_INLGRUND", "$$RW_InlGrund");
            }
            AddToHash("InlGrundOhneVzgdSatSw", resultInlGrund.InlGrundOhneVzgdSatSw);
            // The property spells Beg13A and Beg13D in capitals, and so do the keys, matching the
            // debt keys written later for the same asset type.
            AddToHash("Beg13AInlGrundOhneVzgdSatVmSw", resultInlGrund.Beg13AInlGrundOhneVzgdSatVmSw);
            AddToHash("Beg13DInlGrundOhneVzgdSatVmSw", resultInlGrund.Beg13DInlGrundOhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des EU/EWR-Grundvermoegens
        /// </summary>
        /// <param name="resultEuewrGrund"></param>
        public void AddReinwertEuewrGrundToHash(ReinwertEuewrGrund resultEuewrGrund)
        {
            // Checked before writing, like every object-taking method here.
            Guard.ArgumentNotNull(resultEuewrGrund, "resultEuewrGrund");

            // The marker needs a positive total. The five amounts after it are always written,
            // zero included.
            if (resultEuewrGrund.EuewrGrundOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EUEWRGRUND", "$$RW_EuewrGrund");
            }
            AddToHash("EuewrGrundOhneVzgdSatSw", resultEuewrGrund.EuewrGrundOhneVzgdSatSw);
            // Both variants of the 13A and 13D amounts are kept: with and without the Vm suffix.
            // That makes four keys here, where the domestic group has two.
            AddToHash("Beg13AEuewrGrundOhneVzgdSatVmSw", resultEuewrGrund.Beg13AEuewrGrundOhneVzgdSatVmSw);
            AddToHash("Beg13AEuewrGrundOhneVzgdSatSw", resultEuewrGrund.Beg13AEuewrGrundOhneVzgdSatSw);
            AddToHash("Beg13DEuewrGrundOhneVzgdSatSw", resultEuewrGrund.Beg13DEuewrGrundOhneVzgdSatSw);
            AddToHash("Beg13DEuewrGrundOhneVzgdSatVmSw", resultEuewrGrund.Beg13DEuewrGrundOhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Grundvermoegens (nicht EU/EWR)
        /// </summary>
        /// <param name="resultAuslGrund"></param>
        public void AddReinwertAuslGrundToHash(ReinwertAuslGrund resultAuslGrund)
        {
            // The argument is checked before any write.
            Guard.ArgumentNotNull(resultAuslGrund, "resultAuslGrund");

            // A single-amount group. For a total of 4200, TXT_RW_AUSLGRUND and
            // AuslGrundOhneVzgdSatSw "4200" are stored; for 0 or less, only the amount is stored.
            if (resultAuslGrund.AuslGrundOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_AUSLGRUND", "$$RW_AuslGrund");
            }
            AddToHash("AuslGrundOhneVzgdSatSw", resultAuslGrund.AuslGrundOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert des inlaendischen Betriebsvermoegens
        /// </summary>
        /// <param name="resultInlBetrieb"></param>
        public void AddReinwertInlBetriebToHash(ReinwertInlBetrieb resultInlBetrieb)
        {
            // The null check precedes both markers.
            Guard.ArgumentNotNull(resultInlBetrieb, "resultInlBetrieb");

            // The two markers are independent tests. A total of 0 with AbfindBetriebOhneVzgdSatSw
            // of 5000 adds only TXT_RW_ABFINDBETRIEB; positive values in both add both markers.
            if (resultInlBetrieb.InlBetriebOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_INLBETRIEB", "$$RW_InlBetrieb");
            }
            if (resultInlBetrieb.AbfindBetriebOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_ABFINDBETRIEB", "$$RW_AbfindBetrieb");
            }
            // All six amounts are written whatever the marker outcome. Hashtable keeps no
            // insertion order, so the order of these calls does not affect how entries are
            // enumerated later.
            AddToHash("InlBetriebOhneVzgdSatSw", resultInlBetrieb.InlBetriebOhneVzgdSatSw);
            AddToHash("AbfindBetriebOhneVzgdSatSw", resultInlBetrieb.AbfindBetriebOhneVzgdSatSw);
            AddToHash("InlBetriebVerwaltVermBis20OhneVzgdSatVmSw", resultInlBetrieb.InlBetriebVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultInlBetrieb.InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("InlBetriebVerwaltVermAb90OhneVzgdSatVmSw", resultInlBetrieb.InlBetriebVerwaltVermAb90OhneVzgdSatVmSw);
            AddToHash("Beg13AInlBetriebOhneVzgdSatVmSw", resultInlBetrieb.Beg13AInlBetriebOhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des EU/EWR Vermoegens ohne Grundvermoegen
        /// </summary>
        /// <param name="resultEuewrBetrieb"></param>
        public void AddReinwertEuewrBetriebToHash(ReinwertEuewrBetrieb resultEuewrBetrieb)
        {
            // Checked before the marker test.
            Guard.ArgumentNotNull(resultEuewrBetrieb, "resultEuewrBetrieb");

            // A single marker for this group, even though six amounts follow; no separate
            // settlement amount exists in this group.
            if (resultEuewrBetrieb.EuewrBetriebOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EUEWRBETRIEB", "$$RW_EuewrBetrieb");
            }
            AddToHash("EuewrBetriebOhneVzgdSatSw", resultEuewrBetrieb.EuewrBetriebOhneVzgdSatSw);
            AddToHash("EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw", resultEuewrBetrieb.EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultEuewrBetrieb.EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw", resultEuewrBetrieb.EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw);
            // The 13A amount keeps its property name as key, unlike the land-asset groups, which
            // shorten it.
            AddToHash("Beg13AEuewrBetriebOhneVzgdSatVmSw", resultEuewrBetrieb.Beg13AEuewrBetriebOhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Betriebsvermoegens
        /// </summary>
        /// <param name="resultAuslBetrieb"></param>
        public void AddReinwertAuslBetriebToHash(ReinwertAuslBetrieb resultAuslBetrieb)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultAuslBetrieb, "resultAuslBetrieb");

            // Only the total is stored for this group. A negative total, such as -300, stores
            // "-300" but no marker.
            if (resultAuslBetrieb.AuslBetriebOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_AUSLBETRIEB", "$$RW_AuslBetrieb");
            }
            AddToHash("AuslBetriebOhneVzgdSatSw", resultAuslBetrieb.AuslBetriebOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert des inlaendischen Vermoegens das nicht zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="resultInlNiNoAnt"></param>
        public void AddReinwertInlNiNoAntToHash(ReinwertInlNiNoAnt resultInlNiNoAnt)
        {
            // The null check guards all eight writes that follow.
            Guard.ArgumentNotNull(resultInlNiNoAnt, "resultInlNiNoAnt");

            // As with business assets, there are two independent markers: one for the total and
            // one for the settlement amount, each needing its own value above zero.
            if (resultInlNiNoAnt.InlNiNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_INLNINOANT", "$$RW_InlNiNoAnt");
            }
            if (resultInlNiNoAnt.AbfindNiNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_ABFINDNINOANT", "$$RW_AbfindNiNoAnt");
            }
            AddToHash("InlNiNoAntOhneVzgdSatSw", resultInlNiNoAnt.InlNiNoAntOhneVzgdSatSw);
            AddToHash("AbfindNiNoAntOhneVzgdSatSw", resultInlNiNoAnt.AbfindNiNoAntOhneVzgdSatSw);
            // These two keys lack the Beg13a prefix that their source properties carry, while the
            // Ab90 key further down comes from a property without that prefix. Readers must use
            // the key strings exactly as written here.
            AddToHash("InlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw", resultInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("InlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("Beg13aInlNiNoAntOhneVzgdSatVmSw", resultInlNiNoAnt.Beg13aInlNiNoAntOhneVzgdSatVmSw);
            AddToHash("InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw",resultInlNiNoAnt.InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des EU/EWR-Vermoegens das nicht zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        ///  <param name="resultEuewrNiNoAnt"></param>
        public void AddBerechneteWerteEuewrNiNoAntToHash(ReinwertEuewrNiNoAnt resultEuewrNiNoAnt)
        {
            // Checked before any entry is written.
            Guard.ArgumentNotNull(resultEuewrNiNoAnt, "resultEuewrNiNoAnt");

            // The marker depends only on EuewrNiNoAntOhneVzgdSatSw. The band amounts are stored
            // even when it is zero.
            if (resultEuewrNiNoAnt.EuewrNiNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EUEWRNINOANT", "$$RW_EuewrNiNoAnt");
            }
            AddToHash("EuewrNiNoAntOhneVzgdSatSw", resultEuewrNiNoAnt.EuewrNiNoAntOhneVzgdSatSw);
            AddToHash("EuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw", resultEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw);
            // The key is stored exactly as spelled here and differs in spelling from the property
            // it holds. Lookups must use this string.
            AddToHash("EuewrNiNoAntVerwaltVermGrw0BisKleiner90OhneVzgdSatVmSw", resultEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw", resultEuewrNiNoAnt.EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw);
            AddToHash("Beg13aEuewrNiNoAntOhneVzgdSatVmSw", resultEuewrNiNoAnt.Beg13aEuewrNiNoAntOhneVzgdSatVmSw);
           
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Vermoegens (nicht EU/EWR), das nicht zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="resultAuslNiNoAnt"></param>
        public void AddReinwertAuslNiNoAntToHash(ReinwertAuslNiNoAnt resultAuslNiNoAnt)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultAuslNiNoAnt, "resultAuslNiNoAnt");

            // A single-amount group: the marker and value for a positive total, the value alone
            // otherwise.
            if (resultAuslNiNoAnt.AuslNiNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_AUSLNINOANT", "$$RW_AuslNiNoAnt");
            }
            AddToHash("AuslNiNoAntOhneVzgdSatSw", resultAuslNiNoAnt.AuslNiNoAntOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert des anderen inlaendischen Vermoegens (nicht Grund- und Betriebsvermoegen),
        ///     jedoch zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="resultInlNoAnt"></param>
        public void AddReinwertInlNoAntToHash(ReinwertInlNoAnt resultInlNoAnt)
        {
            // The null check precedes the marker and all five amounts.
            Guard.ArgumentNotNull(resultInlNoAnt, "resultInlNoAnt");

            // Only the total decides the marker. For this group the settlement amount is neither
            // tested nor stored.
            if (resultInlNoAnt.InlNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_INLNOANT", "$$RW_InlNoAnt");
            }
            AddToHash("InlNoAntOhneVzgdSatSw", resultInlNoAnt.InlNoAntOhneVzgdSatSw);
            // As in the group without business link, the Bis20 and Gr20 keys take their values
            // from Beg13a-prefixed properties, and the Ab90 key takes a non-prefixed one.
            AddToHash("InlNoAntVerwaltVermBis20OhneVzgdSatVmSw", resultInlNoAnt.Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw);
            AddToHash("InlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw", resultInlNoAnt.Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("Beg13aInlNoAntOhneVzgdSatVmSw", resultInlNoAnt.Beg13aInlNoAntOhneVzgdSatVmSw);
            AddToHash("InlNoAntVerwaltVermAb90OhneVzgdSatVmSw", resultInlNoAnt.InlNoAntVerwaltVermAb90OhneVzgdSatVmSw);
        }    

        /// <summary>
        /// Reinwert des EU/EWR-Vermoegens (nicht Grund- und Betriebsvermoegen), jedoch
        ///     zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="resultEuewrNoAnt"></param>
        public void AddReinwertEuewrNoAntToHash(ReinwertEuewrNoAnt resultEuewrNoAnt)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultEuewrNoAnt, "resultEuewrNoAnt");

            // The marker depends on the total alone, and the four detail amounts follow
            // regardless.
            if (resultEuewrNoAnt.EuewrNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EUEWRNOANT", "$$RW_EuewrNoAnt");
            }
            AddToHash("EuewrNoAntOhneVzgdSatSw", resultEuewrNoAnt.EuewrNoAntOhneVzgdSatSw);
            AddToHash("EuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw", resultEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw);
            // The key spelling here matches the corresponding key of the group without business
            // link. Readers look both up by these exact strings.
            AddToHash("EuewrNoAntVerwaltVermGrw0BisKleiner90OhneVzgdSatVmSw", resultEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw", resultEuewrNoAnt.EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw);
            AddToHash("Beg13aEuewrNoAntOhneVzgdSatVmSw", resultEuewrNoAnt.Beg13aEuewrNoAntOhneVzgdSatVmSw);
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Vermoegens (nicht EU/EWR),
        ///     das jedoch zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="resultAuslNoAnt"></param>
        public void AddReinwertAuslNoAntToHash(ReinwertAuslNoAnt resultAuslNoAnt)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultAuslNoAnt, "resultAuslNoAnt");

            // A single-amount group. For example, 800 adds TXT_RW_AUSLNOANT and
            // AuslNoAntOhneVzgdSatSw "800".
            if (resultAuslNoAnt.AuslNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_AUSLNOANT", "$$RW_AuslNoAnt");
            }
            AddToHash("AuslNoAntOhneVzgdSatSw", resultAuslNoAnt.AuslNoAntOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Wertpapiere.
        /// </summary>
        /// <param name="resultWertpapi"></param>
        public void AddReinwertWertpapiToHash(ReinwertWertpapi resultWertpapi)
        {
            // Checked before the marker test.
            Guard.ArgumentNotNull(resultWertpapi, "resultWertpapi");

            // The marker follows the combined total WertpapiOhneVzgdSatSw, not the domestic or
            // foreign parts. A domestic 1000 with a foreign 0 adds the marker only if the combined
            // property is also positive.
            if (resultWertpapi.WertpapiOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_WERTPAPI", "$$RW_Wertpapi");
            }
            // The keys use the spelling Wertpapiere, while the properties are named Wertpapi. All
            // three amounts are stored unconditionally.
            AddToHash("InlWertpapiereOhneVzgdSatSw", resultWertpapi.InlWertpapiOhneVzgdSatSw);
            AddToHash("AuslWertpapiereOhneVzgdSatSw", resultWertpapi.AuslWertpapiOhneVzgdSatSw);
            AddToHash("WertpapiOhneVzgdSatSw", resultWertpapi.WertpapiOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Kapitalforderungen.
        /// </summary>
        /// <param name="resultKapforder"></param>
        public void AddReinwertKapforderToHash(ReinwertKapforder resultKapforder)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultKapforder, "resultKapforder");

            // A single amount. The marker appears only above zero, and the value is stored either
            // way.
            if (resultKapforder.KapforderOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_KAPFORDER", "$$RW_Kapforder");
            }
            AddToHash("KapforderOhneVzgdSatSw", resultKapforder.KapforderOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Lebensversicherungsanspruechen.
        /// </summary>
        /// <param name="versicherOhneVzgdSatSw"></param>
        public void AddReinwertVersicherToHash(decimal versicherOhneVzgdSatSw)
        {
            // This method takes a plain decimal, so there is no null check. A value of 0 stores
            // VersicherOhneVzgdSatSw "0" and no marker.
            if (versicherOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_VERSICHER", "$$RW_Versicher");
            }
            AddToHash("VersicherOhneVzgdSatSw", versicherOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Renten.
        /// </summary>
        /// <param name="rentenOhneVzgdSatSw"></param>
        public void AddReinwertRentenToHash(decimal rentenOhneVzgdSatSw)
        {
            // The amount comes in as a decimal: marker only above zero, value always.
            if (rentenOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_RENTEN", "$$RW_Renten");
            }
            AddToHash("RentenOhneVzgdSatSw", rentenOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Zahlungsmittel.
        /// </summary>
        /// <param name="zahlmitOhneVzgdSatSw"></param>
        public void AddReinwertZahlmitToHash(decimal zahlmitOhneVzgdSatSw)
        {
            // For 1500.00 under a German culture, the method stores TXT_RW_ZAHLMIT and
            // ZahlmitOhneVzgdSatSw "1500,00".
            if (zahlmitOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_ZAHLMIT", "$$RW_Zahlmit");
            }
            AddToHash("ZahlmitOhneVzgdSatSw", zahlmitOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Edelmetalle.
        /// </summary>
        /// <param name="edelmetOhneVzgdSatSw"></param>
        public void AddReinwertEdelmetToHash(decimal edelmetOhneVzgdSatSw)
        {
            // Same rule as the other decimal-taking groups: the value is always stored, and the
            // marker only when it is positive.
            if (edelmetOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_EDELMET", "$$RW_Edelmet");
            }
            AddToHash("EdelmetOhneVzgdSatSw", edelmetOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert des Hausrats.
        /// </summary>
        /// <param name="resultHausrat"></param>
        public void AddReinwertHausratToHash(ReinwertHausrat resultHausrat)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultHausrat, "resultHausrat");

            // A single amount from the result object. The marker needs HausratOhneVzgdSatSw above
            // zero.
            if (resultHausrat.HausratOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_HAUSRAT", "$$RW_Hausrat");
            }
            AddToHash("HausratOhneVzgdSatSw", resultHausrat.HausratOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert von anderen beweglichen koerperlichen Gegenstaenden
        /// </summary>
        /// <param name="resultAndBeweglKoerperlGgst"></param>
        public void AddReinwertAndBeweglKoerperlGgstToHash(ReinwertAndBeweglKoerperlGgst resultAndBeweglKoerperlGgst)
        {
            // Checked before any entry is written.
            Guard.ArgumentNotNull(resultAndBeweglKoerperlGgst, "resultAndBeweglKoerperlGgst");

            // Marker only for a positive total. The total itself is always stored.
            if (resultAndBeweglKoerperlGgst.AndBeweglKoerperlGgstOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_ANDBEWEGLKOERPERLGGST", "$$RW_AndBeweglKoerperlGgst");
            }
            AddToHash("AndBeweglKoerperlGgstOhneVzgdSatSw", resultAndBeweglKoerperlGgst.AndBeweglKoerperlGgstOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert anderer Gegenstaende nach $13 Nr. 12 ErbStG.
        /// </summary>
        /// <param name="andGgst1312OhneVzgdSatSw"></param>
        public void AddReinwertAndGgst1312ToHash(decimal andGgst1312OhneVzgdSatSw)
        {
            // There is no null check because the argument is a decimal. The value is stored
            // regardless of sign.
            if (andGgst1312OhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_ANDGGST1312", "$$RW_AndGgst1312");
            }
            AddToHash("AndGgst1312OhneVzgdSatSw", andGgst1312OhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der sonstigen Rechte.
        /// </summary>
        /// <param name="rechteOhneVzgdSatSw"></param>
        public void AddReinwertRechteToHash(decimal rechteOhneVzgdSatSw)
        {
            // For a value of -50, RechteOhneVzgdSatSw "-50" is stored with no marker.
            if (rechteOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_RECHTE", "$$RW_Rechte");
            }
            AddToHash("RechteOhneVzgdSatSw", rechteOhneVzgdSatSw);
        }

        /// <summary>
        /// Ueberschrift und Gesamtwert Vermoegen.
        /// </summary>
        /// <param name="resultGesamtwertVerm"></param>
        public void AddReinwertGesamtwertVermToHash(ReinwertGesamtwertVerm resultGesamtwertVerm)
        {
            // The argument is checked before the unconditional markers, so a rejected argument
            // writes none of them.
            Guard.ArgumentNotNull(resultGesamtwertVerm, "resultGesamtwertVerm");
            // These two markers, and the liabilities title further down, are always written.
            // Calling this method therefore always opens the asset total and liabilities sections.
            AddToHash("TXT_RW_TITEL_WERTVERMOEGEN", "$$RW_Titel_WertVermoegen");
            AddToHash("TXT_RW_GESAMTWERTVERM", "$$RW_GesamtwertVerm");

            // UebrVermSw above zero adds two markers together: its own and the blank-line marker.
            // At zero or below, neither is added.
            if (resultGesamtwertVerm.UebrVermSw > 0)
            {
                AddToHash("TXT_RW_UEBRVERM", "$$RW_UebrVerm");
                AddToHash("TXT_RW_LEERZEILE", "$$RW_Leerzeile");
            }

            // Either relief amount being positive is enough. With Beg13AVermSw 0 and Beg13DVermSw
            // 2000, the hint marker is added once.
            if (resultGesamtwertVerm.Beg13AVermSw > 0 || resultGesamtwertVerm.Beg13DVermSw > 0)
            {
                AddToHash("TXT_RW_HINWEISZU13AUND13D", "$$RW_HinweisZu13aUnd13d");
            }

            AddToHash("TXT_RW_TITELNACHLASSVERBINDLICHKEITEN", "$$RW_TitelNachlassverbindlichkeiten");

            // The four amounts are stored whatever the markers decided.
            AddToHash("UebrVermSw", resultGesamtwertVerm.UebrVermSw);
            AddToHash("GesamtwertVermSw", resultGesamtwertVerm.GesamtwertVermSw);
            AddToHash("Beg13AVermSw", resultGesamtwertVerm.Beg13AVermSw);
            AddToHash("Beg13DVermSw", resultGesamtwertVerm.Beg13DVermSw);
        }

        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Grundvermoegen gehoeren.
        /// </summary>
        /// <param name="resultSchuldInlGrund"></param>
        public void AddReinwertSchuldInlGrundToHash(ReinwertSchuldInlGrund resultSchuldInlGrund)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldInlGrund, "resultSchuldInlGrund");

            // Two markers follow from the summed unrelieved debt. The relieved debt has its own,
            // independent test below.
            if (resultSchuldInlGrund.SummeSchuldNiBegInlGrundSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGINLGRUND", "$$RW_SchuldNiBegInlGrund");
                AddToHash("TXT_RW_SUMMESCHULDNIBEGINLGRUNDANHANG", "$$RW_SummeSchuldNiBegInlGrundAnhang");
            }

            // A positive SchuldBegInlGrundSw adds its marker even when the summed unrelieved debt
            // is zero.
            if (resultSchuldInlGrund.SchuldBegInlGrundSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGINLGRUND", "$$RW_SchuldBegInlGrund");
            }

            // The source properties spell Beg13a and Beg13d in lower case, while the keys use
            // capitals. All seven amounts are stored unconditionally.
            AddToHash("SchuldBeg13AInlGrundOhneVzgdSatVmSw", resultSchuldInlGrund.SchuldBeg13aInlGrundOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13DInlGrundOhneVzgdSatVmSw", resultSchuldInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw);
            AddToHash("SchuldInlGrundOhneVzgdSatSw", resultSchuldInlGrund.SchuldInlGrundOhneVzgdSatSw);
            AddToHash("SchuldNiBegInlGrundSw", resultSchuldInlGrund.SchuldNiBegInlGrundSw);
            AddToHash("SchuldBegInlGrundSw", resultSchuldInlGrund.SchuldBegInlGrundSw);
            AddToHash("SchuldInlGrundVmSw", resultSchuldInlGrund.SchuldInlGrundVmSw);
            AddToHash("SummeSchuldNiBegInlGrundSw", resultSchuldInlGrund.SummeSchuldNiBegInlGrundSw);
        }



        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Grundvermoegen gehoeren.
        /// </summary>
        /// <param name="resultSchuldEuewrGrund"></param>
        public void AddReinwertSchuldEuewrGrundToHash(ReinwertSchuldEuewrGrund resultSchuldEuewrGrund)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSchuldEuewrGrund, "resultSchuldEuewrGrund");

            // Same two-marker rule as the domestic debt group: the summed unrelieved debt adds the
            // section marker and the appendix marker together.
            if (resultSchuldEuewrGrund.SummeSchuldNiBegEuewrGrundSw > 0)   
            {
                AddToHash("TXT_RW_SCHULDNIBEGEUEWRGRUND", "$$RW_SchuldNiBegEuewrGrund");
                AddToHash("TXT_RW_SUMMESCHULDNIBEGEUEWRGRUNDANHANG", "$$RW_SummeSchuldNiBegEuewrGrundAnhang");
            }

            // This marker depends only on the relieved debt amount.
            if (resultSchuldEuewrGrund.SchuldBegEuewrGrundSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGEUEWRGRUND", "$$RW_SchuldBegEuewrGrund");
            }

            // As in the domestic group, lower-case property names map to capitalised keys, and all
            // seven values are written regardless of sign.
            AddToHash("SchuldBeg13AEuewrGrundOhneVzgdSatVmSw", resultSchuldEuewrGrund.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13DEuewrGrundOhneVzgdSatVmSw", resultSchuldEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw);
            AddToHash("SchuldEuewrGrundOhneVzgdSatSw", resultSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatSw);
            AddToHash("SchuldNiBegEuewrGrundSw", resultSchuldEuewrGrund.SchuldNiBegEuewrGrundSw);
            AddToHash("SchuldBegEuewrGrundSw", resultSchuldEuewrGrund.SchuldBegEuewrGrundSw);
            AddToHash("SchuldEuewrGrundVmSw", resultSchuldEuewrGrund.SchuldEuewrGrundVmSw);
            AddToHash("SummeSchuldNiBegEuewrGrundSw", resultSchuldEuewrGrund.SummeSchuldNiBegEuewrGrundSw);
        }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen Auslaendischen Grundvermoegen (nicht EU/EWR) gehoeren.
        /// </summary>
        /// <param name="resultSchuldAuslGrund"></param>
        public void AddReinwertSchuldAuslGrundToHash(ReinwertSchuldAuslGrund resultSchuldAuslGrund)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldAuslGrund, "resultSchuldAuslGrund");

            // A single amount for this debt group. A marker is added only above zero.
            if (resultSchuldAuslGrund.SchuldNiBegAuslGrundOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGAUSLGRUND", "$$RW_SchuldNiBegAuslGrund");
            }
            AddToHash("SchuldNiBegAuslGrundOhneVzgdSatSw", resultSchuldAuslGrund.SchuldNiBegAuslGrundOhneVzgdSatSw);
        }


        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Vermoegen gehoeren, das nicht zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldInlNiNoAnt"></param>
        public void AddReinwertSchuldInlNiNoAntToHash(ReinwertSchuldInlNiNoAnt resultSchuldInlNiNoAnt)
        {
            // Checked before any entry is written.
            Guard.ArgumentNotNull(resultSchuldInlNiNoAnt, "resultSchuldInlNiNoAnt");

            // The two markers here depend on SchuldNiBegInlNiNoAntSw, not on a summed property as
            // in the real-estate debt groups.
            if (resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGINLNINOANT", "$$RW_SchuldNiBegInlNiNoAnt");
                AddToHash("TXT_RW_SUMMESCHULDNIBEGINLNINOANTANHANG", "$$RW_SummeSchuldNiBegInlNiNoAntAnhang");
            }

            // The relieved-debt marker follows the Beg13a amount without Vzgd Sat, which is also
            // stored below under its own name.
            if (resultSchuldInlNiNoAnt.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGINLNINOANT", "$$RW_SchuldBegInlNiNoAnt");
            }

            // Ten amounts are written regardless of the markers. The Gr20 key spells bis in lower
            // case, unlike its property, and lookups must use the key as written.
            AddToHash("SchuldNiBegInlNiNoAntOhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNiNoAntSw", resultSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntSw);
            AddToHash("SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw);
            AddToHash("SchuldBegInlNiNoAntGr20bisKleiner90OhneVzgdSatVmSw", resultSchuldInlNiNoAnt.SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("SchuldBegInlNiNoAntVmSw", resultSchuldInlNiNoAnt.SchuldBegInlNiNoAntVmSw);
            AddToHash("SchuldInlNiNoAntVmSw", resultSchuldInlNiNoAnt.SchuldInlNiNoAntVmSw);
        }

        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Vermoegen gehoeren, das nicht zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldEuewrNiNoAnt"></param>
        public void AddReinwertSchuldEuewrNiNoAntToHash(ReinwertSchuldEuewrNiNoAnt resultSchuldEuewrNiNoAnt)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldEuewrNiNoAnt, "resultSchuldEuewrNiNoAnt");

            // Both markers for unrelieved debt depend on SchuldNiBegEuewrNiNoAntSw being above
            // zero.
            if (resultSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGEUEWRNINOANT", "$$RW_SchuldNiBegEuewrNiNoAnt");
                // The marker value here differs in letter case from the others in this file, and
                // it is stored exactly as written.
                AddToHash("TXT_RW_SUMMESCHULDNIBEGEUEWRNINOANTANHANG", "$$RW_SummeSchuldNiBegEuewrNINOANTAnhang");
            }

            // The relieved-debt marker follows the Beg13a amount, as in the domestic group.
            if (resultSchuldEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGEUEWRNINOANT", "$$RW_SchuldBegEuewrNiNoAnt");
            }

            // Seven amounts are stored here, fewer than the ten of the domestic group; there is no
            // Kleiner25Proz, Gr20 or SchuldBeg…VmSw key for this group.
            AddToHash("SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw", resultSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw", resultSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw", resultSchuldEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw", resultSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNiNoAntSw", resultSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntSw);
            AddToHash("SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw", resultSchuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw);
            AddToHash("SchuldEuewrNiNoAntVmSw", resultSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntVmSw);
         }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen Auslaendischen Vermoegen (nicht EU/EWR) gehoeren, 
        ///     das nicht zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldAuslNiNoAnt"></param>
        public void AddReinwertSchuldNiBegAuslNiNoAntToHash(ReinwertSchuldAuslNiNoAnt resultSchuldAuslNiNoAnt)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSchuldAuslNiNoAnt, "resultSchuldAuslNiNoAnt");

            // A single amount. The marker is added for a positive value, and the value is stored
            // either way.
            if (resultSchuldAuslNiNoAnt.SchuldNiBegAuslNiNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGAUSLNINOANT", "$$RW_SchuldNiBegAuslNiNoAnt");
            }
            AddToHash("SchuldNiBegAuslNiNoAntOhneVzgdSatSw", resultSchuldAuslNiNoAnt.SchuldNiBegAuslNiNoAntOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Vermoegen gehoeren, das nicht Grund- oder 
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldInlNoAnt"></param>
        public void AddReinwertSchuldInlNoAntToHash(ReinwertSchuldInlNoAnt resultSchuldInlNoAnt)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldInlNoAnt, "resultSchuldInlNoAnt");

            // The same two-marker rule as the group without business link: both markers depend on
            // SchuldNiBegInlNoAntSw being above zero.
            if (resultSchuldInlNoAnt.SchuldNiBegInlNoAntSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGINLNOANT", "$$RW_SchuldNiBegInlNoAnt");
                AddToHash("TXT_RW_SUMMESCHULDNIBEGINLNOANTANHANG", "$$RW_SummeSchuldNiBegInlNoAntAnhang");
            }

            // The relieved-debt marker needs SchuldBeg13aInlNoAntOhneVzgdSatVmSw above zero.
            if (resultSchuldInlNoAnt.SchuldBeg13aInlNoAntOhneVzgdSatVmSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGINLNOANT", "$$RW_SchuldBegInlNoAnt");
            }

            // Ten amounts are stored unconditionally, mirroring the domestic debt group without
            // business link key by key.
            AddToHash("SchuldNiBegInlNoAntOhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldNiBegInlNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13aInlNoAntOhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldBeg13aInlNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegInlNoAntSw", resultSchuldInlNoAnt.SchuldNiBegInlNoAntSw);
            AddToHash("SchuldBegInlNoAntBis20OhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldBegInlNoAntBis20OhneVzgdSatVmSw);
            AddToHash("SchuldBegInlNoAntGr20bisKleiner90OhneVzgdSatVmSw", resultSchuldInlNoAnt.SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw);
            AddToHash("SchuldBegInlNoAntVmSw", resultSchuldInlNoAnt.SchuldBegInlNoAntVmSw);
            AddToHash("SchuldInlNoAntVmSw", resultSchuldInlNoAnt.SchuldInlNoAntVmSw);
         }

        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Vermoegen gehoeren, das nicht Grund- oder
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldEuewrNoAnt"></param>
        public void AddReinwertSchuldEuewrNoAntToHash(ReinwertSchuldEuewrNoAnt resultSchuldEuewrNoAnt)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSchuldEuewrNoAnt, "resultSchuldEuewrNoAnt");

            // Both unrelieved-debt markers need SchuldNiBegEuewrNoAntSw above zero.
            if (resultSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGEUEWRNOANT", "$$RW_SchuldNiBegEuewrNoAnt");
                AddToHash("TXT_RW_SUMMESCHULDNIBEGEUEWRNOANTANHANG", "$$RW_SummeSchuldNiBegEuewrNoAntAnhang");
            }

            // The relieved-debt marker depends on the Beg13a amount.
            if (resultSchuldEuewrNoAnt.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw > 0)
            {
                AddToHash("TXT_RW_SCHULDBEGEUEWRNOANT", "$$RW_SchuldBegEuewrNoAnt");
            }

            // Seven amounts, matching the EU/EEA debt group without business link.
            AddToHash("SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw", resultSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw", resultSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw);
            AddToHash("SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw", resultSchuldEuewrNoAnt.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNoAntOhneVzgdSatVmSw", resultSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntOhneVzgdSatVmSw);
            AddToHash("SchuldNiBegEuewrNoAntSw", resultSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntSw);
            AddToHash("SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw", resultSchuldEuewrNoAnt.SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw);
            AddToHash("SchuldEuewrNoAntVmSw", resultSchuldEuewrNoAnt.SchuldEuewrNoAntVmSw);
        }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen auslaendischen Vermoegen (nicht EU/EWR) gehoeren, das nicht Grund- oder 
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="resultSchuldAuslNoAnt"></param>
        public void AddReinwertSchuldAuslNoAntToHash(ReinwertSchuldAuslNoAnt resultSchuldAuslNoAnt)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldAuslNoAnt, "resultSchuldAuslNoAnt");

            // A single amount. The marker appears only above zero.
            if (resultSchuldAuslNoAnt.SchuldNiBegAuslNoAntOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDNIBEGAUSLNOANT", "$$RW_SchuldNiBegAuslNoAnt");
            }
            AddToHash("SchuldNiBegAuslNoAntOhneVzgdSatSw", resultSchuldAuslNoAnt.SchuldNiBegAuslNoAntOhneVzgdSatSw);
         }

        /// <summary>
        /// Reinwert der Schulden, die zu anderen beweglichen koerperlichen Gegenstaenden gehoeren
        /// </summary>
        /// <param name="resultSchuldAndBeweglKoerperlGgst"></param>
        public void AddReinwertSchuldAndBeweglKoerperlGgstToHash(ReinwertSchuldAndBeweglKoerperlGgst resultSchuldAndBeweglKoerperlGgst)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSchuldAndBeweglKoerperlGgst, "resultSchuldAndBeweglKoerperlGgst");

            // A marker only for a positive total, and the total is always stored.
            if (resultSchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDANDBEWEGLKOERPERLGGST", "$$RW_SchuldAndBeweglKoerperlGgst");
            }
            AddToHash("SchuldAndBeweglKoerperlGgstOhneVzgdSatSw", resultSchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatSw);
        }


        /// <summary>
        /// Reinwert der Schulden, die zu anderen Gegenstaenden nach $13 Nr. 12 ErbStG gehoeren.
        /// </summary>
        /// <param name="resultSchuldAndGgst1312"></param>
        public void AddReinwertSchuldAndGgst1312ToHash(ReinwertSchuldAndGgst1312 resultSchuldAndGgst1312)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldAndGgst1312, "resultSchuldAndGgst1312");

            // The same single-amount rule: for 600, the marker and SchuldAndGgst1312OhneVzgdSatSw
            // "600" are stored.
            if (resultSchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDANDGGST1312", "$$RW_SchuldAndGgst1312");
            }
            AddToHash("SchuldAndGgst1312OhneVzgdSatSw", resultSchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatSw);
        }

                /// <summary>
        /// Gesamtwert der unbeschraenkt abziehbaren Schulden und Lasten, die unmittelbar zugeordnet
        ///     werden koennen.
        /// </summary>
        /// <param name="reinwertSchulden"></param>
        public void AddReinwertGesamtwertNiBegSchuldMitZuordnungToHash(ReinwertUnbeschraenktAbziehbareSchuldenUndLasten reinwertSchulden)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(reinwertSchulden, "reinwertSchulden");

            // One positive total adds three markers at once: section title, section end and
            // appendix title. At zero or below, only the amount is stored.
            if (reinwertSchulden.GesamtwertNiBegSchuldMitZuordnungSw > 0)
            {
                AddToHash("TXT_RW_TITELGESAMTWERTNIBEGSCHULDMITZUORDNUNG", "$$RW_TitelGesamtwertNiBegSchuldMitZuordnung");
                AddToHash("TXT_RW_ENDEGESAMTWERTNIBEGSCHULDMITZUORDNUNG", "$$RW_EndeGesamtwertNiBegSchuldMitZuordnung");
                AddToHash("TXT_RW_TITELNIBEGSCHULDMITZUORDNUNGANHANG", "$$RW_TitelNiBegSchuldMitZuordnungAnhang");
            }

            AddToHash("GesamtwertNiBegSchuldMitZuordnungSw", reinwertSchulden.GesamtwertNiBegSchuldMitZuordnungSw);
        } 

        /// <summary>
        /// Reinwert der unbeschraenkt abziehbaren nicht-unmittelbar-zugeordneten Schulden.
        /// </summary>
        /// <param name="resultSchuldSonstige"></param>
        public void AddReinwertSchuldSonstigeToHash(ReinwertSchuldSonstige resultSchuldSonstige)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSchuldSonstige, "resultSchuldSonstige");

            // The marker depends on the total without Vzgd Sat, which is the only amount this
            // group stores.
            if (resultSchuldSonstige.SchuldSonstigeOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_SCHULDSONSTIGE", "$$RW_SchuldSonstige");
            }
            AddToHash("SchuldSonstigeOhneVzgdSatSw", resultSchuldSonstige.SchuldSonstigeOhneVzgdSatSw);
         }

        /// <summary>
        /// Reinwert der unbeschraenkt abziehbaren Lasten.
        /// </summary>
        /// <param name="resultLasten"></param>
        public void AddReinwertLastenToHash(ReinwertLasten resultLasten)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultLasten, "resultLasten");

            // A single amount, with its marker only when positive.
            if (resultLasten.LastenOhneVzgdSatSw > 0)
            {
                AddToHash("TXT_RW_LASTEN", "$$RW_Lasten");
            }
            AddToHash("LastenOhneVzgdSatSw", resultLasten.LastenOhneVzgdSatSw);
        }

        /// <summary>
        /// Reinwert der Auflagen.
        /// </summary>
        /// <param name="resultAuflagen"></param>
        public void AddReinwertAuflagenToHash(ReinwertAuflagen resultAuflagen)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultAuflagen, "resultAuflagen");

            // The test uses AuflagenGesamtSw, and the same amount is stored under a key of the
            // same name.
            if (resultAuflagen.AuflagenGesamtSw > 0)
            {
                AddToHash("TXT_RW_AUFLAGEN", "$$RW_Auflagen");
            }
            AddToHash("AuflagenGesamtSw", resultAuflagen.AuflagenGesamtSw);
        }

        /// <summary>
        /// Gesamtwert der  unbeschraenkt abziehbare Schulden und Lasten, die nicht unmittelbar zugeordnet 
        /// werden koennen
        /// </summary>
        /// <param name="unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten"></param>
        public void AddReinwertGesamtwertNiBegSchuldOhneZuordnungToHash(ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten) 
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten, "unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten");

            // A positive total adds the title and end markers. Unlike the directly assigned
            // counterpart, there is no appendix marker here.
            if (unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten.GesamtwertNiBegSchuldOhneZuordnungSw > 0)
            {
                AddToHash("TXT_RW_TITELGESAMTWERTNIBEGSCHULDOHNEZUORDNUNG", "$$RW_TitelGesamtwertNiBegSchuldOhneZuordnung");
                AddToHash("TXT_RW_ENDEGESAMTWERTNIBEGSCHULDOHNEZUORDNUNG", "$$RW_EndeGesamtwertNiBegSchuldOhneZuordnung");
            }

            AddToHash("GesamtwertNiBegSchuldOhneZuordnungSw", unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten.GesamtwertNiBegSchuldOhneZuordnungSw);
         }

        /// <summary>
        /// Reinwert der Pflichtteile.
        /// </summary>
        /// <param name="resultPflichtteil"></param>
        public void AddReinwertPflichtteilToHash(ReinwertPflichtteil resultPflichtteil)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultPflichtteil, "resultPflichtteil");

            // The marker needs PflichtteilGesamtSw above zero, and the amount is always stored.
            if (resultPflichtteil.PflichtteilGesamtSw > 0)
            {
                AddToHash("TXT_RW_PFLICHTTEILE", "$$RW_Pflichtteile");
            }
            AddToHash("PflichtteilGesamtSw", resultPflichtteil.PflichtteilGesamtSw);
        }

        /// <summary>
        /// Reinwert des gueterrechtlichen Zugewinnausgleichs.
        /// </summary>
        /// <param name="resultGueterZugewinnausgleich"></param>
        public void AddReinwertGueterZugewinnausgleichToHash(ReinwertGueterZugewinnausgleich resultGueterZugewinnausgleich)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultGueterZugewinnausgleich, "resultGueterZugewinnausgleich");

            // Both the amount and the marker are written with no condition, so
            // TXT_RW_GUETER_ZUGEWINNAUSGLEICH is present even when the amount is zero. Which
            // AddToHash overload runs depends on the declared type of
            // GueterrechtlicherZugewinnausgleich.
            AddToHash("GueterrechtlicherZugewinnausgleich", resultGueterZugewinnausgleich.GueterrechtlicherZugewinnausgleich);
            AddToHash("TXT_RW_GUETER_ZUGEWINNAUSGLEICH", "$$RW_Gueter_Zugewinnausgleich");
        }

        /// <summary>
        /// Reinwert der Sachvermaechtnisse.
        /// </summary>
        /// <param name="resultSachvermaecht"></param>
        public void AddReinwertSachvermaechtToHash(ReinwertSachvermaecht resultSachvermaecht)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultSachvermaecht, "resultSachvermaecht");

            // The marker needs a positive SachvermaechtGesamtSw, and the total is stored either
            // way.
            if (resultSachvermaecht.SachvermaechtGesamtSw > 0)
            {
                AddToHash("TXT_RW_SACHVERMAECHT", "$$RW_Sachvermaecht");
            }
            AddToHash("SachvermaechtGesamtSw", resultSachvermaecht.SachvermaechtGesamtSw);
        }

        /// <summary>
        /// Reinwert der Schulden und Lasten aus Sachvermaechtnissen.
        /// </summary>
        /// <param name="resultSchuldVm"></param>
        public void AddReinwertSchuldSachvermaechtToHash(ReinwertSchuldSachvermaecht resultSchuldVm)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultSchuldVm, "resultSchuldVm");

            // For debts arising from bequests in kind, the marker depends only on the overall
            // total.
            if (resultSchuldVm.SchuldSachvermaechtGesamtSw > 0)
            {
                AddToHash("TXT_RW_SCHULDSACHVERMAECHT", "$$RW_SchuldSachvermaecht");
            }
            AddToHash("SchuldSachvermaechtGesamtSw", resultSchuldVm.SchuldSachvermaechtGesamtSw);
        }

        /// <summary>
        /// Reinwert der Andere Vermaechtnisse.
        /// </summary>
        /// <param name="resultAndVermaecht"></param>
        public void AddReinwertAndVermaechtToHash(ReinwertAndVermaecht resultAndVermaecht)
        {
            // Checked before writing.
            Guard.ArgumentNotNull(resultAndVermaecht, "resultAndVermaecht");

            // A single amount. The marker is added only above zero.
            if (resultAndVermaecht.AndVermaechtGesamtSw > 0)
            {
                AddToHash("TXT_RW_ANDVERMAECHT", "$$RW_AndVermaecht");
            }
            AddToHash("AndVermaechtGesamtSw", resultAndVermaecht.AndVermaechtGesamtSw);
        }
        
        /// <summary>
        /// Reinwert der Vermaechtnisse gesamt.
        /// </summary>
        /// <param name="vermaechtnisse"></param>
        public void AddReinwertVermaechtGesamtToHash(ReinwertVermaechtnisse vermaechtnisse)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(vermaechtnisse, "vermaechtnisse");

            // A positive overall bequest total adds both a title and an end marker. The amount
            // itself is stored regardless.
            if (vermaechtnisse.VermaechtGesamtSw > 0)
            {
                AddToHash("TXT_RW_TITELVERMAECHTGESAMT", "$$RW_TitelVermaechtGesamt");
                AddToHash("TXT_RW_ENDEVERMAECHTGESAMT", "$$RW_EndeVermaechtGesamt");
            }
            AddToHash("VermaechtGesamtSw", vermaechtnisse.VermaechtGesamtSw);
        }

        public void AddReinwertGesamtwertBegSchuldMitZuordnungToHash(ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden beschraenktAbziehbareUnmittelbarZugeordneteSchulden)
        {
            // The check runs before any entry is written, so a null argument adds nothing.
            Guard.ArgumentNotNull(beschraenktAbziehbareUnmittelbarZugeordneteSchulden, "reinwertSchulden");

            // A positive total adds three markers: title, end and a hint. At zero or below, only
            // the amount below is stored.
            if (beschraenktAbziehbareUnmittelbarZugeordneteSchulden.GesamtwertBegSchuldMitZuordnungSw > 0)
            {
                Guard.ArgumentNotNull(beschraenktAbziehbareUnmittelbarZugeordneteSchulden, "beschraenktAbziehbareUnmittelbarZugeordneteSchulden");

                AddToHash("TXT_RW_TITELGESAMTWERTBEGSCHULDMITZUORDNUNG", "$$RW_TitelGesamtwertBegSchuldMitZuordnung");
                AddToHash("TXT_RW_ENDEGESAMTWERTBEGSCHULDMITZUORDNUNG", "$$RW_EndeGesamtwertBegSchuldMitZuordnung");
                AddToHash("TXT_HINWEISAUFBEGSCHULDMITZUORDNUNG", "$$RW_HinweisAufBegSchuldMitZuordnung");
            }

            // Always written, so this key exists after the call whatever the total.
            AddToHash("GesamtwertBegSchuldMitZuordnungSw", beschraenktAbziehbareUnmittelbarZugeordneteSchulden.GesamtwertBegSchuldMitZuordnungSw);
        }

        /// <summary>
        /// Reinwert der Erbfallkosten.
        /// </summary>
        /// <param name="resultErbfallkosten"></param>
        public void AddReinwertErbfallkostenToHash(ReinwertErbfallkosten resultErbfallkosten)
        {
            // The argument is checked before either branch writes anything.
            Guard.ArgumentNotNull(resultErbfallkosten, "resultErbfallkosten");

            // The comparison is strict. Exactly 10300 takes the else branch and gets only the
            // lump-sum marker, while 10300.01 takes the itemised branch, where each cost type gets
            // its marker only if its own total is positive, followed by
            // TXT_RW_ANSETZBAREERBFALLKOSTEN.
            if (resultErbfallkosten.AnsetzbareErbfallkostenSw > 10300)
            {
                if (resultErbfallkosten.BestattungskostenGesamtSw > 0)
                {
                    AddToHash("TXT_RW_BESTATTUNGSKOSTEN", "$$RW_Bestattungskosten");
                }
                if (resultErbfallkosten.GrabdenkmalGesamtSw > 0)
                {
                    AddToHash("TXT_RW_GRABDENKMAL", "$$RW_Grabdenkmal");
                }
                if (resultErbfallkosten.GrabpflegeGesamtSw > 0)
                {
                    AddToHash("TXT_RW_GRABPFLEGE", "$$RW_Grabpflege");
                }
                if (resultErbfallkosten.NachlasskostenGesamtSw > 0)
                {
                    AddToHash("TXT_RW_NACHLASSKOSTEN", "$$RW_Nachlasskosten");
                }
                if (resultErbfallkosten.KostenersatzGesamtSw > 0)
                {
                    AddToHash("TXT_RW_KOSTENERSATZ", "$$RW_Kostenersatz");
                }
                AddToHash("TXT_RW_ANSETZBAREERBFALLKOSTEN", "$$RW_AnsetzbareErbfallkosten");
            }
            else
            {
                // Here no per-item markers are written, even for cost types whose totals are
                // positive.
                AddToHash("TXT_RW_PAUSCHBETRAGERBFALLKOSTEN", "$$RW_PauschbetragErbfallkosten");
            }
            // All seven amounts are stored in both branches. That includes
            // GrabpflegeKapitalisiertSw, which has no marker of its own.
            AddToHash("BestattungskostenGesamtSw", resultErbfallkosten.BestattungskostenGesamtSw);
            AddToHash("GrabdenkmalGesamtSw", resultErbfallkosten.GrabdenkmalGesamtSw);
            AddToHash("GrabpflegeGesamtSw", resultErbfallkosten.GrabpflegeGesamtSw);
            AddToHash("GrabpflegeKapitalisiertSw", resultErbfallkosten.GrabpflegeKapitalisiertSw);
            AddToHash("NachlasskostenGesamtSw", resultErbfallkosten.NachlasskostenGesamtSw);
            AddToHash("KostenersatzGesamtSw", resultErbfallkosten.KostenersatzGesamtSw);
            AddToHash("AnsetzbareErbfallkostenSw", resultErbfallkosten.AnsetzbareErbfallkostenSw);
        }
        /// <summary>
        /// Reinwert der Nachlassverbindlichkeiten.
        /// </summary>
        /// <param name="resultNachlassverbindlichkeiten"></param>
        public void AddReinwertNachlassverbindlichkeitenToHash(ReinwertNachlassverbindlichkeiten resultNachlassverbindlichkeiten)
        {
            // The argument is checked before writing.
            Guard.ArgumentNotNull(resultNachlassverbindlichkeiten, "resultNachlassverbindlichkeiten");

            // The end marker needs a positive sum of liabilities. The sum is stored regardless.
            if (resultNachlassverbindlichkeiten.SummeNachlassverbindlichkeitenSw > 0)
            {
                AddToHash("TXT_RW_ENDENACHLASSVERBINDLICHKEITEN", "$$RW_EndeNachlassverbindlichkeiten");
            }
            AddToHash("SummeNachlassverbindlichkeitenSw", resultNachlassverbindlichkeiten.SummeNachlassverbindlichkeitenSw);
        }
        /// <summary>
        /// Writes the same two keys as AddReinwertNachlassverbindlichkeitenToHash. Since
        /// Hashtable.Add rejects an existing key, only one of the two can be called on an instance.
        /// </summary>
        public void AddReinwertNVToHash(ReinwertNachlassverbindlichkeiten nachlassverbindlichkeiten)
        {
            Guard.ArgumentNotNull(nachlassverbindlichkeiten, "nachlassverbindlichkeiten");

            // Same rule as the method above: the end marker appears only for a positive sum.
            if (nachlassverbindlichkeiten.SummeNachlassverbindlichkeitenSw > 0)
            {
                AddToHash("TXT_RW_ENDENACHLASSVERBINDLICHKEITEN", "$$RW_EndeNachlassverbindlichkeiten");
            }
            AddToHash("SummeNachlassverbindlichkeitenSw", nachlassverbindlichkeiten.SummeNachlassverbindlichkeitenSw);
        }

        /// <summary>
        /// Ueberschrift und Text Reinwert nach Erbquote zu verteilendem Reinwert +
        /// </summary>
        /// <param name="resultNachErbquoteZuVerteilenderReinwert"></param>
        public void AddReinwertNachErbquoteZuVerteilenderReinwert(ReinwertNachErbquoteZuVerteilenderReinwert resultNachErbquoteZuVerteilenderReinwert)
        {
            // Checked before writing. This method stores the amount in the table only and leaves
            // the NachErbquoteZuVerteilenderReinwert property, which MinimalResultAsMap reads,
            // untouched.
            Guard.ArgumentNotNull(resultNachErbquoteZuVerteilenderReinwert, "resultNachErbquoteZuVerteilenderReinwert");
			// The marker is unconditional, so it is present even for a zero or negative net value.
			AddToHash("TXT_RW_NACHERBQUOTEZUVERTEILENDERREINWERT", "$$RW_NachErbquoteZuVerteilenderReinwert");
            AddToHash("NachErbquoteZuVerteilenderReinwertSw", resultNachErbquoteZuVerteilenderReinwert.NachErbquoteZuVerteilenderReinwertSw);
        }

        /// <summary>
        /// Text if Verwalterlimit != Keine Angabe
        /// </summary>
        public void AddReinwertVerwaltVermKeineAngabeToHash()
        {
            // This method takes no input and always writes one marker, so calling it a second time
            // on the same instance fails on the existing key.
            AddToHash("TXT_RW_KA_VORHANDEN", "$$RW_KA_Vorhanden");
        }

        /// <summary>
        /// Ueberschrift und Ende Uebersicht Sachvermaechtnisse Vermoegen.
        /// </summary>
        /// <param name="sachvermaechtnisseVermoegen"></param>
        public void AddReinwertSachvermaechtVermoegenTitelundEnde(decimal sachvermaechtnisseVermoegen)
        {
            // Both the title and end markers appear together, and only for a positive amount. The
            // amount itself is not stored by this method.
            if (sachvermaechtnisseVermoegen > 0)
            {
                AddToHash("TXT_RW_TITELUEBERSICHTSACHVERMAECHTVERMOEGEN", "$$RW_TitelUebersichtSachvermaechtVermoegen");
                AddToHash("TXT_RW_ENDEUEBERSICHTSACHVERMAECHTVERMOEGEN", "$$RW_EndeUebersichtSachvermaechtVermoegen");
            }
        }


        /// <summary>
        /// Reinwert des inlaendischen Landvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="inlLufSwVm"></param>
        public void AddReinwertSachvermaechtInlLufAnhangToHash(decimal inlLufSwVm)
        {
            // Unlike the main group methods, the appendix methods store the amount only together
            // with its marker. A value of 0 or below leaves both keys out, and 2500 adds
            // TXT_RW_INLLUFVM and InlLufVmSw "2500".
            if (inlLufSwVm > 0)
            {
                AddToHash("TXT_RW_INLLUFVM", "$$RW_InlLufVm");
                AddToHash("InlLufVmSw", inlLufSwVm);
            }
        }

        /// <summary>
        /// Reinwert des EU-EWR-Landvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="euewrLufSwVm"></param>
        public void AddReinwertSachvermaechtEuewrLufAnhangToHash(decimal euewrLufSwVm)
        {

            // Both keys are written only for a positive value. A missing key in the table means
            // the amount was zero or below.
            if (euewrLufSwVm > 0)
            {
                AddToHash("TXT_RW_EUEWRLUFVM", "$$RW_EuewrLufVm");
                AddToHash("EuewrLufVmSw", euewrLufSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Land- und Forstwirtsschaftlichen Vermoegens (nicht EU/EWR) Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="auslLufSwVm"></param>
        public void AddReinwertSachvermaechtAuslLufAnhangToHash(decimal auslLufSwVm)
        {
            // Marker and amount go in together, and only above zero.
            if (auslLufSwVm > 0)
            {
                AddToHash("TXT_RW_AUSLLUFVM", "$$RW_AuslLufVm");
                AddToHash("AuslLufVmSw", auslLufSwVm);
            }
        }

        /// <summary>
        /// Reinwert des inlaendischen Betriebsvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="inlBetriebSwVm"></param>
        public void AddReinwertSachvermaechtInlBetriebAnhangToHash(decimal inlBetriebSwVm)
        {
            // The same all-or-nothing rule: no key at all for 0 or less.
            if (inlBetriebSwVm > 0)
            {
                AddToHash("TXT_RW_INLBETRIEBVM", "$$RW_InlBetriebVm");
                AddToHash("InlBetriebVmSw", inlBetriebSwVm);
            }
        }

        /// <summary>
        /// Reinwert des EU/EWR-Betriebsvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="euewrBetriebSwVm"></param>
        public void AddReinwertSachvermaechtEuewrBetriebAnhangToHash(decimal euewrBetriebSwVm)
        {
            // A positive value writes both keys, and anything else writes neither.
            if (euewrBetriebSwVm > 0)
            {
                AddToHash("TXT_RW_EUEWRBETRIEBVM", "$$RW_EuewrBetriebVm");
                AddToHash("EuewrBetriebVmSw", euewrBetriebSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Betriebsvermoegens  Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="auslBetriebSwVm"></param>
        public void AddReinwertSachvermaechtAuslBetriebAnhangToHash(decimal auslBetriebSwVm) {
            // Marker and amount are written together only for a positive value.
            if (auslBetriebSwVm > 0)
            {
                AddToHash("TXT_RW_AUSLBETRIEBVM", "$$RW_AuslBetriebVm");
                AddToHash("AuslBetriebVmSw", auslBetriebSwVm);
            }
        }

        /// <summary>
        /// Reinwert des inlaendischen Abfindungsvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="abfindBetriebSwVm"></param>
        public void AddReinwertSachvermaechtAbfindBetriebAnhangToHash(decimal abfindBetriebSwVm)
        {
            // For 3000 this stores TXT_RW_ABFINDBETRIEBVM and AbfindBetriebVmSw "3000"; for 0 it
            // stores nothing.
            if (abfindBetriebSwVm > 0)
            {
                AddToHash("TXT_RW_ABFINDBETRIEBVM", "$$RW_AbfindBetriebVm");
                AddToHash("AbfindBetriebVmSw", abfindBetriebSwVm);
            }
        }

        /// <summary>
        /// Reinwert des inlaendischen Grundvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="inlGrundSwVm"></param>
        public void AddReinwertSachvermaechtInlGrundAnhangToHash(decimal inlGrundSwVm)
        {
            // Both keys are added together, and only above zero.
            if (inlGrundSwVm > 0)
            {
                AddToHash("TXT_RW_INLGRUNDVM", "$$RW_InlGrundVm");
                AddToHash("InlGrundVmSw", inlGrundSwVm);
            }
        }

        /// <summary>
        /// Reinwert des EU/EWR-Grundvermoegens Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="euewrGrundSwVm"></param>
        public void AddReinwertSachvermaechtEuewrGrundAnhangToHash(decimal euewrGrundSwVm)
        {
            // All or nothing: a positive value writes marker and amount, otherwise neither is
            // written.
            if (euewrGrundSwVm > 0)
            {
                AddToHash("TXT_RW_EUEWRGRUNDVM", "$$RW_EuewrGrundVm");
                AddToHash("EuewrGrundVmSw", euewrGrundSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Grundvermoegens (nicht EU/EWR)  Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="auslGrundSwVm"></param>
        public void AddReinwertSachvermaechtAuslGrundAnhangToHash(decimal auslGrundSwVm)
        {
            // The same rule as the other appendix asset methods.
            if (auslGrundSwVm > 0)
            {
                AddToHash("TXT_RW_AUSLGRUNDVM", "$$RW_AuslGrundVm");
                AddToHash("AuslGrundVmSw", auslGrundSwVm);
            }
        }

        /// <summary>
        /// Reinwert des inlaendischen Vermoegens  Anhang Sachvermaechtnisse,
        ///     das nicht zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        /// <param name="inlNiNoAntSwVm"></param>
        public void AddReinwertSachvermaechtInlNiNoAntAnhangToHash(decimal inlNiNoAntSwVm)
        {
            // Marker and amount go in together for a positive value only.
            if (inlNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_INLNINOANTVM", "$$RW_InlNiNoAntVm");
                AddToHash("InlNiNoAntVmSw", inlNiNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert des EU/EWR-Vermoegens  Anhang Sachvermaechtnisse,
        ///     das nicht zu einem Erwerbsgeschaeft gehoert.
        /// </summary>
        ///  <param name="euewrNiNoAntSwVm"></param>
        public void AddReinwertSachvermaechtEuewrNiNoAntAnhangToHash(decimal euewrNiNoAntSwVm)
        {
            // No keys at all for 0 or less.
            if (euewrNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_EUEWRNINOANTVM", "$$RW_EuewrNiNoAntVm");
                AddToHash("EuewrNiNoAntVmSw", euewrNiNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Vermoegens (nicht EU/EWR) Anhang Sachvermaechtnisse,
        ///     das nicht zu einem Erwerbsgeschaeft gehoert
        /// </summary>
        /// <param name="auslNiNoAntSwVm"></param>
        public void AddReinwertSachvermaechtAuslNiNoAntAnhangToHash(decimal auslNiNoAntSwVm) 
        {
            // Both keys for a positive value, none otherwise.
            if (auslNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_AUSLNINOANTVM", "$$RW_AuslNiNoAntVm");
                AddToHash("AuslNiNoAntVmSw", auslNiNoAntSwVm);
            }
         }

        /// <summary>
        /// Reinwert des anderen inlaendischen Abfindungenvermoegens (nicht Grund- und Betriebsvermoegen),
        ///     jedoch zu einem Erwerbsgeschaeft gehoert  Anhang Sachvermaechtnisse .
        /// </summary>
        /// <param name="abfindNiNoAntSwVm"></param>
        public void AddReinwertSachvermaechtAbfindNiNoAntAnhangToHash(decimal abfindNiNoAntSwVm)
        {
            // The settlement appendix follows the same all-or-nothing rule.
            if (abfindNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_ABFINDNINOANTVM", "$$RW_AbfindNiNoAntVm");
                AddToHash("AbfindNiNoAntVmSw", abfindNiNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen inlaendischen Vermoegens (nicht Grund- und Betriebsvermoegen),
        ///     jedoch zu einem Erwerbsgeschaeft gehoert  Anhang Sachvermaechtnisse .
        /// </summary>
        /// <param name="inlNoAntSwVm"></param>
        public void AddReinwertSachvermaechtInlNoAntAnhangToHash(decimal inlNoAntSwVm)
        { 
            // Marker and amount are written together, only above zero.
            if (inlNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_INLNOANTVM", "$$RW_InlNoAntVm");
                AddToHash("InlNoAntVmSw", inlNoAntSwVm);
            }
         }

        /// <summary>
        /// Reinwert des EU/EWR-Vermoegens (nicht Grund- und Betriebsvermoegen), jedoch
        ///     zu einem Erwerbsgeschaeft gehoert  Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="euewrNoAntSwVm"></param>
        public void AddReinwertSachvermaechtEuewrNoAntAnhangToHash(decimal euewrNoAntSwVm)
        {
            // A positive value writes both keys, and otherwise nothing is written.
            if (euewrNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_EUEWRNOANTVM", "$$RW_EuewrNoAntVm");
                AddToHash("EuewrNoAntVmSw", euewrNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert des anderen Auslaendischen Vermoegens (nicht EU/EWR),
        ///     das jedoch zu einem Erwerbsgeschaeft gehoert  Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="auslNoAntSwVm"></param>
        public void AddReinwertSachvermaechtAuslNoAntAnhangToHash(decimal auslNoAntSwVm) 
        {
            // The same rule: both keys or none.
            if (auslNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_AUSLNOANTVM", "$$RW_AuslNoAntVm");
                AddToHash("AuslNoAntVmSw", auslNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert Wertpapiere Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="inlWertpapiSwVm"></param>
        /// <param name="auslWertpapiSwVm"></param>
        public void AddReinwertSachvermaechtWertpapiAnhangToHash(decimal inlWertpapiSwVm, decimal auslWertpapiSwVm) 
        {
            // The two parts are tested and stored as their sum, so one part can offset the other.
            // Domestic 500 and foreign -200 give 300 and add both keys, while 200 and -200 give 0
            // and add nothing.
            if ((inlWertpapiSwVm + auslWertpapiSwVm) > 0)
            {
                AddToHash("TXT_RW_INLUNDAUSLWERTPAPIVM", "$$RW_InlUndAuslWertpapiVm");
                AddToHash("InlUndAuslWertpapiVmSw", (inlWertpapiSwVm + auslWertpapiSwVm));
            }
        }

        /// <summary>
        /// Reinwert der Kapitalforderungen Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="kapforderSwVm"></param>
        public void AddReinwertSachvermaechtKapforderAnhangToHash(decimal kapforderSwVm)
        {
            // Both keys for a positive value, none otherwise.
            if (kapforderSwVm > 0)
            {
                AddToHash("TXT_RW_KAPFORDERVM", "$$RW_KapforderVm");
                AddToHash("KapforderVmSw", kapforderSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Lebensversicherungsanspruechen Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="versicherSwVm"></param>
        public void AddReinwertSachvermaechtVersicherAnhangToHash(decimal versicherSwVm)
        {
            // Marker and amount are written together, only above zero.
            if (versicherSwVm > 0)
            {
                AddToHash("TXT_RW_VERSICHERVM", "$$RW_VersicherVm");
                AddToHash("VersicherVmSw", versicherSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Renten Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="rentenSwVm"></param>
        public void AddReinwertSachvermaechtRentenAnhangToHash(decimal rentenSwVm)
        {
            // The all-or-nothing appendix rule.
            if (rentenSwVm > 0)
            {
                AddToHash("TXT_RW_RENTENVM", "$$RW_RentenVm");
                AddToHash("RentenVmSw", rentenSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Zahlungsmittel Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="zahlmitSwVm"></param>
        public void AddReinwertSachvermaechtZahlmitAnhangToHash(decimal zahlmitSwVm)
        {
            // For 750.5 under a German culture, this stores TXT_RW_ZAHLMITVM and ZahlmitVmSw
            // "750,5".
            if (zahlmitSwVm > 0)
            {
                AddToHash("TXT_RW_ZAHLMITVM", "$$RW_ZahlmitVm");
                AddToHash("ZahlmitVmSw", zahlmitSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Edelmetalle Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="edelmetSwVm"></param>
        public void AddReinwertSachvermaechtEdelmetAnhangToHash(decimal edelmetSwVm)
        {
            // A positive value writes both keys, otherwise neither.
            if (edelmetSwVm > 0)
            {
                AddToHash("TXT_RW_EDELMETVM", "$$RW_EdelmetVm");
                AddToHash("EdelmetVmSw", edelmetSwVm);
            }
        }

        /// <summary>
        /// Reinwert des Hausrats Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="hausratSwVm"></param>
        public void AddReinwertSachvermaechtHausratAnhangToHash(decimal hausratSwVm)
        {
            // The same appendix rule: both keys or none.
            if (hausratSwVm > 0)
            {
                AddToHash("TXT_RW_HAUSRATVM", "$$RW_HausratVm");
                AddToHash("HausratVmSw", hausratSwVm);
            }
        }

        /// <summary>
        /// Reinwert von anderen beweglichen koerperlichen Gegenstaenden Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="andBeweglKoerperlGgstSwVm"></param>
        public void AddReinwertSachvermaechtAndBeweglKoerperlGgstAnhangToHash(decimal andBeweglKoerperlGgstSwVm)
        {
            // Marker and amount are written together for a positive value only.
            if (andBeweglKoerperlGgstSwVm > 0)
            {
                AddToHash("TXT_RW_ANDBEWEGLKOERPERLGGSTVM", "$$RW_AndBeweglKoerperlGgstVm");
                AddToHash("AndBeweglKoerperlGgstVmSw", andBeweglKoerperlGgstSwVm);
            }
        }

        /// <summary>
        /// Reinwert anderer Gegenstaende nach $13 Nr. 12 ErbStG Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="andGgst1312SwVm"></param>
        public void AddReinwertSachvermaechtAndGgst1312AnhangToHash(decimal andGgst1312SwVm)
        {
            // No keys at all for 0 or less.
            if (andGgst1312SwVm > 0)
            {
                AddToHash("TXT_RW_ANDGGST1312VM", "$$RW_AndGgst1312Vm");
                AddToHash("AndGgst1312VmSw", andGgst1312SwVm);
            }
        }

        /// <summary>
        /// Reinwert der sonstigen Rechte Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="rechteSwVm"></param>
        public void AddReinwertSachvermaechtRechteAnhangToHash(decimal rechteSwVm)
        {
            // Both keys above zero, none otherwise.
            if (rechteSwVm > 0)
            {
                AddToHash("TXT_RW_RECHTEVM", "$$RW_RechteVm");
                AddToHash("RechteVmSw", rechteSwVm);
            }
        }

        /// <summary>
        /// Ueberschrift und Ende Ueberischt Schulden Sachvermaechtnisse.
        /// </summary>
        /// <param name="sachvermaechtnisseSchulden"></param>
        public void AddReinwertSachvermaechtSchuldenTitelundEnde(decimal sachvermaechtnisseSchulden)
        {
            // Title and end markers for the debt overview appear together, only for a positive
            // amount. The amount itself is not stored.
            if (sachvermaechtnisseSchulden > 0)
            {
                AddToHash("TXT_RW_TITELUEBERSICHTSACHVERMAECHTSCHULDEN", "$$RW_TitelUebersichtSachvermaechtSchulden");
                AddToHash("TXT_RW_ENDEUEBERSICHTSACHVERMAECHTSCHULDEN", "$$RW_EndeUebersichtSachvermaechtSchulden");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Grundvermoegen gehoeren.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldInlGrundSwVm"></param>
        public void AddReinwertSchuldSachvermaechtInlGrundAnhangToHash(decimal schuldInlGrundSwVm)
        {
            // Only the marker is written. No amount key is stored for this debt group, whatever
            // the value.
            if (schuldInlGrundSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDINLGRUNDVM", "$$RW_SchuldInlGrundVm");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Grundvermoegen gehoeren.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldEuewrGrundSwVm"></param>
        public void AddReinwertSchuldSachvermaechtEuewrGrundAnhangToHash(decimal schuldEuewrGrundSwVm)
        {
            // Only the marker is stored, and only above zero. The amount does not enter the table
            // here.
            if (schuldEuewrGrundSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDEUEWRGRUNDVM", "$$RW_SchuldEuewrGrundVm");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen Auslaendischen Grundvermoegen (nicht EU/EWR) gehoeren.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldAuslGrundSwVm"></param>
        public void AddReinwertSchuldSachvermaechtAuslGrundAnhangToHash(decimal schuldAuslGrundSwVm)
        {
            // Unlike the domestic and EU/EEA real-estate debt appendix methods, this foreign one
            // stores the amount as well as the marker.
            if (schuldAuslGrundSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDAUSLGRUNDVM", "$$RW_SchuldAuslGrundVm");
                AddToHash("SchuldAuslGrundVmSw", schuldAuslGrundSwVm);
            }
        }


        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Vermoegen gehoeren, das nicht zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldInlNiNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtInlNiNoAntAnhangToHash(decimal schuldInlNiNoAntSwVm) {
            // Marker only. This group's amount is not written by this method.
            if (schuldInlNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDINLNINOANTVM", "$$RW_SchuldInlNiNoAntVm");
            }
         }

        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Vermoegen gehoeren, das nicht zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldEuewrNiNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtEuewrNiNoAntAnhangToHash(decimal schuldEuewrNiNoAntSwVm)
        {
            // For a positive value, only the marker is written. The amount stays out of the table.
            if (schuldEuewrNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDEUEWRNINOANTVM", "$$RW_SchuldEuewrNiNoAntVm");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen Auslaendischen Vermoegen (nicht EU/EWR) gehoeren, 
        ///     das nicht zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldAuslNiNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtAuslNiNoAntAnhangToHash(decimal schuldAuslNiNoAntSwVm)
        {
            // This foreign group stores the amount alongside the marker, and only above zero.
            if (schuldAuslNiNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDAUSLNINOANTVM", "$$RW_SchuldAuslNiNoAntVm");
                AddToHash("SchuldAuslNiNoAntVmSw", schuldAuslNiNoAntSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum inlaendischen Vermoegen gehoeren, das nicht Grund- oder 
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldInlNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtInlNoAntAnhangToHash(decimal schuldInlNoAntSwVm)
        { 
            // Marker only, added when the value is positive.
            if (schuldInlNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDINLNOANTVM", "$$RW_SchuldInlNoAntVm");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum EU/EWR-Vermoegen gehoeren, das nicht Grund- oder
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldEuewrNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtEuewrNoAntAnhangToHash(decimal schuldEuewrNoAntSwVm)
        {
            // Only the marker is written for a positive value. No amount key is stored.
            if (schuldEuewrNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDEUEWRNOANTVM", "$$RW_SchuldEuewrNoAntVm");
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zum anderen auslaendischen Vermoegen (nicht EU/EWR) gehoeren, das nicht Grund- oder 
        ///     Betriebsvermoegen ist, jedoch zu einem Erwerbsgeschaeft gehoert.
        ///     Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldAuslNoAntSwVm"></param>
        public void AddReinwertSchuldSachvermaechtAuslNoAntAnhangToHash(decimal schuldAuslNoAntSwVm) {
            // Marker and amount are written together, only above zero.
            if (schuldAuslNoAntSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDAUSLNOANTVM", "$$RW_SchuldAuslNoAntVm");
                AddToHash("SchuldAuslNoAntVmSw", schuldAuslNoAntSwVm);
                }
        }

        /// <summary>
        /// Reinwert der Schulden, die zu anderen beweglichen koerperlichen Gegenstaenden gehoeren
        ///   Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="schuldAndBeweglKoerperlGgstSwVm"></param>
        public void AddReinwertSchuldSachvermaechtAndBeweglKoerperlGgstAnhangToHash(decimal schuldAndBeweglKoerperlGgstSwVm)
        {
            // Both keys for a positive value, none otherwise.
            if (schuldAndBeweglKoerperlGgstSwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDANDBEWEGLKOERPERLGGSTVM", "$$RW_SchuldAndBeweglKoerperlGgstVm");
                AddToHash("SchuldAndBeweglKoerperlGgstVmSw", schuldAndBeweglKoerperlGgstSwVm);
            }
        }

        /// <summary>
        /// Reinwert der Schulden, die zu anderen Gegenstaenden nach $13 Nr. 12 ErbStG gehoeren.
        ///  Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="andGgst1312SwVm"></param>
        public void AddReinwertSchuldSachvermaechtAndGgst1312AnhangToHash(decimal andGgst1312SwVm)
        {
            // The parameter name matches the asset appendix method, but the keys written are the
            // debt keys with the Schuld prefix.
            if (andGgst1312SwVm > 0)
            {
                AddToHash("TXT_RW_SCHULDANDGGST1312VM", "$$RW_SchuldAndGgst1312Vm");
                AddToHash("SchuldAndGgst1312VmSw", andGgst1312SwVm);
            }
        }

        /// <summary>
        /// Reinwert der unbeschraenkt abziehbaren nicht zugeordneten Schulden Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="sonstigeSchuldenSwVm"></param>
        public void AddReinwertSchuldSachvermaechtSonstigeSchuldenAnhangToHash(decimal sonstigeSchuldenSwVm)
        {
            // Marker and amount go in together, only when the value is positive.
            if (sonstigeSchuldenSwVm > 0)
            {
                AddToHash("TXT_RW_SONSTIGESCHULDENVM", "$$RW_SonstigeSchuldenVm");
                AddToHash("SonstigeSchuldenVmSw", sonstigeSchuldenSwVm);
            }
        }

        /// <summary>
        /// Reinwert der unbeschraenkt abziehbaren Lasten Anhang Sachvermaechtnisse.
        /// </summary>
        /// <param name="lastenSwVm"></param>
        public void AddReinwertSchuldSachvermaechtLastenAnhangToHash(decimal lastenSwVm)
        {
            // The same rule: for 400 both TXT_RW_LASTENVM and LastenVmSw "400" are stored, and for
            // 0 neither is.
            if (lastenSwVm > 0)
            {
                AddToHash("TXT_RW_LASTENVM", "$$RW_LastenVm");
                AddToHash("LastenVmSw", lastenSwVm);
            }
        }
    }
}
