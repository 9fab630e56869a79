/*
 * Adds the market value of one estate-cost item per call to running totals, so several items of
 * the same case can be summed into a NachlassInput and a ReinwertInput. The item's
 * ArtErbfallkosten picks which total grows, and a missing value counts as zero. GetStWert
 * separately scales the amount for grave care.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFErbfallkosten
{
	/// <summary>Berechnug von Steuerwert nach §151 (alt) und nach §12 BewG.</summary>
	public static class EFErbfallkostenBerechnung
	{
		/// <summary>Summiert die Einzelwerte für Nachlass bei mehreren EF-Erbfallkosten am selben Vorgang.</summary>
		/// <param name="ggst">EF-Erbfallkosten für die Werte gerechnet werden sollen.</param>
		/// <param name="nachlassInput">Summand.</param>
		public static void GetNachlassInput(EFErbfallkostenDaten ggst, NachlassInput nachlassInput)
		{
			// Both arguments must be non-null. The input object is changed in place and serves as
			// the accumulator across repeated calls.
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));
			// Missing totals and missing values both count as 0, so the first item of a kind
			// starts its total; e.g. totals null, then 250 and 100 give 350. Kinds not listed here
			// leave the input unchanged.
			switch (ggst.ArtErbfallkosten)
			{
				case ArtErbfallkosten.Bestattung:
					nachlassInput.BestattungskostenVw = nachlassInput.BestattungskostenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;
		
				case ArtErbfallkosten.Grabdenkmal:
					nachlassInput.GrabdenkmalVw = nachlassInput.GrabdenkmalVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;
		
				case ArtErbfallkosten.Grabpflege:
					nachlassInput.GrabpflegeVw = nachlassInput.GrabpflegeVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Nachlasskosten:
					nachlassInput.NachlasskostenVw = nachlassInput.NachlasskostenVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Kostenerstattung:
					nachlassInput.KostenersatzVw = nachlassInput.KostenersatzVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;
			}
		}

		/// <summary>Summiert die Einzelwerte für den persönlichen Freibetrag bei mehreren EF-Erbfallkosten am selben Vorgang.</summary>
		/// <param name="ggst">EF-Erbfallkosten für die Werte gerechnet werden sollen.</param>
		/// <param name="reinwertInput">Summand.</param>
		public static void GetReinwertInput(EFErbfallkostenDaten ggst, Berechnung.Reinwert.ReinwertInput reinwertInput)
		{
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));
			// Routes by kind just like GetNachlassInput, but the item's Verkehrswert is added to
			// the Sw totals of the ReinwertInput. Unlisted kinds are ignored.
			switch (ggst.ArtErbfallkosten)
			{
				case ArtErbfallkosten.Bestattung:
					reinwertInput.BestattungskostenSw = reinwertInput.BestattungskostenSw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Grabdenkmal:
					reinwertInput.GrabdenkmalSw = reinwertInput.GrabdenkmalSw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Grabpflege:
					reinwertInput.GrabpflegeSw = reinwertInput.GrabpflegeSw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Nachlasskosten:
					reinwertInput.NachlasskostenSw = reinwertInput.NachlasskostenSw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;

				case ArtErbfallkosten.Kostenerstattung:
					reinwertInput.KostenersatzSw = reinwertInput.KostenersatzSw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
					break;
			}
		}

		/// <summary>Bestimmt den Steuerwert unter Berücksichtigung der Bewertungsart.</summary>
		/// <param name="stWert">Der Steuerwert nach §14 BewG.</param>
		/// <param name="artKosten">Die Kostenart.</param>
		/// <returns>Der tatsächlich anzusetzende Betrag.</returns>
		public static decimal GetStWert(decimal stWert, ArtErbfallkosten artKosten)
		{
			// Only grave care is scaled: a value of 100 becomes 930. Every other kind passes
			// through unchanged.
			return artKosten == ArtErbfallkosten.Grabpflege ? stWert * 9.3m : stWert;
		}
	}
}
