/*
 * Copies calculated relief results into the result table of BerechneteWerteErbSt through
 * AddToHash, with one public method per result type. Every method takes the same path: it checks
 * the argument for null, tests a single amount for being greater than zero, and only then writes
 * the amounts and one display text key. If that amount is not positive, the table is left
 * untouched. The flags optionAuf100Prozent and isDKlausel only choose which text key name is
 * written, never which amounts. Each method writes its own distinct key names, so no method here
 * overwrites another's entries.
 */
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// Berechnung Erbst
	/// </summary>
	public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
	{
#region Add...ToHash
#region Erbst: Abrufdaten Beg13aInlNoAntVerwaltVermGr20BisKleiner90

		/// <summary>
		/// Writes one amount, Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw, plus one of two text
		/// keys. The amount itself decides whether anything is written.
		/// </summary>
		public void AddBeg13aInlNoAntVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent)
		{
			// The null check comes before any property read. With a null argument nothing reaches
			// the table, because either the guard stops the call or the property access on the
			// next line fails first.
			Guard.ArgumentNotNull(erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90, "erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90");
			// A value of 0 or less skips the whole block, so neither the amount nor any text key
			// is added. A later lookup of these keys then finds no entry from this method.
			if (erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw); 
				// Both branches store the same placeholder value, so the flag changes only the key
				// name. With optionAuf100Prozent false the key is TXT_ERBST_BEG13AINLNOANT…; with
				// true it is TXT_ERBST_NIBEG13AINLNOANT…, with NI inserted right after TXT_ERBST_.
				if ((!optionAuf100Prozent)) AddToHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlNoAntVerwaltvermGr20BisKleiner90"); 
				else  AddToHash("TXT_ERBST_NIBEG13AINLNOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aInlNoAntVerwaltvermGr20BisKleiner90"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrNoAntVerwaltVermBis20

		/// <summary>
		/// Takes no option flag, so a positive amount always produces the same single text key,
		/// followed by the amount under its own name.
		/// </summary>
		public void AddBeg13aEuewrNoAntVerwaltVermBis20ToHash(ErbStBeg13aEuewrNoAntVerwaltVermBis20 erbStBeg13aEuewrNoAntVerwaltVermBis20)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrNoAntVerwaltVermBis20, "erbStBeg13aEuewrNoAntVerwaltVermBis20");
			// Zero or negative amounts write nothing, not even the text key.
			if (erbStBeg13aEuewrNoAntVerwaltVermBis20.Beg13aEuewrNoAntVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20", "$$ERBST_Beg13aEuewrNoAntVerwaltvermBis20"); 
				AddToHash("Beg13aEuewrNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNoAntVerwaltVermBis20.Beg13aEuewrNoAntVerwaltVermBis20Sw); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90

		/// <summary>
		/// Works like the domestic method above, but the text key choice also depends on
		/// IsDKlausel.
		/// </summary>
		public void AddBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90ToHash(ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90, bool optionAuf100Prozent, bool IsDKlausel)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90, "erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90");
			if (erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw); 
				// The condition reduces to !optionAuf100Prozent || IsDKlausel. With the option
				// false, the plain key is written whatever IsDKlausel is. With the option true and
				// IsDKlausel true, the plain key is written as well. Only the option true with
				// IsDKlausel false picks the NI key.
				if (!optionAuf100Prozent || (optionAuf100Prozent && IsDKlausel)) AddToHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrNoAntVerwaltvermGr20BisKleiner90"); 
				else  AddToHash("TXT_ERBST_NIBEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90", "$$ERBST_Beg13aEuewrNoAntVerwaltvermGr20BisKleiner90"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlLufVerwaltVermBis20Verfueg

		/// <summary>
		/// Writes four amounts (PSat…, PVzgd…, PVm…, PVzgdSatVm…) and one fixed text key. The gate
		/// looks only at PVzgdSatVm…, so the other three amounts are written even when they are
		/// zero.
		/// </summary>
		public void AddBeg13aInlLufVerwaltVermBis20VerfuegToHash(ErbStBeg13aInlLufVerwaltVermBis20Verfueg erbStBeg13aInlLufVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlLufVerwaltVermBis20Verfueg, "erbStBeg13aInlLufVerwaltVermBis20Verfueg");
			// For example, PVzgdSatVm… = 0 with PSat… = 500 leaves the table unchanged for this
			// result type. PVzgdSatVm… = 1 writes all four amounts, including any that are zero.
			if (erbStBeg13aInlLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw > 0)
			{
				// In the Bis20 methods the text key is written before the amounts; in the
				// Gr20BisKleiner90 methods it is written after them.
				AddToHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aInlLufVerwaltVermBis20Verfueg"); 
				AddToHash("PSatBeg13aInlLufVerwaltVermBis20Sw", erbStBeg13aInlLufVerwaltVermBis20Verfueg.PSatBeg13aInlLufVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aInlLufVerwaltVermBis20Sw", erbStBeg13aInlLufVerwaltVermBis20Verfueg.PVzgdBeg13aInlLufVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aInlLufVerwaltVermBis20Sw", erbStBeg13aInlLufVerwaltVermBis20Verfueg.PVmBeg13aInlLufVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw", erbStBeg13aInlLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg

		/// <summary>
		/// Uses the same four-amount gate as the Bis20 method, then chooses between the plain and
		/// NI text keys with optionAuf100Prozent once the amounts are stored.
		/// </summary>
		public void AddBeg13aInlLufVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg");
			// Only this last of the four amounts is tested; a positive PSat… alone causes no
			// output.
			if (erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw); 
				// When optionAuf100Prozent is true, the key becomes TXT_ERBST_NIBEG13AINLLUF…; the
				// placeholder value is identical in both branches.
				if ((!optionAuf100Prozent)) AddToHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg"); 
				else  AddToHash("TXT_ERBST_NIBEG13AINLLUFVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrLufVerwaltVermBis20Verfueg

		/// <summary>
		/// The Euewr counterpart of the Luf Bis20 method. The key names carry Euewr in place of
		/// Inl, and the gate is PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw.
		/// </summary>
		public void AddBeg13aEuewrLufVerwaltVermBis20VerfuegToHash(ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg erbStBeg13aEuewrLufVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrLufVerwaltVermBis20Verfueg, "erbStBeg13aEuewrLufVerwaltVermBis20Verfueg");
			// If this amount is not positive, all four amounts are dropped together, even ones
			// that are non-zero.
			if (erbStBeg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aEuewrLufVerwaltVermbis20Verfueg"); 
				AddToHash("PSatBeg13aEuewrLufVerwaltVermBis20Sw", erbStBeg13aEuewrLufVerwaltVermBis20Verfueg.PSatBeg13aEuewrLufVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aEuewrLufVerwaltVermBis20Sw", erbStBeg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrLufVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aEuewrLufVerwaltVermBis20Sw", erbStBeg13aEuewrLufVerwaltVermBis20Verfueg.PVmBeg13aEuewrLufVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw", erbStBeg13aEuewrLufVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg

		/// <summary>
		/// The Euewr Luf Gr20BisKleiner90 variant. It takes only optionAuf100Prozent, so a true
		/// flag always yields the NI key.
		/// </summary>
		public void AddBeg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg");
			// This gate is also the fourth amount written below, so a written entry for it is
			// always greater than zero.
			if (erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw); 
				// With optionAuf100Prozent false the plain key is written; with true the NI key is
				// written. No other input affects this choice.
				if ((!optionAuf100Prozent)) AddToHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg"); 
				else  AddToHash("TXT_ERBST_NIBEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlGrundVerfueg

		/// <summary>
		/// Handles the Grund result. Its key names contain no VerwaltVerm range part, and it takes
		/// no option flag, so only one text key is possible.
		/// </summary>
		public void AddBeg13aInlGrundVerfuegToHash(ErbStBeg13aInlGrundVerfueg erbStBeg13aInlGrundVerfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlGrundVerfueg, "erbStBeg13aInlGrundVerfueg");
			// As in the other four-amount methods, the gate is the combined PVzgdSatVm… value, not
			// one of the separate parts.
			if (erbStBeg13aInlGrundVerfueg.PVzgdSatVmBeg13aInlGrundSw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AINLGRUNDVERFUEG", "$$ERBST_Beg13aInlGrundVerfueg"); 
				AddToHash("PSatBeg13aInlGrundSw", erbStBeg13aInlGrundVerfueg.PSatBeg13aInlGrundSw); 
				AddToHash("PVzgdBeg13aInlGrundSw", erbStBeg13aInlGrundVerfueg.PVzgdBeg13aInlGrundSw); 
				AddToHash("PVmBeg13aInlGrundSw", erbStBeg13aInlGrundVerfueg.PVmBeg13aInlGrundSw); 
				AddToHash("PVzgdSatVmBeg13aInlGrundSw", erbStBeg13aInlGrundVerfueg.PVzgdSatVmBeg13aInlGrundSw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrGrundVerfueg

		/// <summary>
		/// The Euewr counterpart of the Grund method, with the same fixed text key logic and the
		/// same gate on the combined amount.
		/// </summary>
		public void AddBeg13aEuewrGrundVerfuegToHash(ErbStBeg13aEuewrGrundVerfueg erbStBeg13aEuewrGrundVerfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrGrundVerfueg, "erbStBeg13aEuewrGrundVerfueg");
			// A non-positive PVzgdSatVmBeg13aEuewrGrundSw suppresses the text key and all four
			// amounts.
			if (erbStBeg13aEuewrGrundVerfueg.PVzgdSatVmBeg13aEuewrGrundSw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AEUEWRGRUNDVERFUEG", "$$ERBST_Beg13aEuewrGrundVerfueg"); 
				AddToHash("PSatBeg13aEuewrGrundSw", erbStBeg13aEuewrGrundVerfueg.PSatBeg13aEuewrGrundSw); 
				AddToHash("PVzgdBeg13aEuewrGrundSw", erbStBeg13aEuewrGrundVerfueg.PVzgdBeg13aEuewrGrundSw); 
				AddToHash("PVmBeg13aEuewrGrundSw", erbStBeg13aEuewrGrundVerfueg.PVmBeg13aEuewrGrundSw); 
				AddToHash("PVzgdSatVmBeg13aEuewrGrundSw", erbStBeg13aEuewrGrundVerfueg.PVzgdSatVmBeg13aEuewrGrundSw);
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlBetriebVerwaltVermBis20Verfueg

		/// <summary>
		/// Handles the domestic Betrieb Bis20 result. It writes the fixed text key first, then the
		/// four amounts.
		/// </summary>
		public void AddBeg13aInlBetriebVerwaltVermBis20VerfuegToHash(ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg erbStBeg13aInlBetriebVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlBetriebVerwaltVermBis20Verfueg, "erbStBeg13aInlBetriebVerwaltVermBis20Verfueg");
			// Because of this gate, the text key is added only when the combined amount is
			// positive.
			if (erbStBeg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aInlBetriebVerwaltVermBis20Verfueg"); 
				AddToHash("PSatBeg13aInlBetriebVerwaltVermBis20Sw", erbStBeg13aInlBetriebVerwaltVermBis20Verfueg.PSatBeg13aInlBetriebVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aInlBetriebVerwaltVermBis20Sw", erbStBeg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdBeg13aInlBetriebVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aInlBetriebVerwaltVermBis20Sw", erbStBeg13aInlBetriebVerwaltVermBis20Verfueg.PVmBeg13aInlBetriebVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw", erbStBeg13aInlBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg

		/// <summary>
		/// The domestic Betrieb Gr20BisKleiner90 variant. Like the Euewr NoAnt method above, it
		/// also takes isDKlausel for the text key choice.
		/// </summary>
		public void AddBeg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent, bool isDKlausel)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg");
			// If the combined amount is not positive, the flags are never consulted and nothing is
			// written.
			if (erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw); 
				// For example, optionAuf100Prozent = true with isDKlausel = false gives
				// TXT_ERBST_NIBEG13AINLBETRIEB…. Setting isDKlausel = true, or setting the option
				// to false, gives the plain TXT_ERBST_BEG13AINLBETRIEB… key.
				if ((!optionAuf100Prozent || (optionAuf100Prozent && isDKlausel))) AddToHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg"); 
				else  AddToHash("TXT_ERBST_NIBEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrBetriebVerwaltVermBis20Verfueg

		/// <summary>
		/// The Euewr counterpart of the domestic Betrieb Bis20 method, with the same gate and a
		/// single text key.
		/// </summary>
		public void AddBeg13aEuewrBetriebVerwaltVermBis20VerfuegToHash(ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg, "erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg");
			// A combined amount of zero or less leaves every key of this method absent from the
			// table.
			if (erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aEuewrBetriebVerwaltVermBIS20Verfueg"); 
				AddToHash("PSatBeg13aEuewrBetriebVerwaltVermBis20Sw", erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg.PSatBeg13aEuewrBetriebVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw", erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aEuewrBetriebVerwaltVermBis20Sw", erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg.PVmBeg13aEuewrBetriebVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw", erbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg

		/// <summary>
		/// The Euewr Betrieb Gr20BisKleiner90 variant. Unlike its domestic counterpart, it takes no
		/// isDKlausel, so optionAuf100Prozent = true always selects the NI key.
		/// </summary>
		public void AddBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg");
			// The amounts are written only after this test passes, and always all four together.
			if (erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw); 
				// Only the key name depends on the flag; both branches store the same placeholder
				// value.
				if ((!optionAuf100Prozent)) AddToHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg"); 
				else  AddToHash("TXT_ERBST_NIBEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlNiNoAntVerwaltVermBis20Verfueg

		/// <summary>
		/// Handles the InlNiNoAnt Bis20 result: one fixed text key and four amounts, gated by the
		/// combined amount.
		/// </summary>
		public void AddBeg13aInlNiNoAntVerwaltVermBis20VerfuegToHash(ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg, "erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg");
			// Zero or negative values write nothing, so the text key never appears without its
			// amounts.
			if (erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aInlNiNoAntVerwaltVermBis20Verfueg"); 
				AddToHash("PSatBeg13aInlNiNoAntVerwaltVermBis20Sw", erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg.PSatBeg13aInlNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw", erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aInlNiNoAntVerwaltVermBis20Sw", erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg.PVmBeg13aInlNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw", erbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg

		/// <summary>
		/// The InlNiNoAnt Gr20BisKleiner90 variant, with the plain or NI text key chosen by
		/// optionAuf100Prozent alone.
		/// </summary>
		public void AddBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
		{
			Guard.ArgumentNotNull(erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg");
			// The gate is the fourth amount written below; the other three are passed through
			// unchecked.
			if (erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw > 0)
			{
				AddToHash("PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw); 
				AddToHash("PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw); 
				// The NI prefix in the alternative key sits directly after TXT_ERBST_. It is
				// separate from the Ni that is already part of the result name.
				if ((!optionAuf100Prozent)) AddToHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg"); 
				else  AddToHash("TXT_ERBST_NIBEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg"); 
			}
		}
		#endregion Erbst: Abrufdaten
		#region Erbst: Abrufdaten Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg

		/// <summary>
		/// Handles the Euewr NiNoAnt Bis20 result: it writes the fixed text key first, then the
		/// four amounts, only when the combined amount is positive.
		/// </summary>
		public void AddBeg13aEuewrNiNoAntVerwaltVermBis20VerfuegToHash(ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg)
		{
			Guard.ArgumentNotNull(erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg, "erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg");
			// With a combined amount of 0, the table gets none of this method's five entries.
			if (erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw > 0)
			{
				AddToHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg"); 
				AddToHash("PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw); 
				AddToHash("PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw);  
			}
		}
		#endregion Erbst: Abrufdaten
#endregion Add...ToHash
	}
}
