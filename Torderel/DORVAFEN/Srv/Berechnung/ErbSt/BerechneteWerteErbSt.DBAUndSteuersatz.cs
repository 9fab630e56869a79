/*
 * Collects computed inheritance tax figures into keyed tables so a later output step can fetch
 * each one by name. Each method takes one result object, runs the Guard null check, then calls
 * AddToHash with pairs: a TXT_ label key mapped to a $$-prefixed string, and amount keys named
 * after the source properties. Most methods write nothing unless a chosen amount is positive, and
 * a few write unconditionally. All share BerechneteWerteHash and TabellenverweiseHash from the
 * partial class. The define keeps the SuppressMessage attributes below, which are conditional on
 * CODE_ANALYSIS.
 */
#define CODE_ANALYSIS
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Data;
using Torderel.DORVAFEN.Srv;
using Torderel.DORVAFEN.Srv.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslLufErbanfall"></param>
        public void AddBegDBAAuslLufErbanfallToHash(ErbStBegDBAAuslLufErbanfall erbStBegDBAAuslLufErbanfall)
        {
            // The Guard check runs before any property of the argument is read, and every method
            // below keeps this same order.
            Guard.ArgumentNotNull(erbStBegDBAAuslLufErbanfall, "erbStBegDBAAuslLufErbanfall");
            // Only a strictly positive amount produces entries. For 0 or a negative amount the
            // method writes nothing, so a reader must treat a missing BegDBAAuslLufSw key as no
            // amount.
            if (erbStBegDBAAuslLufErbanfall.BegDBAAuslLufSw > 0)
            {
                // The label key and its amount key are always written together, so a present
                // TXT_ERBST_BEG_DBA_AUSL_LUF entry means BegDBAAuslLufSw is present as well.
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_LUF", "$$ERBST_Beg_DBA_Ausl_Luf");
                AddToHash("BegDBAAuslLufSw", erbStBegDBAAuslLufErbanfall.BegDBAAuslLufSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAEuewrGrundErbanfall"></param>
        public void AddBegDBAEuewrGrundErbanfallToHash(ErbStBegDBAEuewrGrundErbanfall erbStBegDBAEuewrGrundErbanfall)
        {
            Guard.ArgumentNotNull(erbStBegDBAEuewrGrundErbanfall, "erbStBegDBAEuewrGrundErbanfall");
            // Same positive-only rule for BegDBAEuewrGrundSw: a value of 12000 writes both keys,
            // while 0 or -50 writes neither.
            if (erbStBegDBAEuewrGrundErbanfall.BegDBAEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_EUEWR_GRUND", "$$ERBST_Beg_DBA_Euewr_Grund");
                AddToHash("BegDBAEuewrGrundSw", erbStBegDBAEuewrGrundErbanfall.BegDBAEuewrGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslGrundErbanfall"></param>
        public void AddBegDBAAuslGrundErbanfallToHash(ErbStBegDBAAuslGrundErbanfall erbStBegDBAAuslGrundErbanfall)
        {
            Guard.ArgumentNotNull(erbStBegDBAAuslGrundErbanfall, "erbStBegDBAAuslGrundErbanfall");
            // Positive-only again; this check and its keys are separate from the Euewr variant
            // above, so both sets can exist side by side.
            if (erbStBegDBAAuslGrundErbanfall.BegDBAAuslGrundSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_GRUND", "$$ERBST_Beg_DBA_Ausl_Grund");
                AddToHash("BegDBAAuslGrundSw", erbStBegDBAAuslGrundErbanfall.BegDBAAuslGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAEuewrBetriebErbanfall"></param>
        public void AddBegDBAEuewrBetriebErbanfallToHash(ErbStBegDBAEuewrBetriebErbanfall erbStBegDBAEuewrBetriebErbanfall)
        {
            Guard.ArgumentNotNull(erbStBegDBAEuewrBetriebErbanfall, "erbStBegDBAEuewrBetriebErbanfall");

            // A strictly positive BegDBAEuewrBetriebSw is needed before the label and the amount
            // are written as a pair.
            if (erbStBegDBAEuewrBetriebErbanfall.BegDBAEuewrBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_EUEWR_BETRIEB", "$$ERBST_Beg_DBA_Euewr_Betrieb");
                AddToHash("BegDBAEuewrBetriebSw", erbStBegDBAEuewrBetriebErbanfall.BegDBAEuewrBetriebSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslBetriebErbanfall"></param>
        public void AddBegDBAAuslBetriebErbanfallToHash(ErbStBegDBAAuslBetriebErbanfall erbStBegDBAAuslBetriebErbanfall)
        {
            Guard.ArgumentNotNull(erbStBegDBAAuslBetriebErbanfall, "erbStBegDBAAuslBetriebErbanfall");
            // Same gate as the other single-amount methods; a missing key here means the amount
            // was zero or negative.
            if (erbStBegDBAAuslBetriebErbanfall.BegDBAAuslBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_BETRIEB", "$$ERBST_Beg_DBA_Ausl_Betrieb");
                AddToHash("BegDBAAuslBetriebSw", erbStBegDBAAuslBetriebErbanfall.BegDBAAuslBetriebSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSchuldBegDBAEuewrGrundErbanfall"></param>
        public void AddSchuldBegDBAEuewrGrundErbanfallToHash(ErbStSchuldBegDBAEuewrGrundErbanfall erbStSchuldBegDBAEuewrGrundErbanfall)
        {
            Guard.ArgumentNotNull(erbStSchuldBegDBAEuewrGrundErbanfall, "erbStSchuldBegDBAEuewrGrundErbanfall");
            // The debt variant follows the same rule as the asset methods: it writes only for a
            // positive SchuldBegDBAEuewrGrundSw, under keys carrying the Schuld prefix so they
            // never collide with the asset keys.
            if (erbStSchuldBegDBAEuewrGrundErbanfall.SchuldBegDBAEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_SCHULD_BEG_DBA_EUEWR_GRUND", "$$ERBST_Schuld_Beg_DBA_Euewr_Grund");
                AddToHash("SchuldBegDBAEuewrGrundSw", erbStSchuldBegDBAEuewrGrundErbanfall.SchuldBegDBAEuewrGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSchuldBegDBAAuslGrundErbanfall"></param>
        public void AddSchuldBegDBAAuslGrundErbanfallToHash(ErbStSchuldBegDBAAuslGrundErbanfall erbStSchuldBegDBAAuslGrundErbanfall)
        {
            Guard.ArgumentNotNull(erbStSchuldBegDBAAuslGrundErbanfall, "erbStSchuldBegDBAAuslGrundErbanfall");
            // Positive-only as above; this writes only the debt keys with the Ausl and Grund
            // parts, leaving the Euewr debt keys untouched.
            if (erbStSchuldBegDBAAuslGrundErbanfall.SchuldBegDBAAuslGrundSw > 0)
            {
                AddToHash("TXT_ERBST_SCHULD_BEG_DBA_AUSL_GRUND", "$$ERBST_Schuld_Beg_DBA_Ausl_Grund");
                AddToHash("SchuldBegDBAAuslGrundSw", erbStSchuldBegDBAAuslGrundErbanfall.SchuldBegDBAAuslGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAEuewrLufVerfueg"></param>
        public void AddBegDBAEuewrLufVerfuegToHash(ErbStBegDBAEuewrLufVerfueg erbStBegDBAEuewrLufVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAEuewrLufVerfueg, "erbStBegDBAEuewrLufVerfueg");
            // The check reads only PSatVzgdVmBegDBAEuewrLufSw. When it is positive, all four
            // amounts are written, so a part such as PVzgdBegDBAEuewrLufSw can be stored as 0. For
            // example, a gating value of 800 with PVzgd 0 still writes four keys, one of them
            // holding 0.
            if (erbStBegDBAEuewrLufVerfueg.PSatVzgdVmBegDBAEuewrLufSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_EUEWR_LUF_VERFUEG", "$$ERBST_Beg_DBA_Euewr_Luf_Verfueg");
                AddToHash("PSatBegDBAEuewrLufSw", erbStBegDBAEuewrLufVerfueg.PSatBegDBAEuewrLufSw);
                AddToHash("PVzgdBegDBAEuewrLufSw", erbStBegDBAEuewrLufVerfueg.PVzgdBegDBAEuewrLufSw);
                AddToHash("PVmBegDBAEuewrLufSw", erbStBegDBAEuewrLufVerfueg.PVmBegDBAEuewrLufSw);
                AddToHash("PSatVzgdVmBegDBAEuewrLufSw", erbStBegDBAEuewrLufVerfueg.PSatVzgdVmBegDBAEuewrLufSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslLufVerfueg"></param>
        public void AddBegDBAAuslLufVerfuegToHash(ErbStBegDBAAuslLufVerfueg erbStBegDBAAuslLufVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAAuslLufVerfueg, "erbStBegDBAAuslLufVerfueg");
            // The same single gate as above applies: the three part amounts are written whenever
            // PSatVzgdVmBegDBAAuslLufSw is positive, whatever their own values.
            if (erbStBegDBAAuslLufVerfueg.PSatVzgdVmBegDBAAuslLufSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_LUF_VERFUEG", "$$ERBST_Beg_DBA_Ausl_Luf_Verfueg");
                AddToHash("PSatBegDBAAuslLufSw", erbStBegDBAAuslLufVerfueg.PSatBegDBAAuslLufSw);
                AddToHash("PVzgdBegDBAAuslLufSw", erbStBegDBAAuslLufVerfueg.PVzgdBegDBAAuslLufSw);
                AddToHash("PVmBegDBAAuslLufSw", erbStBegDBAAuslLufVerfueg.PVmBegDBAAuslLufSw);
                AddToHash("PSatVzgdVmBegDBAAuslLufSw", erbStBegDBAAuslLufVerfueg.PSatVzgdVmBegDBAAuslLufSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAEuewrGrundVerfueg"></param>
        public void AddBegDBAEuewrGrundVerfuegToHash(ErbStBegDBAEuewrGrundVerfueg erbStBegDBAEuewrGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAEuewrGrundVerfueg, "erbStBegDBAEuewrGrundVerfueg");
            // If PSatVzgdVmBegDBAEuewrGrundSw is 0 or negative, none of the five keys appear, even
            // if one of the parts is positive.
            if (erbStBegDBAEuewrGrundVerfueg.PSatVzgdVmBegDBAEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_EUEWR_GRUND_VERFUEG", "$$ERBST_Beg_DBA_Euewr_Grund_Verfueg");
                AddToHash("PSatBegDBAEuewrGrundSw", erbStBegDBAEuewrGrundVerfueg.PSatBegDBAEuewrGrundSw);
                AddToHash("PVzgdBegDBAEuewrGrundSw", erbStBegDBAEuewrGrundVerfueg.PVzgdBegDBAEuewrGrundSw);
                AddToHash("PVmBegDBAEuewrGrundSw", erbStBegDBAEuewrGrundVerfueg.PVmBegDBAEuewrGrundSw);
                AddToHash("PSatVzgdVmBegDBAEuewrGrundSw", erbStBegDBAEuewrGrundVerfueg.PSatVzgdVmBegDBAEuewrGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslGrundVerfueg"></param>
        public void AddBegDBAAuslGrundVerfuegToHash(ErbStBegDBAAuslGrundVerfueg erbStBegDBAAuslGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAAuslGrundVerfueg, "erbStBegDBAAuslGrundVerfueg");
            // Same four-amount pattern, gated on PSatVzgdVmBegDBAAuslGrundSw alone.
            if (erbStBegDBAAuslGrundVerfueg.PSatVzgdVmBegDBAAuslGrundSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_GRUND_VERFUEG", "$$ERBST_Beg_DBA_Ausl_Grund_Verfueg");
                AddToHash("PSatBegDBAAuslGrundSw", erbStBegDBAAuslGrundVerfueg.PSatBegDBAAuslGrundSw);
                AddToHash("PVzgdBegDBAAuslGrundSw", erbStBegDBAAuslGrundVerfueg.PVzgdBegDBAAuslGrundSw);
                AddToHash("PVmBegDBAAuslGrundSw", erbStBegDBAAuslGrundVerfueg.PVmBegDBAAuslGrundSw);
                AddToHash("PSatVzgdVmBegDBAAuslGrundSw", erbStBegDBAAuslGrundVerfueg.PSatVzgdVmBegDBAAuslGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAEuewrBetriebVerfueg"></param>
        public void AddBegDBAEuewrBetriebVerfuegToHash(ErbStBegDBAEuewrBetriebVerfueg erbStBegDBAEuewrBetriebVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAEuewrBetriebVerfueg, "erbStBegDBAEuewrBetriebVerfueg");
            // Same four-amount pattern for Euewr business assets; the parts are not checked
            // individually.
            if (erbStBegDBAEuewrBetriebVerfueg.PSatVzgdVmBegDBAEuewrBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_EUEWR_BETRIEB_VERFUEG", "$$ERBST_Beg_DBA_Euewr_Betrieb_Verfueg");
                AddToHash("PSatBegDBAEuewrBetriebSw", erbStBegDBAEuewrBetriebVerfueg.PSatBegDBAEuewrBetriebSw);
                AddToHash("PVzgdBegDBAEuewrBetriebSw", erbStBegDBAEuewrBetriebVerfueg.PVzgdBegDBAEuewrBetriebSw);
                AddToHash("PVmBegDBAEuewrBetriebSw", erbStBegDBAEuewrBetriebVerfueg.PVmBegDBAEuewrBetriebSw);
                AddToHash("PSatVzgdVmBegDBAEuewrBetriebSw", erbStBegDBAEuewrBetriebVerfueg.PSatVzgdVmBegDBAEuewrBetriebSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBegDBAAuslBetriebVerfueg"></param>
        public void AddBegDBAAuslBetriebVerfuegToHash(ErbStBegDBAAuslBetriebVerfueg erbStBegDBAAuslBetriebVerfueg)
        {
            Guard.ArgumentNotNull(erbStBegDBAAuslBetriebVerfueg, "erbStBegDBAAuslBetriebVerfueg");
            // Gated on PSatVzgdVmBegDBAAuslBetriebSw only; when it passes, the label and four
            // amounts are written in a fixed order.
            if (erbStBegDBAAuslBetriebVerfueg.PSatVzgdVmBegDBAAuslBetriebSw > 0)
            {
                AddToHash("TXT_ERBST_BEG_DBA_AUSL_BETRIEB_VERFUEG", "$$ERBST_Beg_DBA_Ausl_Betrieb_Verfueg");
                AddToHash("PSatBegDBAAuslBetriebSw", erbStBegDBAAuslBetriebVerfueg.PSatBegDBAAuslBetriebSw);
                AddToHash("PVzgdBegDBAAuslBetriebSw", erbStBegDBAAuslBetriebVerfueg.PVzgdBegDBAAuslBetriebSw);
                AddToHash("PVmBegDBAAuslBetriebSw", erbStBegDBAAuslBetriebVerfueg.PVmBegDBAAuslBetriebSw);
                AddToHash("PSatVzgdVmBegDBAAuslBetriebSw", erbStBegDBAAuslBetriebVerfueg.PSatVzgdVmBegDBAAuslBetriebSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSchuldBegDBAEuewrGrundVerfueg"></param>
        public void AddSchuldBegDBAEuewrGrundVerfuegToHash(ErbStSchuldBegDBAEuewrGrundVerfueg erbStSchuldBegDBAEuewrGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldBegDBAEuewrGrundVerfueg, "erbStSchuldBegDBAEuewrGrundVerfueg");
            // Debt counterpart of the Grund method; the Schuld-prefixed keys keep these amounts
            // apart from the asset amounts written above.
            if (erbStSchuldBegDBAEuewrGrundVerfueg.PSatVzgdVmSchuldBegDBAEuewrGrundSw > 0)
            {
                AddToHash("TXT_ERBST_SCHULD_BEG_DBA_EUEWR_GRUND_VERFUEG", "$$ERBST_Schuld_Beg_DBA_Euewr_Grund_Verfueg");
                AddToHash("PSatSchuldBegDBAEuewrGrundSw", erbStSchuldBegDBAEuewrGrundVerfueg.PSatSchuldBegDBAEuewrGrundSw);
                AddToHash("PVzgdSchuldBegDBAEuewrGrundSw", erbStSchuldBegDBAEuewrGrundVerfueg.PVzgdSchuldBegDBAEuewrGrundSw);
                AddToHash("PVmSchuldBegDBAEuewrGrundSw", erbStSchuldBegDBAEuewrGrundVerfueg.PVmSchuldBegDBAEuewrGrundSw);
                AddToHash("PSatVzgdVmSchuldBegDBAEuewrGrundSw", erbStSchuldBegDBAEuewrGrundVerfueg.PSatVzgdVmSchuldBegDBAEuewrGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSchuldBegDBAAuslGrundVerfueg"></param>
        public void AddSchuldBegDBAAuslGrundVerfuegToHash(ErbStSchuldBegDBAAuslGrundVerfueg erbStSchuldBegDBAAuslGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldBegDBAAuslGrundVerfueg, "erbStSchuldBegDBAAuslGrundVerfueg");
            // Same single gate and four debt amounts, this time for the Ausl and Grund
            // combination.
            if (erbStSchuldBegDBAAuslGrundVerfueg.PSatVzgdVmSchuldBegDBAAuslGrundSw > 0)
            {
                AddToHash("TXT_ERBST_SCHULD_BEG_DBA_AUSL_GRUND_VERFUEG", "$$ERBST_Schuld_Beg_DBA_Ausl_Grund_Verfueg");
                AddToHash("PSatSchuldBegDBAAuslGrundSw", erbStSchuldBegDBAAuslGrundVerfueg.PSatSchuldBegDBAAuslGrundSw);
                AddToHash("PVzgdSchuldBegDBAAuslGrundSw", erbStSchuldBegDBAAuslGrundVerfueg.PVzgdSchuldBegDBAAuslGrundSw);
                AddToHash("PVmSchuldBegDBAAuslGrundSw", erbStSchuldBegDBAAuslGrundVerfueg.PVmSchuldBegDBAAuslGrundSw);
                AddToHash("PSatVzgdVmSchuldBegDBAAuslGrundSw", erbStSchuldBegDBAAuslGrundVerfueg.PSatVzgdVmSchuldBegDBAAuslGrundSw);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStBasisNachDBAFreigestelltesVermoegen"></param>
        public void AddBasisNachDBAFreigestelltesVermoegen(ErbStBasisNachDBAFreigestelltesVermoegen erbStBasisNachDBAFreigestelltesVermoegen)
        {
            Guard.ArgumentNotNull(erbStBasisNachDBAFreigestelltesVermoegen, "erbStBasisNachDBAFreigestelltesVermoegen");
            // This block tests != 0, while the title block below tests > 0. A negative amount is
            // therefore written with its label but without the overall title and end labels. For
            // example, -500 adds TXT_ERBST_NACH_DBA_FREIGESTELLTES_VERMOEGEN and
            // PBegDBAVermErbanfallUndVerfuegSw, but neither DBA_TITEL_GESAMT nor DBA_ENDE_GESAMT.
            if (erbStBasisNachDBAFreigestelltesVermoegen.PBegDBAVermErbanfallUndVerfuegSw != 0)
            {
                AddToHash("TXT_ERBST_NACH_DBA_FREIGESTELLTES_VERMOEGEN", "$$ERBST_Nach_DBA_Freigestelltes_Vermoegen");
                AddToHash("PBegDBAVermErbanfallUndVerfuegSw", erbStBasisNachDBAFreigestelltesVermoegen.PBegDBAVermErbanfallUndVerfuegSw);
            }

            // The title and end labels are added under one condition, so either both keys exist or
            // neither does.
            if (erbStBasisNachDBAFreigestelltesVermoegen.PBegDBAVermErbanfallUndVerfuegSw > 0)
            {
                AddToHash("TXT_ERBST_DBA_TITEL_GESAMT", "$$ERBST_DBA_TITEL_GESAMT");
                AddToHash("TXT_ERBST_DBA_ENDE_GESAMT", "$$ERBST_DBA_Ende_Gesamt");
            }
            // The remaining checks read the nested NachDBAFreigestelltesVermoegenVerfueg object
            // and add labels only. Amount keys with matching names, such as
            // PSatVzgdVmBegDBANettoSw, are written by
            // AddBerechneNachDBAFreigestelltesVermoegenVerfueg.
            if (erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PSatVzgdVmBegDBANettoSw > 0)
            {
                AddToHash("TXT_ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_VERFUEG", "$$ERBST_DBA_Titel_Vermoegen_Und_Schulden_Verfueg");
            }
            // The asset title needs just one of the three parts to be positive. PSat 0, PVzgd 0
            // and PVm 150 is enough, while all three at 0 or below add nothing.
            if ((erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PSatBegDBAVermSw > 0)
                || (erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PVzgdBegDBAVermSw > 0)
                || (erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PVmBegDBAVermSw > 0))
            {
                AddToHash("TXT_ERBST_DBA_TITEL_VERMOEGEN_VERFUEG", "$$ERBST_DBA_Titel_Vermoegen_Verfueg");
            }
            // Same any-of-three rule for the debt parts, checked independently of the asset test,
            // so the debt title can appear with or without the asset title.
            if ((erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PSatBegDBASchuldSw > 0)
                || (erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PVzgdBegDBASchuldSw > 0)
                || (erbStBasisNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PVmBegDBASchuldSw > 0))
            {
                AddToHash("TXT_ERBST_DBA_TITEL_SCHULDEN_VERFUEG", "$$ERBST_DBA_Titel_Schulden_Verfueg");
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="nachDBAFreigestelltesVermoegenReinwert"></param>
        public void AddBerechneNachDBAFreigestelltesVermoegenReinwert(ErbStNachDBAFreigestelltesVermoegenReinwert nachDBAFreigestelltesVermoegenReinwert)
        {
            // Unlike the gated methods, both amounts below are written on every call, even when
            // zero, so these keys exist after any call; only the labels depend on the value.
            Guard.ArgumentNotNull(nachDBAFreigestelltesVermoegenReinwert, "nachDBAFreigestelltesVermoegenReinwert");

            AddToHash("BegDBAVermNettoRwSw", nachDBAFreigestelltesVermoegenReinwert.BegDBAVermNettoRwSw);
            AddToHash("PBegDBAVermNettoRwSw", nachDBAFreigestelltesVermoegenReinwert.PBegDBAVermNettoRwSw);

            // The labels depend on BegDBAVermNettoRwSw, not on the P-prefixed amount, and on any
            // non-zero value. A negative value also brings in all four labels.
            if (nachDBAFreigestelltesVermoegenReinwert.BegDBAVermNettoRwSw != 0)
            {
                AddToHash("TXT_ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_REINWERT", "$$ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_REINWERT");
                AddToHash("TXT_ERBST_DBA_TITEL_REINWERT_VERMOEGEN", "$$ERBST_DBA_Titel_Reinwert_Vermoegen");
                AddToHash("TXT_ERBST_DBA_TITEL_REINWERT_SCHULDEN", "$$ERBST_DBA_Titel_Reinwert_Schulden");
                AddToHash("TXT_ERBST_DBA_ANTEIL_REINWERT", "$$ERBST_DBA_Anteil_Reinwert");
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="nachDBAFreigestelltesVermoegenVerfueg"></param>
        public void AddBerechneNachDBAFreigestelltesVermoegenVerfueg(ErbStNachDBAFreigestelltesVermoegenVerfueg nachDBAFreigestelltesVermoegenVerfueg)
        {
            Guard.ArgumentNotNull(nachDBAFreigestelltesVermoegenVerfueg, "nachDBAFreigestelltesVermoegenVerfueg");

            // All four amounts are written unconditionally, so the table holds them even when
            // every one is zero; only the summary label is gated.
            AddToHash("PSatVzgdVmBegDBANettoSw", nachDBAFreigestelltesVermoegenVerfueg.PSatVzgdVmBegDBANettoSw);
            AddToHash("PSatBegDBAVermNettoSw", nachDBAFreigestelltesVermoegenVerfueg.PSatBegDBAVermNettoSw);
            AddToHash("PVzgdBegDBAVermNettoSw", nachDBAFreigestelltesVermoegenVerfueg.PVzgdBegDBAVermNettoSw);
            AddToHash("PVmBegDBAVermNettoSw", nachDBAFreigestelltesVermoegenVerfueg.PVmBegDBAVermNettoSw);

            // This label needs any non-zero PSatVzgdVmBegDBANettoSw, while
            // AddBasisNachDBAFreigestelltesVermoegen requires > 0 for its own title. Given the
            // same negative figure, this label appears but
            // TXT_ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_VERFUEG does not.
            if (nachDBAFreigestelltesVermoegenVerfueg.PSatVzgdVmBegDBANettoSw != 0)
                AddToHash("TXT_ERBST_DBA_SUMME_DER_VERFUEGUNGEN", "$$ERBST_DBA_Summe_Der_Verfuegungen");
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSteuersatzNachTabelle"></param>
        public void AddSteuersatzNachTabelle(ErbStSteuersatzNachTabelle erbStSteuersatzNachTabelle)
        {
            Guard.ArgumentNotNull(erbStSteuersatzNachTabelle, "erbStSteuersatzNachTabelle");
            // No amount check here: the label and the rate are written on every call.
            AddToHash("TXT_ERBST_STEUERSATZ_NACH_TABELLE", "$$ERBST_Steuersatz_nach_Tabelle");
            AddToHash("SteuersatzNachTabelle", erbStSteuersatzNachTabelle.SteuersatzFuerErwerb);
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStErbStNachHaerteausgleich"></param>
        public void AddErbStNachHaerteausgleichToHash(ErbStErbStNachHaerteausgleich erbStErbStNachHaerteausgleich)
        {
            Guard.ArgumentNotNull(erbStErbStNachHaerteausgleich, "erbStErbStNachHaerteausgleich");
            // The main label is written on every call; only the extra final-relief label below
            // waits for a positive relief amount.
            AddToHash("TXT_ERBST_ERBST_NACH_HAERTEAUSGLEICH", "$$ERBST_ErbSt_nach_Haerteausgleich");
            if (erbStErbStNachHaerteausgleich.PHaerteausgleichSw > 0)
            {
                AddToHash("TXT_ERBST_HAERTEAUSGLEICHENDGUELTIG", "$$ERBST_HaerteausgleichEndgueltig");
            }
            // Both amounts are written regardless of the check above, so a PHaerteausgleichSw of 0
            // is still stored. AddErbStNachTarifbegrenzung19aToHash takes a parameter with the
            // same name as the second key.
            AddToHash("PHaerteausgleichSw", erbStErbStNachHaerteausgleich.PHaerteausgleichSw);
            AddToHash("PErbStNachHaerteausgleichSw", erbStErbStNachHaerteausgleich.PErbStNachHaerteausgleichSw);
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStNachTarifbegrenzung"></param>
        public void AddErbStNachTarifbegrenzung19aToHash(ErbStErbStNachTarifbegrenzung erbStNachTarifbegrenzung
            , decimal PErbStNachHaerteausgleichSw)
        {
            Guard.ArgumentNotNull(erbStNachTarifbegrenzung, "erbstNachTarifbegrenzung");
            // Both labels are written without any amount check, so they appear even when
            // PEntlastungsbetrag19a is zero.
            AddToHash("TXT_ERBST_TARIFBEGRENZUNG19A", "$$ERBST_Tarifbegrenzung19a");
            AddToHash("TXT_ERBST_ENTLASTUNGSBETRAG", "$$ERBST_Entlastungsbetrag");


            // This value comes from the result object, while the key written after the existing
            // comment takes the caller's second argument, not a property of
            // erbStNachTarifbegrenzung.
            AddToHash("ErbStEigeneSteuerklasseNachAufteilungsschluessel", erbStNachTarifbegrenzung.ErbStEigeneSteuerklasseNachAufteilungsschluessel);
            // SteuerklasseI ist Html verschoenter Name fuer ErbStSteuerklasseNachHaerteausgleich mit vor Aufteilungschluessel
            // Weil bei diesem Wert zur Zeile Endbetrag geschoben wurde
            AddToHash("ErbStSteuerklasseIVorAufteilungsschluessel", PErbStNachHaerteausgleichSw);
            // Both split keys are written on every call, so the before and after values are always
            // present as a pair for output.
            AddToHash("ErbStSteuerklasseINachAufteilungsschluessel", erbStNachTarifbegrenzung.ErbStSteuerklasseINachAufteilungsschluessel);

            // The relief amount is stored as given, including zero or negative values, because
            // nothing in this method checks it.
            AddToHash("PEntlastungsbetrag19a", erbStNachTarifbegrenzung.PEntlastungsbetrag19a);
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStAufVorerwerbeEntfallendeSteuer"></param>
        public void AddAufVorerwerbeEntfallendeSteuerToHash(ErbStAufVorerwerbeEntfallendeSteuer erbStAufVorerwerbeEntfallendeSteuer)
        {
            Guard.ArgumentNotNull(erbStAufVorerwerbeEntfallendeSteuer, "erbStAufVorerwerbeEntfallendeSteuer");
            // Positive-only, like the DBA methods. The amount key carries an Sw suffix that the
            // source property PAnzusetzendeSteuerAufVorerwerbe lacks, so the key name and property
            // name differ here.
            if (erbStAufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe > 0)
            {
                AddToHash("TXT_ERBST_AUF_VORERWERBE_ENTFALLENDE_STEUER", "$$ERBST_AUF_VORERWERBE_ENTFALLENDE_STEUER");
                AddToHash("PAnzusetzendeSteuerAufVorerwerbeSw", erbStAufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe);
            }
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStErbStFuerWeiterenErwerb"></param>
        public void AddErbStFuerWeiterenErwerbToHash(ErbStErbStFuerWeiterenErwerb erbStErbStFuerWeiterenErwerb)
        {
            Guard.ArgumentNotNull(erbStErbStFuerWeiterenErwerb, "erbStErbStFuerWeiterenErwerb");
            // No gate: the label and PErbStFuerWeiterenErwerbSw are written on every call, zero
            // included.
            AddToHash("TXT_ERBST_ERBST_FUER_WEITEREN_ERWERB", "$$ERBST_ErbSt_fuer_weiteren_Erwerb");
            AddToHash("PErbStFuerWeiterenErwerbSw", erbStErbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw);
        }

        /// <summary>
        /// Die Berechneten werte sind in einem Hash gelagert, z.B. die Summendifferenz nich dem DBA.
        /// ACHTUNG: Alle Methoden in dieser Klasse passen sich diesem Aufbau an.
        /// </summary>
        /// <param name="erbStSteuerermaessigung27"></param>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "arr")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "begGesamterwerbNachPara27Sw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "steuerFuerWeiterenErwerbSw")]
        public void AddSteuerermaessigung27ToHash(ErbStSteuerermaessigung27 erbStSteuerermaessigung27, decimal steuerFuerWeiterenErwerbSw, decimal begGesamterwerbNachPara27Sw, ArrayList arrAusgabeMehrfacherwerbe)
        {
            Guard.ArgumentNotNull(erbStSteuerermaessigung27, "erbStSteuerermaessigung27");
            // Every entry below, including the Mehrfacherwerb table reference, depends on this one
            // positive check. A value of 0 leaves both tables untouched.
            if (erbStSteuerermaessigung27.PAnzusetzendeSteuerermaessigung27Sw > 0)
            {
                AddToHash("TXT_ERBST_STEUERERMAESSIGUNG_27", "$$ERBST_Steuerermaessigung_27");
                AddToHash("PAnzusetzendeSteuerermaessigung27Sw", erbStSteuerermaessigung27.PAnzusetzendeSteuerermaessigung27Sw);
                AddToHash("PSteuerermaessigung27VorlaeufigSw", erbStSteuerermaessigung27.PSteuerermaessigung27VorlaeufigSw);
                AddToHash("TXT_ERBST_STEUERERMAESSIGUNG_27_CONTAINER", "$$ERBST_STEUERERMAESSIGUNG_27_CONTAINER");

                // These two entries skip AddToHash and go straight into the tables. The string
                // $$GGST_MEHRFACHERWERB is both the value of the label key and the key in
                // TabellenverweiseHash, which links the label to arrAusgabeMehrfacherwerbe.
                BerechneteWerteHash.Add("TXT_GGST_MEHRFACHERWERB", "$$GGST_MEHRFACHERWERB");
                TabellenverweiseHash.Add("$$GGST_MEHRFACHERWERB", arrAusgabeMehrfacherwerbe);
            }
        }

        /// <summary>
        /// Methode schreibt AnrechenbareAuslaendischeSteuer in htmlHelper.
        /// </summary>
        /// <param name="anrechenbareAuslaendischeSteuer">Anrechenbare auslaendische Steuer, vom Typ decimal</param>
        public void AddAnrechenbAuslErbStToHash(decimal? anrechenbareAuslaendischeSteuer)
        {
            // Lifted comparison: a null decimal? compares false against 0, so null, 0 and negative
            // amounts all leave the table unchanged. No Guard is used because the argument is
            // nullable.
            if (anrechenbareAuslaendischeSteuer > 0)
            {
                AddToHash("TXT_ERBST_ANRECHENBARE_AUSLAENDISCHE_ERBST", "$$ERBST_Anrechenbare_auslaendische_ErbSt");
                // Inside the branch the value is already known to be non-null, so ?? 0 only
                // unwraps it; for example, 1250 is stored as the decimal 1250.
                AddToHash("PAnrechenbAuslErbStSw", anrechenbareAuslaendischeSteuer ?? 0);
            }
        }

        /// <summary>
        /// Methode schreibt ErbStNachAuslErbSt in htmlHelper.
        /// </summary>
        /// <param name="erbStErbStNachAuslErbSt">ErbStNachAuslErbSt</param>
        public void AddErbStNachAuslErbStToHash(ErbStErbStNachAuslErbSt erbStErbStNachAuslErbSt)
        {
            Guard.ArgumentNotNull(erbStErbStNachAuslErbSt, "erbStErbStNachAuslErbSt");
            // Unconditional: the label and the final amount are written on every call, so these
            // keys exist even when PErbStNachAuslErbStSw is zero.
            AddToHash("TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST", "$$ERBST_Festzusetzende_ErbSt_nach_ausl_ErbSt");
            AddToHash("PErbStNachAuslErbStSw", erbStErbStNachAuslErbSt.PErbStNachAuslErbStSw);
        }
    }
}
