/*
 * Copies per-mille shares from one disposition record per asset or debt kind into the table that
 * AddToHash fills, with one method for each record type. Each method checks its argument first. It
 * then tests that record's combined share and, only when the share is above zero, writes a caption
 * key with its $$ text and four share values in a fixed order: Sat, Vzgd, Vm, then the combined
 * one. The AndGgst1312 method also writes a second group of four values with no test, and the
 * three single-value Gesamt methods never test. None of the methods reads the table or another
 * method's entries, so each one's output depends only on its own argument.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Berechnete Werte für Erbschaftsteuer
    /// </summary>
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        /// <summary>
        /// Fügt die Promillewerte der ErbStAuslGrundVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAuslGrundVerfueg">Teil des Data-Hash</param>
        public void AddErbStAuslGrundVerfuegToHash(ErbStAuslGrundVerfueg erbStAuslGrundVerfueg)
        {
            // The argument is checked before any of its properties is read, so the share test
            // below never runs on a null record.
            Guard.ArgumentNotNull(erbStAuslGrundVerfueg, nameof(erbStAuslGrundVerfueg));

            // Only the combined share decides whether anything is written. With
            // PVzgdSatVmAuslGrundSw at 0, nothing is added even if PSatAuslGrundSw is 120, and a
            // negative combined share is skipped the same way.
            if (erbStAuslGrundVerfueg.PVzgdSatVmAuslGrundSw > 0)
            {
                // The caption goes in first and only together with the values, so a caption never
                // appears for a kind whose combined share is zero or below. Its value is the
                // string beginning with $$, not a number.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AUSL_GRUND_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Grund_Verfueg");
                // The value keys match the record's property names letter for letter but are plain
                // literals. Renaming a property does not rename its key, and anything that looks a
                // key up needs this exact spelling.
                AddToHash("PSatAuslGrundSw", erbStAuslGrundVerfueg.PSatAuslGrundSw);
                AddToHash("PVzgdAuslGrundSw", erbStAuslGrundVerfueg.PVzgdAuslGrundSw);
                AddToHash("PVmAuslGrundSw", erbStAuslGrundVerfueg.PVmAuslGrundSw);
                // The combined share is written after its three parts. A record whose combined
                // share is 350 therefore adds five entries: the caption, then Sat, Vzgd, Vm and
                // the combined value.
                AddToHash("PVzgdSatVmAuslGrundSw", erbStAuslGrundVerfueg.PVzgdSatVmAuslGrundSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStInlBetriebVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStInlBetriebVerfueg">Teil des Data-Hash</param>
        public void AddErbStInlBetriebVerfuegToHash(ErbStInlBetriebVerfueg erbStInlBetriebVerfueg)
        {
            // Same check-then-write pattern as AddErbStAuslGrundVerfuegToHash: the guard comes
            // before the first property read.
            Guard.ArgumentNotNull(erbStInlBetriebVerfueg, nameof(erbStInlBetriebVerfueg));

            // With PVzgdSatVmInlBetriebSw at 0, the four InlBetrieb keys are absent from the table
            // rather than present with zero values.
            if (erbStInlBetriebVerfueg.PVzgdSatVmInlBetriebSw > 0)
            {
                // The caption key and its $$ text differ only in casing and separators. Both are
                // literals, so a change to one is not carried over to the other.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_INL_BETRIEB_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Inl_Betrieb_Verfueg");
                AddToHash("PSatInlBetriebSw", erbStInlBetriebVerfueg.PSatInlBetriebSw);
                AddToHash("PVzgdInlBetriebSw", erbStInlBetriebVerfueg.PVzgdInlBetriebSw);
                AddToHash("PVmInlBetriebSw", erbStInlBetriebVerfueg.PVmInlBetriebSw);
                AddToHash("PVzgdSatVmInlBetriebSw", erbStInlBetriebVerfueg.PVzgdSatVmInlBetriebSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStEuewrBetriebVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStEuewrBetriebVerfueg">Teil des Data-Hash</param>
        public void AddErbStEuewrBetriebVerfuegToHash(ErbStEuewrBetriebVerfueg erbStEuewrBetriebVerfueg)
        {
            Guard.ArgumentNotNull(erbStEuewrBetriebVerfueg, nameof(erbStEuewrBetriebVerfueg));

            // The test is a strict greater-than. A combined share of exactly 0 writes nothing,
            // while any positive value, however small, writes all five entries.
            if (erbStEuewrBetriebVerfueg.PVzgdSatVmEuewrBetriebSw > 0)
            {
                // All five entries for this kind carry the infix Euewr. A copied block must change
                // every one of them, or these values would land under another kind's keys.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EUEWR_BETRIEB_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Betrieb_Verfueg");
                AddToHash("PSatEuewrBetriebSw", erbStEuewrBetriebVerfueg.PSatEuewrBetriebSw);
                AddToHash("PVzgdEuewrBetriebSw", erbStEuewrBetriebVerfueg.PVzgdEuewrBetriebSw);
                AddToHash("PVmEuewrBetriebSw", erbStEuewrBetriebVerfueg.PVmEuewrBetriebSw);
                AddToHash("PVzgdSatVmEuewrBetriebSw", erbStEuewrBetriebVerfueg.PVzgdSatVmEuewrBetriebSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAuslBetriebVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAuslBetriebVerfueg">Teil des Data-Hash</param>
        public void AddErbStAuslBetriebVerfuegToHash(ErbStAuslBetriebVerfueg erbStAuslBetriebVerfueg)
        {
            Guard.ArgumentNotNull(erbStAuslBetriebVerfueg, nameof(erbStAuslBetriebVerfueg));

            // Each Betrieb method tests only its own combined property, so kinds are written
            // independently. For example, InlBetrieb at 500 and AuslBetrieb at 0 give entries for
            // InlBetrieb alone.
            if (erbStAuslBetriebVerfueg.PVzgdSatVmAuslBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AUSL_BETRIEB_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Betrieb_Verfueg");
                AddToHash("PSatAuslBetriebSw", erbStAuslBetriebVerfueg.PSatAuslBetriebSw);
                AddToHash("PVzgdAuslBetriebSw", erbStAuslBetriebVerfueg.PVzgdAuslBetriebSw);
                AddToHash("PVmAuslBetriebSw", erbStAuslBetriebVerfueg.PVmAuslBetriebSw);
                AddToHash("PVzgdSatVmAuslBetriebSw", erbStAuslBetriebVerfueg.PVzgdSatVmAuslBetriebSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAbfindungBetriebVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAbfindungBetriebVerfueg">Teil des Data-Hash</param>
        public void AddErbStAbfindungBetriebVerfuegToHash(ErbStAbfindungBetriebVerfueg erbStAbfindungBetriebVerfueg)
        {
            // The null check again precedes the share test, so the share test can rely on a
            // non-null record.
            Guard.ArgumentNotNull(erbStAbfindungBetriebVerfueg, nameof(erbStAbfindungBetriebVerfueg));

            // The part shares themselves are not tested. If PVzgdSatVmAbfindungBetriebSw is 40,
            // all three parts are written as they stand, even one that is 0.
            if (erbStAbfindungBetriebVerfueg.PVzgdSatVmAbfindungBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_ABFINDUNG_BETRIEB_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Abfindung_Betrieb_Verfueg");
                AddToHash("PSatAbfindungBetriebSw", erbStAbfindungBetriebVerfueg.PSatAbfindungBetriebSw);
                AddToHash("PVzgdAbfindungBetriebSw", erbStAbfindungBetriebVerfueg.PVzgdAbfindungBetriebSw);
                AddToHash("PVmAbfindungBetriebSw", erbStAbfindungBetriebVerfueg.PVmAbfindungBetriebSw);
                AddToHash("PVzgdSatVmAbfindungBetriebSw", erbStAbfindungBetriebVerfueg.PVzgdSatVmAbfindungBetriebSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStInlNiNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStInlNiNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStInlNiNoAntVerfuegToHash(ErbStInlNiNoAntVerfueg erbStInlNiNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStInlNiNoAntVerfueg, nameof(erbStInlNiNoAntVerfueg));

            // The NiNoAnt kinds follow the same rule: the combined share alone gates the caption
            // and all four values.
            if (erbStInlNiNoAntVerfueg.PVzgdSatVmInlNiNoAntSw > 0)
            {
                // The caption key writes the infix as NINOANT in one word, while the value keys
                // write NiNoAnt. Only these literals tie the two spellings together.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_INL_NINOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Inl_NiNoAnt_Verfueg");
                AddToHash("PSatInlNiNoAntSw", erbStInlNiNoAntVerfueg.PSatInlNiNoAntSw);
                AddToHash("PVzgdInlNiNoAntSw", erbStInlNiNoAntVerfueg.PVzgdInlNiNoAntSw);
                AddToHash("PVmInlNiNoAntSw", erbStInlNiNoAntVerfueg.PVmInlNiNoAntSw);
                AddToHash("PVzgdSatVmInlNiNoAntSw", erbStInlNiNoAntVerfueg.PVzgdSatVmInlNiNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStEuewrNiNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStEuewrNiNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStEuewrNiNoAntVerfuegToHash(ErbStEuewrNiNoAntVerfueg erbStEuewrNiNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStEuewrNiNoAntVerfueg, nameof(erbStEuewrNiNoAntVerfueg));

            // With PVzgdSatVmEuewrNiNoAntSw at 75, the caption and the four EuewrNiNoAnt values
            // are written. At 0 the record adds nothing.
            if (erbStEuewrNiNoAntVerfueg.PVzgdSatVmEuewrNiNoAntSw > 0)
            {
                // This caption is written once per call. Calling the method twice for one record
                // passes the same five keys to AddToHash again.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EUEWR_NINOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Euewr_NiNoAnt_Verfueg");
                AddToHash("PSatEuewrNiNoAntSw", erbStEuewrNiNoAntVerfueg.PSatEuewrNiNoAntSw);
                AddToHash("PVzgdEuewrNiNoAntSw", erbStEuewrNiNoAntVerfueg.PVzgdEuewrNiNoAntSw);
                AddToHash("PVmEuewrNiNoAntSw", erbStEuewrNiNoAntVerfueg.PVmEuewrNiNoAntSw);
                AddToHash("PVzgdSatVmEuewrNiNoAntSw", erbStEuewrNiNoAntVerfueg.PVzgdSatVmEuewrNiNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAuslNiNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAuslNiNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStAuslNiNoAntVerfuegToHash(ErbStAuslNiNoAntVerfueg erbStAuslNiNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStAuslNiNoAntVerfueg, nameof(erbStAuslNiNoAntVerfueg));

            // The same gate applies: the parts PSatAuslNiNoAntSw, PVzgdAuslNiNoAntSw and
            // PVmAuslNiNoAntSw are never written on their own.
            if (erbStAuslNiNoAntVerfueg.PVzgdSatVmAuslNiNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AUSL_NINOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Ausl_NiNoAnt_Verfueg");
                AddToHash("PSatAuslNiNoAntSw", erbStAuslNiNoAntVerfueg.PSatAuslNiNoAntSw);
                AddToHash("PVzgdAuslNiNoAntSw", erbStAuslNiNoAntVerfueg.PVzgdAuslNiNoAntSw);
                AddToHash("PVmAuslNiNoAntSw", erbStAuslNiNoAntVerfueg.PVmAuslNiNoAntSw);
                AddToHash("PVzgdSatVmAuslNiNoAntSw", erbStAuslNiNoAntVerfueg.PVzgdSatVmAuslNiNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAbfindungNiNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAbfindungNiNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStAbfindungNiNoAntVerfuegToHash(ErbStAbfindungNiNoAntVerfueg erbStAbfindungNiNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStAbfindungNiNoAntVerfueg, nameof(erbStAbfindungNiNoAntVerfueg));

            // Only the combined Abfindung NiNoAnt share is compared, so a record with parts 0, 0
            // and 0 but a positive combined share still writes all three zeros.
            if (erbStAbfindungNiNoAntVerfueg.PVzgdSatVmAbfindungNiNoAntSw > 0)
            {
                // The caption precedes the values here as in every other per-kind method, so the
                // caption and value entries of one kind are added as a block.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_ABFINDUNG_NINOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Abfindung_NiNoAnt_Verfueg");
                AddToHash("PSatAbfindungNiNoAntSw", erbStAbfindungNiNoAntVerfueg.PSatAbfindungNiNoAntSw);
                AddToHash("PVzgdAbfindungNiNoAntSw", erbStAbfindungNiNoAntVerfueg.PVzgdAbfindungNiNoAntSw);
                AddToHash("PVmAbfindungNiNoAntSw", erbStAbfindungNiNoAntVerfueg.PVmAbfindungNiNoAntSw);
                AddToHash("PVzgdSatVmAbfindungNiNoAntSw", erbStAbfindungNiNoAntVerfueg.PVzgdSatVmAbfindungNiNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStInlNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStInlNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStInlNoAntVerfuegToHash(ErbStInlNoAntVerfueg erbStInlNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStInlNoAntVerfueg, nameof(erbStInlNoAntVerfueg));

            // The NoAnt kinds use a separate set of keys from the NiNoAnt kinds, so a record of
            // one type never writes under the other's keys.
            if (erbStInlNoAntVerfueg.PVzgdSatVmInlNoAntSw > 0)
            {
                // The caption key uses NOANT and the value keys use NoAnt, following the same
                // spelling rule as the NiNoAnt captions.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_INL_NOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Inl_NoAnt_Verfueg");
                AddToHash("PSatInlNoAntSw", erbStInlNoAntVerfueg.PSatInlNoAntSw);
                AddToHash("PVzgdInlNoAntSw", erbStInlNoAntVerfueg.PVzgdInlNoAntSw);
                AddToHash("PVmInlNoAntSw", erbStInlNoAntVerfueg.PVmInlNoAntSw);
                AddToHash("PVzgdSatVmInlNoAntSw", erbStInlNoAntVerfueg.PVzgdSatVmInlNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStEuewrNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStEuewrNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStEuewrNoAntVerfuegToHash(ErbStEuewrNoAntVerfueg erbStEuewrNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStEuewrNoAntVerfueg, nameof(erbStEuewrNoAntVerfueg));

            // With PVzgdSatVmEuewrNoAntSw below or equal to 0, the EuewrNoAnt caption is not
            // written either, so neither caption nor values of this kind appear.
            if (erbStEuewrNoAntVerfueg.PVzgdSatVmEuewrNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EUEWR_NOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Euewr_NoAnt_Verfueg");
                AddToHash("PSatEuewrNoAntSw", erbStEuewrNoAntVerfueg.PSatEuewrNoAntSw);
                AddToHash("PVzgdEuewrNoAntSw", erbStEuewrNoAntVerfueg.PVzgdEuewrNoAntSw);
                AddToHash("PVmEuewrNoAntSw", erbStEuewrNoAntVerfueg.PVmEuewrNoAntSw);
                AddToHash("PVzgdSatVmEuewrNoAntSw", erbStEuewrNoAntVerfueg.PVzgdSatVmEuewrNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAuslNoAntVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAuslNoAntVerfueg">Teil des Data-Hash</param>
        public void AddErbStAuslNoAntVerfuegToHash(ErbStAuslNoAntVerfueg erbStAuslNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStAuslNoAntVerfueg, nameof(erbStAuslNoAntVerfueg));

            // Same gate as the other NoAnt methods, on this record's own combined property.
            if (erbStAuslNoAntVerfueg.PVzgdSatVmAuslNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AUSL_NOANT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Ausl_NoAnt_Verfueg");
                AddToHash("PSatAuslNoAntSw", erbStAuslNoAntVerfueg.PSatAuslNoAntSw);
                AddToHash("PVzgdAuslNoAntSw", erbStAuslNoAntVerfueg.PVzgdAuslNoAntSw);
                AddToHash("PVmAuslNoAntSw", erbStAuslNoAntVerfueg.PVmAuslNoAntSw);
                AddToHash("PVzgdSatVmAuslNoAntSw", erbStAuslNoAntVerfueg.PVzgdSatVmAuslNoAntSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStWertpapiVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStWertpapiVerfueg">Teil des Data-Hash</param>
        public void AddErbStWertpapiVerfuegToHash(ErbStWertpapiVerfueg erbStWertpapiVerfueg)
        {
            Guard.ArgumentNotNull(erbStWertpapiVerfueg, nameof(erbStWertpapiVerfueg));

            // From here on, each method covers a single kind without the Inl, Euewr, Ausl or
            // Abfindung split. The rule is unchanged: combined share above 0, then caption and
            // four values.
            if (erbStWertpapiVerfueg.PVzgdSatVmWertpapiSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_WERTPAPI_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Wertpapi_Verfueg");
                AddToHash("PSatWertpapiSw", erbStWertpapiVerfueg.PSatWertpapiSw);
                AddToHash("PVzgdWertpapiSw", erbStWertpapiVerfueg.PVzgdWertpapiSw);
                AddToHash("PVmWertpapiSw", erbStWertpapiVerfueg.PVmWertpapiSw);
                AddToHash("PVzgdSatVmWertpapiSw", erbStWertpapiVerfueg.PVzgdSatVmWertpapiSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStKapforderVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStKapforderVerfueg">Teil des Data-Hash</param>
        public void AddErbStKapforderVerfuegToHash(ErbStKapforderVerfueg erbStKapforderVerfueg)
        {
            Guard.ArgumentNotNull(erbStKapforderVerfueg, nameof(erbStKapforderVerfueg));

            // With PVzgdSatVmKapforderSw at 10 and PSatKapforderSw at 10, PVzgdKapforderSw and
            // PVmKapforderSw are still written, whatever their values.
            if (erbStKapforderVerfueg.PVzgdSatVmKapforderSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_KAPFORDER_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Kapforder_Verfueg");
                AddToHash("PSatKapforderSw", erbStKapforderVerfueg.PSatKapforderSw);
                AddToHash("PVzgdKapforderSw", erbStKapforderVerfueg.PVzgdKapforderSw);
                AddToHash("PVmKapforderSw", erbStKapforderVerfueg.PVmKapforderSw);
                AddToHash("PVzgdSatVmKapforderSw", erbStKapforderVerfueg.PVzgdSatVmKapforderSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStVersicherVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStVersicherVerfueg">Teil des Data-Hash</param>
        public void AddErbStVersicherVerfuegToHash(ErbStVersicherVerfueg erbStVersicherVerfueg)
        {
            Guard.ArgumentNotNull(erbStVersicherVerfueg, nameof(erbStVersicherVerfueg));

            // Only this record's combined share is read for the test. The Sat, Vzgd and Vm parts
            // are read solely to be written.
            if (erbStVersicherVerfueg.PVzgdSatVmVersicherSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_VERSICHER_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Versicher_Verfueg");
                AddToHash("PSatVersicherSw", erbStVersicherVerfueg.PSatVersicherSw);
                AddToHash("PVzgdVersicherSw", erbStVersicherVerfueg.PVzgdVersicherSw);
                AddToHash("PVmVersicherSw", erbStVersicherVerfueg.PVmVersicherSw);
                AddToHash("PVzgdSatVmVersicherSw", erbStVersicherVerfueg.PVzgdSatVmVersicherSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStRentenVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStRentenVerfueg">Teil des Data-Hash</param>
        public void AddErbStRentenVerfuegToHash(ErbStRentenVerfueg erbStRentenVerfueg)
        {
            Guard.ArgumentNotNull(erbStRentenVerfueg, nameof(erbStRentenVerfueg));

            // A record whose combined share is 0 leaves the table exactly as it was, because no
            // AddToHash call runs.
            if (erbStRentenVerfueg.PVzgdSatVmRentenSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_RENTEN_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Renten_Verfueg");
                AddToHash("PSatRentenSw", erbStRentenVerfueg.PSatRentenSw);
                AddToHash("PVzgdRentenSw", erbStRentenVerfueg.PVzgdRentenSw);
                AddToHash("PVmRentenSw", erbStRentenVerfueg.PVmRentenSw);
                AddToHash("PVzgdSatVmRentenSw", erbStRentenVerfueg.PVzgdSatVmRentenSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStZahlmitVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStZahlmitVerfueg">Teil des Data-Hash</param>
        public void AddErbStZahlmitVerfuegToHash(ErbStZahlmitVerfueg erbStZahlmitVerfueg)
        {
            Guard.ArgumentNotNull(erbStZahlmitVerfueg, nameof(erbStZahlmitVerfueg));

            // Same gate. Nothing in this method adds up or checks the parts against the combined
            // value; the four values are passed through unchanged.
            if (erbStZahlmitVerfueg.PVzgdSatVmZahlmitSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_ZAHLMIT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Zahlmit_Verfueg");
                AddToHash("PSatZahlmitSw", erbStZahlmitVerfueg.PSatZahlmitSw);
                AddToHash("PVzgdZahlmitSw", erbStZahlmitVerfueg.PVzgdZahlmitSw);
                AddToHash("PVmZahlmitSw", erbStZahlmitVerfueg.PVmZahlmitSw);
                AddToHash("PVzgdSatVmZahlmitSw", erbStZahlmitVerfueg.PVzgdSatVmZahlmitSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStEdelmetVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStEdelmetVerfueg">Teil des Data-Hash</param>
        public void AddErbStEdelmetVerfuegToHash(ErbStEdelmetVerfueg erbStEdelmetVerfueg)
        {
            Guard.ArgumentNotNull(erbStEdelmetVerfueg, nameof(erbStEdelmetVerfueg));

            // The caption and the four Edelmet values are written together or not at all, decided
            // by PVzgdSatVmEdelmetSw alone.
            if (erbStEdelmetVerfueg.PVzgdSatVmEdelmetSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_EDELMET_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Edelmet_Verfueg");
                AddToHash("PSatEdelmetSw", erbStEdelmetVerfueg.PSatEdelmetSw);
                AddToHash("PVzgdEdelmetSw", erbStEdelmetVerfueg.PVzgdEdelmetSw);
                AddToHash("PVmEdelmetSw", erbStEdelmetVerfueg.PVmEdelmetSw);
                AddToHash("PVzgdSatVmEdelmetSw", erbStEdelmetVerfueg.PVzgdSatVmEdelmetSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStHausratVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStHausratVerfueg">Teil des Data-Hash</param>
        public void AddErbStHausratVerfuegToHash(ErbStHausratVerfueg erbStHausratVerfueg)
        {
            Guard.ArgumentNotNull(erbStHausratVerfueg, nameof(erbStHausratVerfueg));

            // Same rule for this kind: a combined share above 0 writes five entries, and 0 or
            // below writes none.
            if (erbStHausratVerfueg.PVzgdSatVmHausratSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_HAUSRAT_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_Hausrat_Verfueg");
                AddToHash("PSatHausratSw", erbStHausratVerfueg.PSatHausratSw);
                AddToHash("PVzgdHausratSw", erbStHausratVerfueg.PVzgdHausratSw);
                AddToHash("PVmHausratSw", erbStHausratVerfueg.PVmHausratSw);
                AddToHash("PVzgdSatVmHausratSw", erbStHausratVerfueg.PVzgdSatVmHausratSw);
            }
        }


        /// <summary>
        /// Fügt die Promillewerte der ErbStAndBeweglKoerperlGgstVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAndBeweglKoerperlGgstVerfueg">Teil des Data-Hash</param>
        public void AddErbStAndBeweglKoerperlGgstVerfuegToHash(ErbStAndBeweglKoerperlGgstVerfueg erbStAndBeweglKoerperlGgstVerfueg)
        {
            // This record type has the longest key infix, AndBeweglKoerperlGgst, used unchanged in
            // all four value keys.
            Guard.ArgumentNotNull(erbStAndBeweglKoerperlGgstVerfueg, nameof(erbStAndBeweglKoerperlGgstVerfueg));

            // With PVzgdSatVmAndBeweglKoerperlGgstSw at 1, the caption and four values follow. At
            // 0 the method returns without an entry.
            if (erbStAndBeweglKoerperlGgstVerfueg.PVzgdSatVmAndBeweglKoerperlGgstSw > 0)
            {
                // The caption key splits the infix into AND_BEWEGL_KOERPERL_GGST, while the value
                // keys keep it joined, so the two cannot be matched by a plain text search.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AND_BEWEGL_KOERPERL_GGST_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_And_Bewegl_Koerperl_Ggst_Verfueg");
                AddToHash("PSatAndBeweglKoerperlGgstSw", erbStAndBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw);
                AddToHash("PVzgdAndBeweglKoerperlGgstSw", erbStAndBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw);
                AddToHash("PVmAndBeweglKoerperlGgstSw", erbStAndBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw);
                AddToHash("PVzgdSatVmAndBeweglKoerperlGgstSw", erbStAndBeweglKoerperlGgstVerfueg.PVzgdSatVmAndBeweglKoerperlGgstSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStAndGgst1312Verfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStAndGgst1312Verfueg">Teil des Data-Hash</param>
        public void AddErbStAndGgst1312VerfuegToHash(ErbStAndGgst1312Verfueg erbStAndGgst1312Verfueg)
        {
            // The check matters more here than elsewhere, because the next lines read properties
            // before any share test.
            Guard.ArgumentNotNull(erbStAndGgst1312Verfueg, nameof(erbStAndGgst1312Verfueg));

            //1312
            AddToHash("PSatAndGgst1312100Sw", erbStAndGgst1312Verfueg.PSatAndGgst1312100Sw);
            // This value and its neighbours in the 1312100 group are written with no test at all.
            // With PVzgdSatVmAndGgst1312Sw at 0, the table still receives these four entries from
            // this record, and nothing else.
            AddToHash("PVzgdAndGgst1312100Sw", erbStAndGgst1312Verfueg.PVzgdAndGgst1312100Sw);
            AddToHash("PVmAndGgst1312100Sw", erbStAndGgst1312Verfueg.PVmAndGgst1312100Sw);
            AddToHash("PVzgdSatVmAndGgst1312100Sw", erbStAndGgst1312Verfueg.PVzgdSatVmAndGgst1312100Sw);

            // Only the 1312 group and its caption depend on the combined share. With
            // PVzgdSatVmAndGgst1312Sw at 200, this record yields nine entries: four 1312100
            // values, the caption and four 1312 values.
            if (erbStAndGgst1312Verfueg.PVzgdSatVmAndGgst1312Sw > 0)
            {
                // The caption belongs to the 1312 group alone. The 1312100 values written above
                // get no caption from this method.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_AND_GGST_1312_VERFUEG", "$$ERBST_P_Vzgd_Sat_Vm_And_Ggst_1312_Verfueg");
                AddToHash("PSatAndGgst1312Sw", erbStAndGgst1312Verfueg.PSatAndGgst1312Sw);
                AddToHash("PVzgdAndGgst1312Sw", erbStAndGgst1312Verfueg.PVzgdAndGgst1312Sw);
                AddToHash("PVmAndGgst1312Sw", erbStAndGgst1312Verfueg.PVmAndGgst1312Sw);
                AddToHash("PVzgdSatVmAndGgst1312Sw", erbStAndGgst1312Verfueg.PVzgdSatVmAndGgst1312Sw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStRechteVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStRechteVerfueg">Teil des Data-Hash</param>
        public void AddErbStRechteVerfuegToHash(ErbStRechteVerfueg erbStRechteVerfueg)
        {
            Guard.ArgumentNotNull(erbStRechteVerfueg, nameof(erbStRechteVerfueg));

            // Same gate as the other per-kind methods, on PVzgdSatVmRechteSw.
            if (erbStRechteVerfueg.PVzgdSatVmRechteSw > 0)
            {
                // The $$ text here writes its middle part in upper case, unlike its siblings. Keys
                // are compared as written, so this spelling must be kept as it is.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_RECHTE_VERFUEG", "$$ERBST_P_VZGD_SAT_VM_Rechte_Verfueg");
                AddToHash("PSatRechteSw", erbStRechteVerfueg.PSatRechteSw);
                AddToHash("PVzgdRechteSw", erbStRechteVerfueg.PVzgdRechteSw);
                AddToHash("PVmRechteSw", erbStRechteVerfueg.PVmRechteSw);
                AddToHash("PVzgdSatVmRechteSw", erbStRechteVerfueg.PVzgdSatVmRechteSw);
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStGesamtVerfuegVzgdWerte dem Data-Hash hinzu
        /// </summary>
        /// <param name="gesamtVerfuegVzgdWerte">Teil des Data-Hash</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gesamtVerfuegVzgdWerte")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddErbStGesamtVerfuegVzgdWerteToHash(ErbStGesamtVerfuegVzgdWerte gesamtVerfuegVzgdWerte)
        {
            // The three single-value Gesamt methods write without a test. A total of 0 or below is
            // still added under its key.
            Guard.ArgumentNotNull(gesamtVerfuegVzgdWerte, nameof(gesamtVerfuegVzgdWerte));

            // One entry per call. Among the Gesamt totals, only the combined one decides about
            // captions, in AddErbStGesamtVerfuegVzgdSatVmWerteToHash.
            AddToHash("PVzgdSonstigeErwerbeAusVerfuegungenSw", gesamtVerfuegVzgdWerte.PVzgdSonstigeErwerbeAusVerfuegungenSw);
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStGesamtVerfuegSatWerte dem Data-Hash hinzu
        /// </summary>
        /// <param name="gesamtVerfuegSatWerte">Teil des Data-Hash</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gesamtVerfuegSatWerte")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddErbStGesamtVerfuegSatWerteToHash(ErbStGesamtVerfuegSatWerte gesamtVerfuegSatWerte)
        {
            // As in the Vzgd total, the argument is checked before its one property is read.
            Guard.ArgumentNotNull(gesamtVerfuegSatWerte, nameof(gesamtVerfuegSatWerte));

            // The Sat total is written whether or not the combined total is positive, so it can
            // appear in the table with no caption beside it.
            AddToHash("PSatSonstigeErwerbeAusVerfuegungenSw", gesamtVerfuegSatWerte.PSatSonstigeErwerbeAusVerfuegungenSw);
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStGesamtVerfuegVmWerte dem Data-Hash hinzu
        /// </summary>
        /// <param name="gesamtVerfuegVmWerte">Teil des Data-Hash</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gesamtVerfuegVmWerte")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddErbStGesamtVerfuegVmWerteToHash(ErbStGesamtVerfuegVmWerte gesamtVerfuegVmWerte)
        {
            // Same order as the other Gesamt methods: null check first, then a single
            // unconditional entry.
            Guard.ArgumentNotNull(gesamtVerfuegVmWerte, nameof(gesamtVerfuegVmWerte));

            // The Vm total is written even when it is 0.
            AddToHash("PVmSonstigeErwerbeAusVerfuegungenSw", gesamtVerfuegVmWerte.PVmSonstigeErwerbeAusVerfuegungenSw);
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStGesamtVerfuegVzgdSatVmWerte dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStGesamtVerfuegVzgdSatVmWerte">Teil des Data-Hash</param>
        public void AddErbStGesamtVerfuegVzgdSatVmWerteToHash(ErbStGesamtVerfuegVzgdSatVmWerte erbStGesamtVerfuegVzgdSatVmWerte)
        {
            // This method carries the one Gesamt value that gates captions.
            Guard.ArgumentNotNull(erbStGesamtVerfuegVzgdSatVmWerte, nameof(erbStGesamtVerfuegVzgdSatVmWerte));

            // One test guards four entries: the combined total and three caption keys. With a
            // combined total of 0 none of these is written, while the separate Vzgd, Sat and Vm
            // totals are written without such a test.
            if (erbStGesamtVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw > 0)
            {
                // The entries go in the order of the calls: caption, combined total, title, then
                // the combined-share caption. Nothing here sorts them.
                AddToHash("TXT_ERBST_SONSTIGE_ERWERBE_AUS_VERFUEGUNGEN", "$$ERBST_Sonstige_Erwerbe_Aus_Verfuegungen");
                AddToHash("PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw", erbStGesamtVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw);
                // The title key is added only here, together with the combined total, so it
                // appears only when that total is above 0.
                AddToHash("TXT_ERBST_TITEL_SONSTIGE_ERWERBE_DES_ERWERBERS_AUS_DIREKTEN_VERFUEGUNGEN", "$$ERBST_Titel_Sonstige_Erwerbe_Des_Erwerbers_Aus_Direkten_Verfuegungen");
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_GESAMT_VERFUEG", "$$ERBST_P_VZGD_SAT_VM_Gesamt_Verfueg");
            }
        }

        /// <summary>
        /// Fügt die Promillewerte der ErbStSchuldNiBeg13a13dInlGrundVerfueg dem Data-Hash hinzu
        /// </summary>
        /// <param name="erbStSchuldNiBeg13a13dInlGrundVerfueg">Teil des Data-Hash</param>
        public void AddErbStSchuldNiBeg13a13dInlGrundToHash(ErbStSchuldNiBeg13a13dInlGrundVerfueg erbStSchuldNiBeg13a13dInlGrundVerfueg)
        {
            // The method name ends in InlGrundToHash but takes the
            // ErbStSchuldNiBeg13a13dInlGrundVerfueg record. Callers find it by that name.
            Guard.ArgumentNotNull(erbStSchuldNiBeg13a13dInlGrundVerfueg, nameof(erbStSchuldNiBeg13a13dInlGrundVerfueg));

            // Same gate for this debt record: its combined share must be above 0 before its
            // caption and four values are written.
            if (erbStSchuldNiBeg13a13dInlGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dInlGrundSw > 0)
            {
                // The caption names the kind as UNBESCHR_ABZIEHB_SCHULD, while the value keys use
                // SchuldNiBeg13a13d. Looking up one name will not find the other.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_GRUND", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_Grund");
                AddToHash("PSatSchuldNiBeg13a13dInlGrundSw", erbStSchuldNiBeg13a13dInlGrundVerfueg.PSatSchuldNiBeg13a13dInlGrundSw);
                AddToHash("PVzgdSchuldNiBeg13a13dInlGrundSw", erbStSchuldNiBeg13a13dInlGrundVerfueg.PVzgdSchuldNiBeg13a13dInlGrundSw);
                AddToHash("PVmSchuldNiBeg13a13dInlGrundSw", erbStSchuldNiBeg13a13dInlGrundVerfueg.PVmSchuldNiBeg13a13dInlGrundSw);
                // The combined share is again written last. For example, a share of 30 gives five
                // entries from this record, and 0 gives none.
                AddToHash("PVzgdSatVmSchuldNiBeg13a13dInlGrundSw", erbStSchuldNiBeg13a13dInlGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dInlGrundSw);
            }
        }
    }
}
