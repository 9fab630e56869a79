/*
 * Copies intermediate results of the inheritance and gift tax calculation into a keyed store
 * through the shared AddToHash helper. There is one method for each result object or raw amount.
 * Each method reads its values from what the caller passes and writes them under fixed string
 * keys, pairing TXT_ keys with $$ marker strings that switch report sections on. Most methods gate
 * all their writes on one headline amount being above zero, so a zero, negative or null amount
 * leaves the store untouched. A few totals and parameters are always written. The methods return
 * nothing and share no state apart from the store behind AddToHash and, in the relief-deduction
 * method, the ErbStInput member.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Data;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
	{
		#region Abzugsbeträge

		/// <summary>
		/// Adds the erb st schuld ni beg13a euewr no ant beteil kl25 to hash.
		/// </summary>
		/// <param name="erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg">Die erbstschuldnibeg13aeuewrnoantbeteilkl25verfueg.</param>
		public void AddErbStSchuldNiBeg13aEuewrNoAntBeteilKl25ToHash(ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg)
		{
			// Every method that takes a result object checks the argument first, so this check
			// runs before any of its properties is read and before any key is written.
			Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg, "erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg");

			// Only the combined PVzgdSatVm amount decides. When it is zero or negative, neither
			// the marker nor any of the part amounts is written, even if one part alone is
			// nonzero. When it is positive, for example 1,500, the marker and all four amounts are
			// written, including any part that is zero.
			if (erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw > decimal.Zero)
			{
				// The TXT_ marker is written under the same condition as the amounts below, so the
				// report section is switched on exactly when these four values are stored.
				AddToHash(
					"TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_BETEIL_KL25",
					"$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_Beteil_Kl25");
				// The amounts go in the order Sat, Vzgd, Vm, then their combined value. Each key
				// matches its source property name one to one, so renaming a property does not
				// change what readers of the store look up.
				AddToHash(
					"PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw",
					erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw);
				AddToHash(
					"PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw",
					erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw);
				AddToHash(
					"PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw",
					erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw);
				AddToHash(
					"PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw",
					erbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw);
			}
		}

		/// <summary>
		/// Adds the erb st schuld ni beg13a ausl no ant to hash.
		/// </summary>
		/// <param name="erbStSchuldNiBeg13aAuslNoAntVerfueg">Die erbstschuldnibeg13aauslnoantverfueg.</param>
		public void AddErbStSchuldNiBeg13aAuslNoAntToHash(ErbStSchuldNiBeg13aAuslNoAntVerfueg erbStSchuldNiBeg13aAuslNoAntVerfueg)
		{
			// Same shape as the method above, applied to the Ausl NoAnt debts.
			Guard.ArgumentNotNull(erbStSchuldNiBeg13aAuslNoAntVerfueg, "erbStSchuldNiBeg13aAuslNoAntVerfueg");

			// The combined amount alone gates the marker and all four values. A zero combined
			// amount suppresses the whole group, whatever the separate parts hold.
			if (erbStSchuldNiBeg13aAuslNoAntVerfueg.PVzgdSatVmSchuldNiBeg13aAuslNoAntSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_NOANT",
					"$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_NoAnt");
				// These keys again mirror the property names exactly. Only the marker key differs,
				// because it is spelled in upper case with underscores.
				AddToHash("PSatSchuldNiBeg13aAuslNoAntSw", erbStSchuldNiBeg13aAuslNoAntVerfueg.PSatSchuldNiBeg13aAuslNoAntSw);
				AddToHash("PVzgdSchuldNiBeg13aAuslNoAntSw", erbStSchuldNiBeg13aAuslNoAntVerfueg.PVzgdSchuldNiBeg13aAuslNoAntSw);
				AddToHash("PVmSchuldNiBeg13aAuslNoAntSw", erbStSchuldNiBeg13aAuslNoAntVerfueg.PVmSchuldNiBeg13aAuslNoAntSw);
				AddToHash(
					"PVzgdSatVmSchuldNiBeg13aAuslNoAntSw",
					erbStSchuldNiBeg13aAuslNoAntVerfueg.PVzgdSatVmSchuldNiBeg13aAuslNoAntSw);
			}
		}

		/// <summary>
		/// Adds the erb st schuld ni beg and beweglrperl ggst to hash.
		/// </summary>
		/// <param name="erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg">Die erbstschuldnibegandbeweglkoerperlggstverfueg.</param>
		public void AddErbStSchuldNiBegAndBeweglKoerperlGgstToHash(
			ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg)
		{
			// The argument is checked before the gating property is read below.
			Guard.ArgumentNotNull(erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg, "erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg");

			// As in the debt methods above, only the combined amount is compared with zero. When
			// it is positive, the part amounts are stored as they are, zero or not.
			if (erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg.PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_ANDBEWEGLKOERPERLGGST",
					"$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_AndBeweglKoerperlGgst");
				AddToHash(
					"PSatSchuldNiBegAndBeweglKoerperlGgstSw",
					erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg.PSatSchuldNiBegAndBeweglKoerperlGgstSw);
				AddToHash(
					"PVzgdSchuldNiBegAndBeweglKoerperlGgstSw",
					erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg.PVzgdSchuldNiBegAndBeweglKoerperlGgstSw);
				AddToHash(
					"PVmSchuldNiBegAndBeweglKoerperlGgstSw",
					erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg.PVmSchuldNiBegAndBeweglKoerperlGgstSw);
				AddToHash(
					"PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw",
					erbStSchuldNiBegAndBeweglKoerperlGgstVerfueg.PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw);
			}
		}

		/// <summary>
		/// Adds the erb st schuld ni beg and ggst1312 to hash.
		/// </summary>
		/// <param name="erbStSchuldNiBegAndGgst1312Verfueg">Die erbstschuldnibegandggst1312verfueg.</param>
		public void AddErbStSchuldNiBegAndGgst1312ToHash(ErbStSchuldNiBegAndGgst1312Verfueg erbStSchuldNiBegAndGgst1312Verfueg)
		{
			// Same pattern for the Ggst1312 debt category.
			Guard.ArgumentNotNull(erbStSchuldNiBegAndGgst1312Verfueg, "erbStSchuldNiBegAndGgst1312Verfueg");

			// A positive combined amount writes one marker and four values. Anything else writes
			// nothing for this category.
			if (erbStSchuldNiBegAndGgst1312Verfueg.PVzgdSatVmSchuldNiBegAndGgst1312Sw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_ANDGGST1312",
					"$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_AndGgst1312");
				AddToHash(
					"PSatSchuldNiBegAndGgst1312Sw",
					erbStSchuldNiBegAndGgst1312Verfueg.PSatSchuldNiBegAndGgst1312Sw);
				AddToHash(
					"PVzgdSchuldNiBegAndGgst1312Sw",
					erbStSchuldNiBegAndGgst1312Verfueg.PVzgdSchuldNiBegAndGgst1312Sw);
				AddToHash(
					"PVmSchuldNiBegAndGgst1312Sw",
					erbStSchuldNiBegAndGgst1312Verfueg.PVmSchuldNiBegAndGgst1312Sw);
				AddToHash(
					"PVzgdSatVmSchuldNiBegAndGgst1312Sw",
					erbStSchuldNiBegAndGgst1312Verfueg.PVzgdSatVmSchuldNiBegAndGgst1312Sw);
			}
		}

		/// <summary>
		/// Adds the erb st ni beg sonstige schuld to hash.
		/// </summary>
		/// <param name="erbStNiBegSonstigeSchuldVerfueg">Die erbstnibegsonstigeschuldverfueg.</param>
		public void AddErbStNiBegSonstigeSchuldToHash(ErbStNiBegSonstigeSchuldVerfueg erbStNiBegSonstigeSchuldVerfueg)
		{
			// Same pattern for the remaining (Sonstige) debts.
			Guard.ArgumentNotNull(erbStNiBegSonstigeSchuldVerfueg, "erbStNiBegSonstigeSchuldVerfueg");

			// Only the combined amount is tested. The keys below drop the Schuld infix that the
			// other categories carry before NiBeg, and they follow the property names exactly.
			if (erbStNiBegSonstigeSchuldVerfueg.PVzgdSatVmNiBegSonstigeSchuldSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_SONSTIGE_SCHULD",
					"$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Sonstige_Schuld");
				AddToHash("PSatNiBegSonstigeSchuldSw", erbStNiBegSonstigeSchuldVerfueg.PSatNiBegSonstigeSchuldSw);
				AddToHash("PVzgdNiBegSonstigeSchuldSw", erbStNiBegSonstigeSchuldVerfueg.PVzgdNiBegSonstigeSchuldSw);
				AddToHash("PVmNiBegSonstigeSchuldSw", erbStNiBegSonstigeSchuldVerfueg.PVmNiBegSonstigeSchuldSw);
				AddToHash(
					"PVzgdSatVmNiBegSonstigeSchuldSw",
					erbStNiBegSonstigeSchuldVerfueg.PVzgdSatVmNiBegSonstigeSchuldSw);
			}
		}

		/// <summary>
		/// Erb st unbeschr Abziehb schulden sat aus verfuegungen to hash.
		/// </summary>
		/// <param name="schuldNiBegSchuldenSatVerfueg">The schuld ni beg schulden sat verfueg.</param>
		public void AddErbStUnbeschrAbziehbSchuldenSatAusVerfuegungenToHash(
			ErbStSchuldNiBegSchuldenSatVerfueg schuldNiBegSchuldenSatVerfueg)
		{
			// Unlike the per-category methods, the three sum methods that follow write their value
			// without any positive test.
			Guard.ArgumentNotNull(schuldNiBegSchuldenSatVerfueg, "schuldNiBegSchuldenSatVerfueg");

			// This sum is stored even when it is zero or negative, and no marker is added with it.
			AddToHash("PSatSchuldNiBegSummeSw", schuldNiBegSchuldenSatVerfueg.PSatSchuldNiBegSummeSw);
		}

		/// <summary>
		/// Erb st unbeschr Abziehb schulden vzgd aus verfuegungen to hash.
		/// </summary>
		/// <param name="schuldNiBegSchuldenVzgdVerfueg">The schuld ni beg schulden vzgd verfueg.</param>
		public void AddErbStUnbeschrAbziehbSchuldenVzgdAusVerfuegungenToHash(
			ErbStSchuldNiBegSchuldenVzgdVerfueg schuldNiBegSchuldenVzgdVerfueg)
		{
			Guard.ArgumentNotNull(schuldNiBegSchuldenVzgdVerfueg, "schuldNiBegSchuldenVzgdVerfueg");

			// Also stored unconditionally; a zero sum still appears under its key.
			AddToHash("PVzgdSchuldNiBegSummeSw", schuldNiBegSchuldenVzgdVerfueg.PVzgdSchuldNiBegSummeSw);
		}

		/// <summary>
		/// Erb st unbeschr Abziehb schulden vm aus verfuegungen to hash.
		/// </summary>
		/// <param name="schuldNiBegSchuldenVmVerfueg">The schuld ni beg schulden vm verfueg.</param>
		public void AddErbStUnbeschrAbziehbSchuldenVmAusVerfuegungenToHash(
			ErbStSchuldNiBegSchuldenVmVerfueg schuldNiBegSchuldenVmVerfueg)
		{
			Guard.ArgumentNotNull(schuldNiBegSchuldenVmVerfueg, "schuldNiBegSchuldenVmVerfueg");

			// Also stored unconditionally, matching the two sum methods above.
			AddToHash("PVmSchuldNiBegSummeSw", schuldNiBegSchuldenVmVerfueg.PVmSchuldNiBegSummeSw);
		}

		/// <summary>
		/// Erb st unbeschr Abziehb schulden vzgd sat vm aus verfuegungen to hash.
		/// </summary>
		/// <param name="schuldNiBegSchuldenVzgdSatVmVerfueg">The schuld ni beg schulden vzgd sat vm verfueg.</param>
		public void AddErbStUnbeschrAbziehbSchuldenAusVerfuegungenToHash(
			ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg schuldNiBegSchuldenVzgdSatVmVerfueg)
		{
			// This is the only sum method with a condition, and the only one that also writes
			// report markers.
			Guard.ArgumentNotNull(schuldNiBegSchuldenVzgdSatVmVerfueg, "schuldNiBegSchuldenVzgdSatVmVerfueg");

			// When the combined sum is positive, four entries are written in order: a start
			// marker, the total, an _ENDE marker and a title marker. A combined sum of zero writes
			// none of them, even though the three separate sums above may already be stored.
			if (schuldNiBegSchuldenVzgdSatVmVerfueg.PVzgdSatVmSchuldNiBegSummeSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_UNBESCHRAENKT_ABZIEHBARE_SCHULDEN_AUS_VERFUEGUNGEN",
					"$$ERBST_Unbeschraenkt_abziehbare_Schulden_aus_Verfuegungen");
				AddToHash(
					"PVzgdSatVmSchuldNiBegSummeSw",
					schuldNiBegSchuldenVzgdSatVmVerfueg.PVzgdSatVmSchuldNiBegSummeSw);
				AddToHash(
					"TXT_ERBST_UNBESCHR_ABZIEHB_SCHULDEN_AUS_VERFUEGUNGEN_ENDE",
					"$$ERBST_Unbeschr_Abziehb_Schulden_aus_Verfuegungen_Ende");
				AddToHash(
					"TXT_ERBST_TITEL_UNBESCHR_ABZIEHBARE_SCHULDEN_DIREKTE_VERFUEGUNGEN",
					"$$ERBST_Titel_Unbeschr_Abziehbare_Schulden_Direkte_Verfuegungen");
			}
		}

		/// <summary>
		/// Erb st sonstige erwerbe einzelerf to hash.
		/// </summary>
		/// <param name="pSonstigeErwerbeErbStEinzelerfSw">Die psonstigeerwerbeerbsteinzelerfsw</param>
		public void AddErbStSonstigeErwerbeEinzelerfToHash(decimal? pSonstigeErwerbeErbStEinzelerfSw)
		{
			// The comparison is lifted over the nullable decimal, so a null value compares as
			// false. Null, zero and negative amounts therefore all write nothing.
			if (pSonstigeErwerbeErbStEinzelerfSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_SONSTIGE_ERWERBE_EINZELERFASSUNG",
					"$$ERBST_Sonstige_Erwerbe_Einzelerfassung");
				// Inside the branch the value is known to be present, so GetValueOrDefault returns
				// the amount itself and never falls back to zero.
				AddToHash(
					"PSonstigeErwerbeEinzelerfSw",
					pSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault());
			}
		}

		/// <summary>
		/// Erb st sonstige erwerbe versicherungen renten to hash.
		/// </summary>
		/// <param name="erbStSonstigeErwerbeVersicherRenten">Die erbstsonstigeerwerbeversicherrenten.</param>
		public void AddErbStSonstigeErwerbeVersicherungenRentenToHash(
			ErbStSonstigeErwerbeVersicherRenten erbStSonstigeErwerbeVersicherRenten)
		{
			// The argument is checked before its single amount is read.
			Guard.ArgumentNotNull(erbStSonstigeErwerbeVersicherRenten, "erbStSonstigeErwerbeVersicherRenten");

			// The gate and the stored value are the same property, so the key only ever holds a
			// positive amount.
			if (erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeVersicherRentenSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_SONSTIGE_ERWERBE_VERSICHERUNGEN_RENTEN",
					"$$ERBST_Sonstige_Erwerbe_Versicherungen_Renten");
				AddToHash(
					"PSonstigeErwerbeVersicherRentenSw",
					erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeVersicherRentenSw);
			}
		}

		/// <summary>
		/// Erb st sonstige erwerbe auflagen to hash.
		/// </summary>
		/// <param name="pErwerbeAusAuflagenSw">Die perwerbeausauflagensw</param>
		[SuppressMessage(
			"Microsoft.Naming",
			"CA1704:IdentifiersShouldBeSpelledCorrectly",
			MessageId = "p")]
		public void AddErbStSonstigeErwerbeAuflagenToHash(decimal pErwerbeAusAuflagenSw)
		{
			// The amount arrives as a plain decimal, so no null check is needed. Only values above
			// zero are written.
			if (pErwerbeAusAuflagenSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_SONSTIGE_ERWERBE_AUFLAGEN",
					"$$ERBST_Sonstige_Erwerbe_Auflagen");
				// The key says SonstigeErwerbeAuflagen while the parameter says
				// ErwerbeAusAuflagen. Readers of the store must use the key as written here.
				AddToHash(
					"PSonstigeErwerbeAuflagenSw",
					pErwerbeAusAuflagenSw);
			}
		}

		/// <summary>
		/// Erb st beg andere vermaechtnisse to hash.
		/// </summary>
		/// <param name="pBegAndVermaechtSw">die beg and vermaecht SW</param>
		[SuppressMessage(
			"Microsoft.Naming",
			"CA1704:IdentifiersShouldBeSpelledCorrectly",
			MessageId = "p")]
		public void AddErbStBegAndereVermaechtnisseToHash(decimal pBegAndVermaechtSw)
		{
			// Only positive amounts are written; zero and negative values leave the store
			// unchanged.
			if (pBegAndVermaechtSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BEG_ANDERE_VERMAECHTNISSE",
					"$$ERBST_Beg_Andere_Vermaechtnisse");
				// The key carries an Einzelerf suffix and spells out Andere and Vermaechtnisse,
				// neither of which matches the parameter name.
				AddToHash("PBegAndereVermaechtnisseEinzelerfSw", pBegAndVermaechtSw);
			}
		}

		/// <summary>
		/// Erb st bel andere vermaechtnisse to hash.
		/// </summary>
		/// <param name="pBelAndVermaechtSw">die Bel and vermaecht SW</param>
		[SuppressMessage(
			"Microsoft.Naming",
			"CA1704:IdentifiersShouldBeSpelledCorrectly",
			MessageId = "p")]
		public void AddErbStBelAndereVermaechtnisseToHash(decimal pBelAndVermaechtSw)
		{
			// Same gate as the Beg method above, applied to the Bel amount.
			if (pBelAndVermaechtSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BEL_ANDERE_VERMAECHTNISSE",
					"$$ERBST_Bel_Andere_Vermaechtnisse");
				// Like its Beg counterpart, this key adds Einzelerf and spells the words out in
				// full.
				AddToHash("PBelAndereVermaechtnisseEinzelerfSw", pBelAndVermaechtSw);
			}
		}

		/// <summary>Erb st besondere aufwendungen to hash.
		/// </summary>
		/// <param name="pBesondereAufwendungenSw">die besondere aufwendungen</param>
		[SuppressMessage(
			"Microsoft.Naming",
			"CA1704:IdentifiersShouldBeSpelledCorrectly",
			MessageId = "p")]
		public void AddErbStBesondereAufwendungenToHash(decimal pBesondereAufwendungenSw)
		{
			// A plain decimal, gated on being positive.
			if (pBesondereAufwendungenSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BESONDERE_AUFWENDUNGEN",
					"$$ERBST_Besondere_Aufwendungen");
				// The key repeats the parameter name, so no renaming is involved.
				AddToHash("PBesondereAufwendungenSw", pBesondereAufwendungenSw);
			}
		}

		/// <summary>
		/// Erb st zu zahlende lasten to hash.
		/// </summary>
		/// <param name="erbStZuZahlendeLasten">Die erbstzuzahlendelasten.</param>
		public void AddErbStZuZahlendeLastenToHash(ErbStZuZahlendeLasten erbStZuZahlendeLasten)
		{
			// The argument is checked before its combined amount is read.
			Guard.ArgumentNotNull(erbStZuZahlendeLasten, "erbStZuZahlendeLasten");

			// The combined SatVzgdVm amount is both the gate and the stored value. Its separate
			// parts are not written by this method.
			if (erbStZuZahlendeLasten.PZuZahlendeLastenSatVzgdVmSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_ZU_ZAHLENDE_LASTEN",
					"$$ERBST_Zu_Zahlende_Lasten");
				AddToHash(
					"PZuZahlendeLastenSatVzgdVmSw",
					erbStZuZahlendeLasten.PZuZahlendeLastenSatVzgdVmSw);
			}
		}

		/// <summary>
		/// Erb st auflagen belastung to hash.
		/// </summary>
		/// <param name="erbStAuflagenBelastung">Die erbstauflagenbelastung.</param>
		public void AddErbStAuflagenBelastungToHash(ErbStAuflagenBelastung erbStAuflagenBelastung)
		{
			Guard.ArgumentNotNull(erbStAuflagenBelastung, "erbStAuflagenBelastung");

			// Only a positive burden amount adds the marker and the value.
			if (erbStAuflagenBelastung.PAuflagenBelastungSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_AUFLAGEN_BELASTUNG",
					"$$ERBST_Auflagen_Belastung");
				AddToHash(
					"PAuflagenBelastungSw",
					erbStAuflagenBelastung.PAuflagenBelastungSw);
			}
		}

		/// <summary>
		/// Erb st steuerfr zugewinnausgleich to hash.
		/// </summary>
		/// <param name="erbStSteuerfrZugewinnausgleich">Die erbststeuerfrzugewinnausgleich.</param>
		public void AddErbStSteuerfrZugewinnausgleichToHash(ErbStSteuerfrZugewinnausgleich erbStSteuerfrZugewinnausgleich)
		{
			Guard.ArgumentNotNull(erbStSteuerfrZugewinnausgleich, "erbStSteuerfrZugewinnausgleich");

			// Only a positive tax-free amount adds the marker and the value. A zero amount leaves
			// no trace in the report.
			if (erbStSteuerfrZugewinnausgleich.PSteuerfrZugewinnausgleichSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_STEUERFREIER_ZUGEWINNAUSGLEICH",
					"$$ERBST_Steuerfreier_Zugewinnausgleich");
				AddToHash(
					"PSteuerfrZugewinnausgleichSw",
					erbStSteuerfrZugewinnausgleich.PSteuerfrZugewinnausgleichSw);
			}
		}

		/// <summary>
		/// Erb st steuerwert Vorerwerb to hash.
		/// </summary>
		/// <param name="erbStSteuerwertVorerwerb">Die erbststeuerwertvorerwerb.</param>
		public void AddErbStSteuerwertVorewerbToHash(ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb)
		{
			Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, "erbStSteuerwertVorerwerb");

			// The value to be applied is both tested and stored. A zero amount writes neither the
			// marker nor the key.
			if (erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_STEUERWERT_VORERWERB",
					"$$ERBST_Steuerwert_Vorerwerb");
				AddToHash(
					"PAnzusetzenderSteuerwertVorerwerbSw",
					erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw);
			}
		}
		#endregion

		#region Steuerpflichtiger Erwerb
		/// <summary>
		/// Erb st erwerb insgesamt to hash.
		/// </summary>
		/// <param name="erbStErwerbInsgesamt">Die erbsterwerbinsgesamt.</param>
		public void AddErbStErwerbInsgesamtToHash(ErbStErwerbInsgesamt erbStErwerbInsgesamt)
		{
			// The argument is checked before its total is read.
			Guard.ArgumentNotNull(erbStErwerbInsgesamt, "erbStErwerbInsgesamt");

			// There is no positive test here. The total acquisition and its marker are always
			// written, even when the total is zero or negative, so the report always gets this
			// line.
			AddToHash("TXT_ERBST_ERWERB_INSGESAMT", "$$ERBST_Erwerb_Insgesamt");
			AddToHash("PErwerbInsgesamtSw", erbStErwerbInsgesamt.PErwerbInsgesamtSw);
		}

		/// <summary>
		/// Erbsts the freibetrag13 abs1 NR1a to hash.
		/// </summary>
		/// <param name="erbStFreibetrag13Abs1Nr1a">The erb stfreibetrag13 abs1 n r1a.</param>
		public void AddErbStFreibetrag13Abs1Nr1aToHash(ErbStFreibetrag13Abs1Nr1a erbStFreibetrag13Abs1Nr1a)
		{
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1a, "erbStFreibetrag13Abs1Nr1a");

			// Only the allowance amount is tested. The share written after it is stored only
			// together with a positive allowance.
			if (erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1A",
					"$$ERBST_Freibetrag_13_Abs_1_Nr_1a");
				AddToHash(
					"PFreibetrag13Abs1Nr1aSw",
					erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw);
				// The share is not tested on its own, so it is stored as given, including zero,
				// whenever the allowance is positive.
				AddToHash(
					"PAnteilHausratRwSw",
					erbStFreibetrag13Abs1Nr1a.PAnteilHausratRwSw);
			}
		}

		/// <summary>
		/// Erbsts the freibetrag13 abs1 NR1b to hash.
		/// </summary>
		/// <param name="erbStFreibetrag13Abs1Nr1b">The erb stfreibetrag13 abs1 n r1b.</param>
		public void AddErbStFreibetrag13Abs1Nr1bToHash(ErbStFreibetrag13Abs1Nr1b erbStFreibetrag13Abs1Nr1b)
		{
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1b, "erbStFreibetrag13Abs1Nr1b");

			// Same pattern as Nr1a: the allowance gates both itself and its accompanying share.
			if (erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1B",
					"$$ERBST_Freibetrag_13_Abs_1_Nr_1b");
				AddToHash(
					"PFreibetrag13Abs1Nr1bSw",
					erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw);
				// Like the household share above, this share can be stored as zero when the
				// allowance is positive.
				AddToHash(
					"PAnteilAndBeweglKoerperlGgstRwSw",
					erbStFreibetrag13Abs1Nr1b.PAnteilAndBeweglKoerperlGgstRwSw);
			}
		}

		/// <summary>
		/// Erbsts the freibetrag13 abs1 NR1c to hash.
		/// </summary>
		/// <param name="erbStFreibetrag13Abs1Nr1c">The erb stfreibetrag13 abs1 n r1c.</param>
		public void AddErbStFreibetrag13Abs1Nr1cToHash(ErbStFreibetrag13Abs1Nr1c erbStFreibetrag13Abs1Nr1c)
		{
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1c, "erbStFreibetrag13Abs1Nr1c");

			// Unlike Nr1a and Nr1b, this allowance is written without an accompanying share value.
			if (erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1C",
					"$$ERBST_Freibetrag_13_Abs_1_Nr_1c");
				AddToHash(
					"PFreibetrag13Abs1Nr1cSw",
					erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw);
			}
		}

		/// <summary>
		/// Adds the freibetraege13 abs1 NR1 to hash.
		/// </summary>
		/// <param name="maxFB131a">Die maxfb131a.</param>
		/// <param name="maxFB131b">Die maxfb131b.</param>
		/// <param name="maxFB131c">Die maxfb131c.</param>
		public void AddFreibetraege13Abs1Nr1ToHash(decimal maxFB131a, decimal maxFB131b, decimal maxFB131c)
		{
			// The three maxima are written exactly as passed, with no positive test or range
			// check. Their keys do not follow the P...Sw pattern used elsewhere.
			AddToHash("MaxFB131a", maxFB131a);
			AddToHash("MaxFB131b", maxFB131b);
			AddToHash("MaxFB131c", maxFB131c);
		}

		/// <summary>
		/// Erb st sonstige freibetraege1312 to hash.
		/// </summary>
		/// <param name="erbStSonstigeFreibetraege13Abs1Nr2">Die erbstsonstigefreibetraege13abs1nr2.</param>
		public void AddErbStSonstigeFreibetraege1312ToHash(ErbStSonstigeFreibetraege13Abs1Nr2 erbStSonstigeFreibetraege13Abs1Nr2)
		{
			Guard.ArgumentNotNull(erbStSonstigeFreibetraege13Abs1Nr2, "erbStSonstigeFreibetraege13Abs1Nr2");

			// Only a positive amount adds the marker and the value.
			if (erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_SONSTIGE_FREIBETRAEGE_13_ABS1_NR2",
					"$$ERBST_Sonstige_Freibetraege_13_ABS1_NR2");
				AddToHash(
					"PSonstigeFreibetraege13Abs1Nr2Sw",
					erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw);
			}
		}

		/// <summary>
		/// Erbsts the verschonungsabschlag13d to hash.
		/// </summary>
		/// <param name="erbStVerschonungsabschlag13d">The erb stverschonungsabschlag13d.</param>
		/// <param name="beg13dInlGrundSwOhneVzgdSatVm">The beg13 din GRNDSW ohne VZGD SAT vm.</param>
		/// <param name="beg13dEuewrGrundSwOhneVzgdSatVm">The beg13 deuewr GRNDSW ohne VZGD SAT vm.</param>
		/// <param name="pBeg13dInlGrundSwSat">The p beg13d in GRNDSW sat.</param>
		/// <param name="pBeg13dInlGrundSwVzgd">The p beg13d in GRNDSW VZGD.</param>
		/// <param name="pBeg13dInlGrundSwVm">The p beg13d in GRNDSW vm.</param>
		/// <param name="pBeg13dEuewrGrundSwSat">The p beg13d euewr GRNDSW sat.</param>
		/// <param name="pBeg13dEuewrGrundSwVzgd">The p beg13d euewr GRNDSW VZGD.</param>
		/// <param name="pBeg13dEuewrGrundSwVm">The p beg13d euewr GRNDSW vm.</param>
		/// <param name="beg13dGrundSelbstErmitteltSw">The beg13d GRND selbst ermittelt SW.</param>
		public void AddErbStVerschonungsabschlag13dToHash(
			ErbStVerschonungsabschlag13d erbStVerschonungsabschlag13d,
			decimal beg13dInlGrundSwOhneVzgdSatVm,
			decimal beg13dEuewrGrundSwOhneVzgdSatVm,
			decimal pBeg13dInlGrundSwSat,
			decimal pBeg13dInlGrundSwVzgd,
			decimal pBeg13dInlGrundSwVm,
			decimal pBeg13dEuewrGrundSwSat,
			decimal pBeg13dEuewrGrundSwVzgd,
			decimal pBeg13dEuewrGrundSwVm,
			decimal beg13dGrundSelbstErmitteltSw)
		{
			// All relief-deduction values are written first, whatever their size. Report markers
			// are then added one by one, each depending on its own amount.
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13d, "erbStVerschonungsabschlag13d");

			// The keys drop the OhneVzgdSatVm part of the parameter names. Readers look up
			// Beg13dInlGrundSw and Beg13dEuewrGrundSw.
			AddToHash("Beg13dInlGrundSw", beg13dInlGrundSwOhneVzgdSatVm);
			AddToHash("Beg13dEuewrGrundSw", beg13dEuewrGrundSwOhneVzgdSatVm);

			AddToHash("Beg13dGrundSummeRwSw", erbStVerschonungsabschlag13d.Beg13dGrundSummeRwSw);
			AddToHash("PBeg13dGrundSummeRwSw", erbStVerschonungsabschlag13d.PBeg13dGrundSummeRwSw);

			// The three domestic part amounts come from parameters, while the combined amount
			// under the next key comes from the result object. Both are stored side by side as
			// given.
			AddToHash("PSatBeg13dInlGrundSw", pBeg13dInlGrundSwSat);
			AddToHash("PVzgdBeg13dInlGrundSw", pBeg13dInlGrundSwVzgd);
			AddToHash("PVmBeg13dInlGrundSw", pBeg13dInlGrundSwVm);
			AddToHash(
				"PSatVzgdVmBeg13dInlGrundSw",
				erbStVerschonungsabschlag13d.PSatVzgdVmBeg13dInlGrundSw);

			// The same split applies to the Euewr amounts: the parts come from parameters, and the
			// combined value comes from the object.
			AddToHash("PSatBeg13dEuewrGrundSw", pBeg13dEuewrGrundSwSat);
			AddToHash("PVzgdBeg13dEuewrGrundSw", pBeg13dEuewrGrundSwVzgd);
			AddToHash("PVmBeg13dEuewrGrundSw", pBeg13dEuewrGrundSwVm);
			AddToHash(
				"PSatVzgdVmBeg13dEuewrGrundSw",
				erbStVerschonungsabschlag13d.PSatVzgdVmBeg13dEuewrGrundSw);

			// These totals and the deduction itself are stored unconditionally, so zero values are
			// present in the store as well.
			AddToHash(
				"PBeg13dGrundSummeVerfuegSw",
				erbStVerschonungsabschlag13d.PBeg13dGrundSummeVerfuegSw);

			AddToHash(
				"PBeg13dVermoegenGesamtAutomatischErmitteltSw",
				erbStVerschonungsabschlag13d.PBeg13dVermoegenGesamtAutomatischErmitteltSw);

			AddToHash("PBeg13dVermoegenBMGSw", erbStVerschonungsabschlag13d.PBeg13dVermoegenBMGSw);

			AddToHash(
				"PVerschonungsabschlag13dSw",
				erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw);

			AddToHash(
				"PBeg13dVermNachAnwendung13dSw",
				erbStVerschonungsabschlag13d.PBeg13dVermNachAnwendung13dSw);

			// The self-determined amount is taken from the parameter, not from ErbStInput. It is
			// stored under a VermoegenGesamt key even when it is zero.
			AddToHash(
				"PBeg13dVermoegenGesamtSelbstErmitteltSw",
				beg13dGrundSelbstErmitteltSw);

			// The factor is stored exactly as it is on the object. It is tested again only for the
			// quotient marker at the end.
			AddToHash("Faktor13d", erbStVerschonungsabschlag13d.Faktor13d);

			// The deduction marker appears only for a positive deduction, although the deduction
			// value itself was already stored above either way.
			if (erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_VERSCHONUNGSABSCHLAG_13D",
					"$$ERBST_Verschonungsabschlag_13d");
			}

			// This marker is keyed on the summed Rw amount alone.
			if (erbStVerschonungsabschlag13d.PBeg13dGrundSummeRwSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BEG13DERBANFALL",
					"$$ERBST_Beg13dErbanfall");
			}

			// Only the domestic combined amount is tested. A positive Euewr amount alone, with a
			// zero domestic amount, adds no marker.
			if (erbStVerschonungsabschlag13d.PSatVzgdVmBeg13dInlGrundSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BEG13DVERFUEGUNG",
					"$$ERBST_Beg13dVerfuegung");
			}

			// The marker also appears when ErbStInput.Beg13dGrundSelbstErmitteltSw holds any
			// value, zero included, even if the base amount is zero. The parameter stored above is
			// not what this test reads.
			if (erbStVerschonungsabschlag13d.PBeg13dVermoegenBMGSw > decimal.Zero
			    || ErbStInput.Beg13dGrundSelbstErmitteltSw != null)
			{
				AddToHash(
					"TXT_ERBST_BEG13DERMITTLUNG",
					"$$ERBST_Beg13dErmittlung");
			}

			// Example: a base of 10,000 with Faktor13d at 0.8 adds the quotient marker. With
			// Faktor13d exactly 1, or with a base of zero, no marker is added.
			if (erbStVerschonungsabschlag13d.PBeg13dVermoegenBMGSw > decimal.Zero
			    && erbStVerschonungsabschlag13d.Faktor13d != decimal.One)
			{
				AddToHash("TXT_ERBST_QUOTIENT13D", "$$ERBST_Quotient13d");
			}
		}

		/// <summary>
		/// Erbsts the freibetrag16 to hash.
		/// </summary>
		/// <param name="erbStFreibetrag16">The erb stfreibetrag16.</param>
		public void AddErbStFreibetrag16ToHash(ErbStFreibetrag16 erbStFreibetrag16)
		{
			// The argument is checked before its allowance is read.
			Guard.ArgumentNotNull(erbStFreibetrag16, "erbStFreibetrag16");

			// This allowance and its marker are always written, unlike the section 17 allowance
			// below.
			AddToHash("TXT_ERBST_FREIBETRAG_16", "$$ERBST_FREIBETRAG_16");
			AddToHash("PFreibetrag16Sw", erbStFreibetrag16.PFreibetrag16Sw);
		}

		/// <summary>
		/// Erbsts the freibetrag17 to hash.
		/// </summary>
		/// <param name="erbStFreibetrag17">The erb stfreibetrag17.</param>
		public void AddErbStFreibetrag17ToHash(ErbStFreibetrag17 erbStFreibetrag17)
		{
			// The argument is checked before the positive test on the next line.
			Guard.ArgumentNotNull(erbStFreibetrag17, "erbStFreibetrag17");
			// Only a positive allowance adds the marker and the value. A zero allowance leaves
			// both out.
			if (erbStFreibetrag17.PFreibetrag17Sw > decimal.Zero)
			{
				AddToHash("TXT_ERBST_FREIBETRAG_17", "$$ERBST_FREIBETRAG_17");
				AddToHash("PFreibetrag17Sw", erbStFreibetrag17.PFreibetrag17Sw);
			}
		}

		/// <summary>
		/// Erb st steuerpflichtiger erwerb to hash.
		/// </summary>
		/// <param name="erbStSteuerpflichtigerErwerb">Die erbststeuerpflichtigererwerb.</param>
		public void ErbStSteuerpflichtigerErwerbToHash(ErbStSteuerpflichtigerErwerb erbStSteuerpflichtigerErwerb)
		{
			// The argument is checked before either amount is read.
			Guard.ArgumentNotNull(erbStSteuerpflichtigerErwerb, "erbStSteuerpflichtigerErwerb");

			// The taxable acquisition and its rounded value are both written unconditionally, each
			// with its own marker.
			AddToHash("TXT_ERBST_STEUERPFLICHTIGER_ERWERB", "$$ERBST_STEUERPFLICHTIGER_ERWERB");
			AddToHash(
				"PSteuerpflichtigerErwerbSw",
				erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw);

			AddToHash(
				"TXT_ERBST_WERT_DES_STEUERPFLICHTIGEN_ERWERBS_ABGERUNDET",
				"$$ERBST_Wert_des_steuerpflichtigen_Erwerbs_abgerundet");
			// The rounded value is read from the Abgerundet property but stored under a key ending
			// in GerundetSw. Readers of the store must use that key.
			AddToHash(
				"PSteuerpflichtigerErwerbGerundetSw",
				erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw);
		}
		#endregion

		#region Doppelbesteuerungsabkommen
		/// <summary>
		/// Begs the DBA euewr luf erbanfall to hash.
		/// </summary>
		/// <param name="erbStBegDBAEuewrLufErbanfall">The erb stbeg DBA euewr luf erbanfall.</param>
		public void AddBegDBAEuewrLufErbanfallToHash(ErbStBegDBAEuewrLufErbanfall erbStBegDBAEuewrLufErbanfall)
		{
			// The argument is checked before the amount is compared.
			Guard.ArgumentNotNull(erbStBegDBAEuewrLufErbanfall, "erbStBegDBAEuewrLufErbanfall");
			
			// Only a positive amount writes the marker and the value. Otherwise nothing for this
			// section reaches the store.
			if (erbStBegDBAEuewrLufErbanfall.BegDBAEuewrLufSw > decimal.Zero)
			{
				AddToHash(
					"TXT_ERBST_BEG_DBA_EUEWR_LUF",
					"$$ERBST_Beg_DBA_Euewr_Luf");
				AddToHash(
				"BegDBAEuewrLufSw",
				erbStBegDBAEuewrLufErbanfall.BegDBAEuewrLufSw);
			}			
		}
		#endregion
	}
}
