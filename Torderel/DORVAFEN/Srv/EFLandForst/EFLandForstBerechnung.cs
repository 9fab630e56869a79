/*
 * Splits agricultural and forestry asset values by the owner fraction and posts the shares into
 * the estate input and the per-acquirer summaries. Every amount passes through
 * BerechneWertAnteilig, which multiplies by a Bruch built from AnteilEigentuemerZaehler and
 * AnteilEigentuemerNenner, rounds to a whole unit away from zero and maps null to 0.
 * GetNachlassInput and AddiereRelevanteInfosInZusammengefassteGegenstaende both branch on ArtLand
 * and hand each share to VerteilterGegenstand.Zerlegung, whose return value replaces the target
 * field. The domestic and EU paths also split the tax value into relieved and non-relieved parts
 * by administrative-asset level and derive an upfront deduction. The foreign path only separates
 * the treaty-exempt tax value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
	/// <summary>Berechnungen des EFLandForst</summary>
	public static class EFLandForstBerechnung
	{
		/// <summary>Berechnet den Wert je nach Eigentümeranteil.</summary>
		/// <param name="wert">Wert welcher aufgeteilt werden soll.</param>
		/// <param name="bruch">Bruch um welchen Wert aufzuteilen.</param>
		/// <returns>beim Steuerwert den Wert ingesamt, beim Verkehrswert der auf den Eigentümeranteil berechnete Wert</returns>
		public static decimal? BerechneWertAnteilig(decimal? wert, Bruch bruch)
		{
			// Wenn der Wert vorhanden ist den Verkehrswert nur nach dem Betroffenen-Anteil verteilen,
			// Steuerwert der immer ungeteilt auf jeden Betroffenen eingetragen wird
			if (wert != null)
			{
				// Math.Round on a decimal without a digit count rounds to a whole unit, e.g. 1001
				// with fraction 1/2 gives 500.5, which becomes 501, and -500.5 would become -501.
				wert = Math.Round(wert.Value * bruch, MidpointRounding.AwayFromZero);
			}

			// A null input yields 0, so despite the nullable return type this method never returns
			// null to its callers.
			return wert ?? 0;
		}

		/// <summary>
		/// Berechnet den Steuerwertanteil bei Vermögen in einem DBA-Staat.
		/// </summary>
		/// <param name="steuerwert">Wert welcher aufgeteilt werden soll.</param>
		/// <param name="isDba">Ist nach DBA befreit.</param>
		/// <param name="bruch">Bruch um welchen Wert aufzuteilen.</param>
		/// <returns>Der Steuerwert-Anteil ohne 13a-Fähigkeit</returns>
		public static decimal? BerechneAnteilDba(decimal? steuerwert, bool isDba, Bruch bruch)
		{
			// A treaty exemption overrides any value: the share is 0 even when steuerwert is set.
			if (isDba)
			{
				return 0;
			}
			else
			{
				// Wenn der Wert vorhanden ist den Steuerwert nur nach dem Betroffenen-Anteil verteilen,
				// Steuerwert der immer ungeteilt auf jeden Betroffenen eingetragen wird
				if (steuerwert != null)
					steuerwert = Math.Round(steuerwert.Value * bruch, MidpointRounding.AwayFromZero);

				// Same rounding as BerechneWertAnteilig: the owner share rounded to a whole unit,
				// or 0 when steuerwert is null.
				return steuerwert ?? 0;
			}
		}

		/// <summary>
		/// Berechnet den Steuerwertanteil des Nettoverwaltungsvermögens für 13a-Fähigkeit.
		/// </summary>
		/// <param name="steuerwert">Wert welcher aufgeteilt werden soll.</param>
		/// <param name="beguenstigtNach13A">true:Begünstigung nach §13a, false:sonst</param>
		/// <param name="isDba">true: Steuerbefreit nach DBA, false:sonst</param>
		/// <param name="artHoeheDesVerwaltVermoegens">Die Höhe des Verwaltungsvermögens</param>
		/// <param name="bruch">Bruch um welchen Wert aufzuteilen.</param>
		/// <returns>Der Steuerwert-Anteil des Nettoverwaltungsvermögens für den Fall der 13a-Fähigkeit</returns>
		public static decimal? BerechneAnteilNettoVerwaltungsvermoegen(decimal? steuerwert, bool beguenstigtNach13A, bool isDba, ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens, Bruch bruch)
		{
			// Any one of three conditions sets the share to zero: treaty exemption, no §13a
			// relief, or the level GroesserGleich90_ButNotGreater. All other levels, including
			// KeinVerwaltVermoegen, pass through to the proportional share.
			if (isDba || !beguenstigtNach13A || artHoeheDesVerwaltVermoegens == ArtHoeheDesVerwaltVermoegens.Ab90)
			{
				return 0;
			}
			else
			{
				// Wenn der Wert vorhanden ist den Steuerwert nur nach dem Betroffenen-Anteil verteilen,
				// Steuerwert der immer ungeteilt auf jeden Betroffenen eingetragen wird
				if (steuerwert != null)
					steuerwert = Math.Round(steuerwert.Value * bruch, MidpointRounding.AwayFromZero);

				return steuerwert ?? 0;
			}
		}

		/// <summary>Berechnet den Steuer- bzw. Verkehrswert je nach Eigentümeranteil für die Beg 85,5.</summary>
		/// <param name="steuerwert">Wert welcher aufgeteilt werden soll.</param>
		/// <param name="wohnteilBetriebswohung">Wert des Wohnteils ohne Berücksichtigung des (größeren bzw. kleineren) ergänzenden Steuervorteil.</param>
		/// <param name="beg13aVerm">Wert des 13a - Vermögens ohne Berücksichtigung des (größeren bzw. kleineren) ergänzenden Steuervorteil.</param>
		/// <param name="isBeguenstigtNach13A">true:Begünstigung nach §13a, false:sonst</param>
		/// <param name="bruch">Bruch um welchen Wert aufzuteilen.</param>
		/// <param name="artHoeheDesVerwaltVermoegens">Höhe des Verwaltungsvermögensverteilung (ohne, bis 10, bis 50, &gt;=50, &gt;=90</param>
		/// <param name="artLand">Landesart: Inland, Ausland, EU</param>
		/// <returns>Den auf den Eigentümeranteil berechneten Wert</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="artLand"),
		SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="wohnteilBetriebswohung"),
		SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="steuerwert")]
		public static decimal? BerechneAnteilBeguenstigung(decimal? steuerwert, decimal? wohnteilBetriebswohung, decimal? beg13aVerm, bool isBeguenstigtNach13A, Bruch bruch, ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens, ArtLand artLand)
		{
			// Relief needs both the §13a flag and a level accepted by
			// HoeheVerwaltungsvermoegenBisKleiner90. KeinVerwaltVermoegen and the 90-percent level
			// therefore both yield 0 here, and only beg13aVerm, the fraction, the flag and the
			// level can change the result.
			if (!HoeheVerwaltungsvermoegenBisKleiner90(artHoeheDesVerwaltVermoegens) || !isBeguenstigtNach13A)
			{
				return 0;
			}
			// Wenn der Wert vorhanden ist Werte nur nach dem Betroffenen-Anteil verteilen,
			// (Steuerwert wird im Vorfeld nicht verteilt da er immer ungeteilt auf jeden Betroffenen eingetragen wird).
				return BerechneWertAnteilig(beg13aVerm ?? 0, bruch) ?? 0;
		}

		/// <summary>Berechnet den anzusetzenden Wert der Schuld auf Basis des Reinertrages</summary>
		/// <param name="verkehrsWert">Gesamtverkehrswert, der Anteil des Reinertragswohninteils wird abgezogen.</param>
		/// <param name="wertWohnteil">Anteil des Reinertragswohnteils der jeweiligen Verfügung. (Der Verkehrswert des Reinertragswohnteils wird nicht aufgeteilt)</param>
		/// <param name="bruch">Eigentümeranteil</param>
		/// <returns>Der anzusetzende Wert der Schuld ohne Energiegewinnung auf Basis des Reinertrages</returns>
		public static decimal? BerechneWertAnzusetzendeSchuldReinwert(decimal? verkehrsWert, decimal? wertWohnteil, Bruch bruch)
		{
			// Verkehrswert berechnen
			decimal? wertBetrieb = BerechneWertAnteilig(verkehrsWert, bruch);
			// Both parts are rounded separately before they are subtracted, e.g. 300000 and 50000
			// at 1/3 give 100000 - 16667 = 83333.
			decimal? wertReinwert = BerechneWertAnteilig(wertWohnteil, bruch);

			if (wertBetrieb == null || wertReinwert == null)
			{
				return null;
			}

			return wertBetrieb.Value - wertReinwert.Value;
		}
		
		/// <summary>
		/// Gibt an ob die Höhe des Verwaltungsvermögens vom Wert bis kleiner 90 ist.
		/// </summary>
		/// <param name="artHoeheDesVerwaltVermoegens">Höhe des Vermögens</param>
		/// <returns>True: Die Höhe des Verwaltungsvermögens zwischen bis kleiner 90 ist, false: Ansonsten.</returns>
		public static bool HoeheVerwaltungsvermoegenBisKleiner90(ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens)
		{
			// Only Bis10_Prozent and GroesserGleich10_BusLessThan90Prozent count; every other
			// level, KeinVerwaltVermoegen included, gives false.
			if (artHoeheDesVerwaltVermoegens == ArtHoeheDesVerwaltVermoegens.Bis20 ||
				artHoeheDesVerwaltVermoegens == ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
			{
				return true;
			}

			return false;
		}
		
		/// <summary>Bestimmt aus einer Verfuegung die Werte welch für den Nachlass benötigt werden.</summary>
		/// <param name="verfuegung">Verfuegung im MV</param>
		/// <param name="ggst">Ggst. welcher die die Werte mit dem Betroffenanteil ermittelt</param>
		/// <param name="nachlassInput">IN/Out: Der NachlassInput mit allen Werten für die Freibetragsermittlung.</param>
		public static void GetNachlassInput(VerfuegungAngaben verfuegung, EFLandForstDaten ggst, NachlassInput nachlassInput)
		{
			// All three arguments are checked before any field of nachlassInput is written.
			Guard.ArgumentNotNull(verfuegung, "verfuegung");
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

			// Only the market value (Verkehrswert) reaches the estate input, posted to the field
			// for the asset's region.
			switch (ggst.ArtLand)
			{
				case ArtLand.Inland:
					// The current field value, the disposition and the rounded owner share go to
					// Zerlegung, and the returned value replaces the field.
					nachlassInput.InlLufVw = VerteilterGegenstand.Zerlegung(nachlassInput.InlLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault());
					break;

				case ArtLand.EUEWRLand:
					nachlassInput.EuewrLufVw = VerteilterGegenstand.Zerlegung(nachlassInput.EuewrLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault());
					break;

				case ArtLand.Ausland:
					nachlassInput.AuslLufVw = VerteilterGegenstand.Zerlegung(nachlassInput.AuslLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault());
					break;

				default:
					// Any ArtLand outside the three handled values throws with ggst's string form,
					// and nachlassInput is left unchanged.
					throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
			}
		}

		/// <summary>Addiert alle relevanten Infos in die ZusammengefassteGegenstandsInfos</summary>
		/// <param name="gegenstaendeInfos">out: Infos</param>
		/// <param name="verfuegung">Verfügung</param>
		/// <param name="ggst">Ggst. welcher die die Werte mit dem Betroffenanteil ermittelt</param>
		/// <param name="idVorgang">Vorgangs ID</param>
		/// <param name="idErwerber">Erwerber ID</param>
		public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFLandForstDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
			Guard.ArgumentNotNull(verfuegung, "verfuegung");
			Guard.ArgumentNotNull(ggst, "ggst");

			// Each region helper writes only the fields of its own region. The domestic and EU
			// helpers also set a region flag.
			switch (ggst.ArtLand)
			{
				case ArtLand.Inland:
					AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
					break;

				case ArtLand.EUEWRLand:
					AddiereRelevanteInfosInZusammengefassteGegenstaendeEuewr(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
					break;

				case ArtLand.Ausland:
					AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
					break;

				default:
					// Unhandled ArtLand values throw before any summary field is written.
					throw new ArgumentOutOfRangeException("ggst", ggst.ToString());
			}
		}
		
		/// <summary>Addiert alle relevanten Infos in die ZusammengefassteGegenstandsInfos für Inland</summary>
		/// <param name="gegenstaendeInfos">out: Infos</param>
		/// <param name="verfuegung">Verfügung</param>
		/// <param name="ggst">Ggst. welcher die die Werte mit dem Betroffenanteil ermittelt</param>
		/// <param name="idVorgang">Vorgangs ID</param>
		/// <param name="idErwerber">Erwerber ID</param>
		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFLandForstDaten ggst, int idVorgang, int idErwerber)
		{
			// Tax and market value shares are posted for every domestic asset, whether or not it
			// has §13a relief.
			gegenstaendeInfos.InlLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);
			gegenstaendeInfos.InlLufVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);

			// Same fraction as in the two postings above, kept in a local for the remaining steps.
			var bruch = new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner);

			// Rounded relieved share of Beg13aVermoegen. It is 0 unless the relief flag is set and
			// the level is one of the two below 90 percent.
			var beguenstigt13a = BerechneAnteilBeguenstigung(ggst.Steuerwert, ggst.WertWohnteilBetriebswohnung, ggst.Beg13aVermoegen, ggst.IsBeguenstNach13a, bruch, ggst.ArtHoeheDesVerwaltVerm, ggst.ArtLand);
			// Unlike the rounded shares, this owner share of the full tax value is not rounded.
			// The non-relieved part is its difference from the relieved share, e.g. Steuerwert
			// 100000, Beg13aVermoegen 80000 and fraction 1/2 give 50000 - 40000 = 10000.
			decimal steuerwertGesamtgegenstand = ggst.Steuerwert.GetValueOrDefault() * bruch;
			var nichtBeguenstigt13aSteuerwert = beguenstigt13a == null ? (decimal?)null : steuerwertGesamtgegenstand - beguenstigt13a.GetValueOrDefault();

			// The residential share is posted for every domestic asset, independent of the relief
			// branch below.
			gegenstaendeInfos.WohnteilLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.WohnteilLufSw, verfuegung, BerechneWertAnteilig(ggst.WertWohnteilBetriebswohnung, bruch).GetValueOrDefault(), idVorgang, idErwerber);

			decimal vorwegabschlag13a = 0;

			// The deduction base depends on the company form. For SimpleGesellschafterbezogen it
			// is the tax value minus net administrative assets minus the residential part;
			// otherwise it is Beg13aVermGHV.
			if (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen)
			{
				// The base is taken on the whole asset, then scaled by the percentage and the
				// owner fraction without rounding, e.g. 200000 - 20000 - 30000 = 150000, which at
				// 30 percent is 45000 and at 1/2 is 22500.
				vorwegabschlag13a = (ggst.Steuerwert.GetValueOrDefault() - ggst.NettoVerwaltVerm.GetValueOrDefault() - ggst.WertWohnteilBetriebswohnung.GetValueOrDefault())
									* ggst.VorwegabschlagInProz / 100
									* bruch;
			}
			else
			{
				vorwegabschlag13a = ggst.Beg13aVermGHV.GetValueOrDefault()
									* ggst.VorwegabschlagInProz / 100
									* bruch;
			}

			// Without relief, the owner share of the tax value goes to a single non-relieved
			// field, and the level fields and the KA flag keep their previous values.
			if (ggst.IsBeguenstNach13a)
			{
				// Posted for every relieved asset. For KeinVerwaltVermoegen and the 90-percent
				// level this amount is 0, because BerechneAnteilBeguenstigung returns 0 there.
				gegenstaendeInfos.InlBegLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBegLufSw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber);

				// At most one of the following level blocks runs, because each tests a different
				// value of the same field. Each block posts the relieved share, the upfront
				// deduction and the non-relieved remainder into that level's fields.
				if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Bis20)
				{
					gegenstaendeInfos.InlLufVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVerwaltVermBis20Sw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber); 
					gegenstaendeInfos.InlLufVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVorwegabschlagBis20Sw, verfuegung, vorwegabschlag13a, idVorgang, idErwerber);
					gegenstaendeInfos.NiBeg13aInlLufVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlLufVerwaltVermBis20Sw, verfuegung, nichtBeguenstigt13aSteuerwert.GetValueOrDefault(), idVorgang, idErwerber);
				}

				if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
				{
					gegenstaendeInfos.InlLufVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVerwaltVermGr20BisKleiner90Sw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber);
					gegenstaendeInfos.InlLufVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVorwegabschlagGr20BisKleiner90Sw, verfuegung, vorwegabschlag13a, idVorgang, idErwerber);
					gegenstaendeInfos.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw, verfuegung, nichtBeguenstigt13aSteuerwert.GetValueOrDefault(), idVorgang, idErwerber);
				}

				if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
				{
					// At this level the relieved share is 0, so the rounded owner share of the
					// whole tax value is posted instead and no upfront deduction is recorded.
					gegenstaendeInfos.InlLufVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlLufVerwaltVermAb90Sw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, bruch).GetValueOrDefault(), idVorgang, idErwerber);
				}

				// Vermögensart ist kein verwaltetes Vermögen (KA) und HoeheVerwaltVermoegen ist AUSSCHLIESSLICH kein Verwaltungsvermögen
				if (ggst.ArtLand == ArtLand.Inland
					&& ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None)
				{
					// This helper is only reached for Inland, so the flag follows the level alone.
					// It is overwritten for each relieved asset, so the last one processed decides
					// its value.
					gegenstaendeInfos.IsLufInlandVerwaltVermKaSw = true;
				}
				else
				{
					gegenstaendeInfos.IsLufInlandVerwaltVermKaSw = false;
				}
			}
			else
			{
				// Rounded owner share of the full tax value, posted when the asset has no §13a
				// relief.
				gegenstaendeInfos.NiBegFaehiges13aInlLufKeinHaken13aSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehiges13aInlLufKeinHaken13aSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, bruch).GetValueOrDefault(), idVorgang, idErwerber);
			}
		}

		/// <summary>Addiert alle relevanten Infos in die ZusammengefassteGegenstandsInfos für Europäischer Währungsraum</summary>
		/// <param name="gegenstaendeInfos">out: Infos</param>
		/// <param name="verfuegung">Verfügung</param>
		/// <param name="ggst">Ggst. welcher die die Werte mit dem Betroffenanteil ermittelt</param>
		/// <param name="idVorgang">Vorgangs ID</param>
		/// <param name="idErwerber">Erwerber ID</param>
		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeEuewr(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFLandForstDaten ggst, int idVorgang, int idErwerber)
		{
			// The market value share is posted for every EU asset, treaty-exempt or not.
			gegenstaendeInfos.EuewrLufVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);

			// A treaty exemption skips all relief logic, and the tax value share goes only to
			// BegDBAEuewrLufSw.
			if (!ggst.IsSteuerbefreitDBA)
			{
				gegenstaendeInfos.EuewrLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);
				var bruch = new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner);

				// From here the steps follow the domestic helper: relieved share, unrounded
				// non-relieved remainder and upfront deduction, posted per level. The EU path has
				// no residential-share field.
				var beguenstigt13a = BerechneAnteilBeguenstigung(ggst.Steuerwert, ggst.WertWohnteilBetriebswohnung, ggst.Beg13aVermoegen, ggst.IsBeguenstNach13a, bruch, ggst.ArtHoeheDesVerwaltVerm, ggst.ArtLand);
				decimal steuerwertGesamtgegenstand = ggst.Steuerwert.GetValueOrDefault() * bruch;
				var nichtBeguenstigt13aSteuerwert = beguenstigt13a == null ? (decimal?)null : steuerwertGesamtgegenstand - beguenstigt13a.GetValueOrDefault();

				decimal vorwegabschlag13a = 0;

				if (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen)
				{
					vorwegabschlag13a = (ggst.Steuerwert.GetValueOrDefault() - ggst.NettoVerwaltVerm.GetValueOrDefault() - ggst.WertWohnteilBetriebswohnung.GetValueOrDefault())
										* ggst.VorwegabschlagInProz / 100
										* bruch;
				}
				else
				{
					vorwegabschlag13a = ggst.Beg13aVermGHV.GetValueOrDefault()
										* ggst.VorwegabschlagInProz / 100
										* bruch;
				}

				if (ggst.IsBeguenstNach13a)
				{
					gegenstaendeInfos.EuewrBegLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBegLufSw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber);

					if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Bis20)
					{
						gegenstaendeInfos.EuewrLufVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVerwaltVermBis20Sw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber);
						gegenstaendeInfos.EuewrLufVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVorwegabschlagBis20Sw, verfuegung, vorwegabschlag13a, idVorgang, idErwerber);										
						gegenstaendeInfos.NiBeg13aEuewrLufVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrLufVerwaltVermBis20Sw, verfuegung, nichtBeguenstigt13aSteuerwert.GetValueOrDefault(), idVorgang, idErwerber);
					}
					
					if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
					{
						gegenstaendeInfos.EuewrLufVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVerwaltVermGr20BisKleiner90Sw, verfuegung, beguenstigt13a.GetValueOrDefault(), idVorgang, idErwerber);
						gegenstaendeInfos.EuewrLufVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVorwegabschlagGr20BisKleiner90Sw, verfuegung, vorwegabschlag13a, idVorgang, idErwerber);
						gegenstaendeInfos.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw, verfuegung, nichtBeguenstigt13aSteuerwert.GetValueOrDefault(), idVorgang, idErwerber);
					}
					
					if (ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
					{
						// The relieved share is 0 at this level, so the full rounded owner share
						// is posted in its place.
						gegenstaendeInfos.EuewrLufVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrLufVerwaltVermAb90Sw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, bruch) ?? 0, idVorgang, idErwerber);
					}
				}
				else
				{
					// A non-relieved EU asset posts its whole rounded tax value share into one
					// field, and the level fields stay unchanged.
					gegenstaendeInfos.NiBegFaehiges13aEuewrLufKeinHaken13aSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehiges13aEuewrLufKeinHaken13aSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, bruch) ?? 0, idVorgang, idErwerber);
				}
			}
			else
			{
				// A treaty-exempt tax value share is kept apart from EuewrLufSw, so it is never
				// counted in the taxable EU tax value.
				gegenstaendeInfos.BegDBAEuewrLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAEuewrLufSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);
			}

			// Vermögensart ist kein verwaltetes Vermögen (KA) und HoeheVerwaltVermoegen ist AUSSCHLIESSLICH kein Verwaltungsvermögen
			if (ggst.ArtLand == ArtLand.EUEWRLand
				&& ggst.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None)
			{
				// Unlike the domestic helper, this flag is set after the treaty branch, so
				// treaty-exempt and non-relieved EU assets also overwrite it. The ArtLand test
				// always holds for calls from the dispatcher.
				gegenstaendeInfos.IsLufEuewrVerwaltVermKaSw = true;
			}
			else
			{
				gegenstaendeInfos.IsLufEuewrVerwaltVermKaSw = false;
			}
		}
		
		/// <summary>Addiert alle relevanten Infos in die ZusammengefassteGegenstandsInfos für Ausland</summary>
		/// <param name="gegenstaendeInfos">out: Infos</param>
		/// <param name="verfuegung">Verfügung</param>
		/// <param name="ggst">Ggst. welcher die die Werte mit dem Betroffenanteil ermittelt</param>
		/// <param name="idVorgang">Vorgangs ID</param>
		/// <param name="idErwerber">Erwerber ID</param>
		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFLandForstDaten ggst, int idVorgang, int idErwerber)
		{
			// Foreign assets have no §13a handling. The market value share is always posted, and
			// the tax value share goes to exactly one of two fields depending on treaty status.
			gegenstaendeInfos.AuslLufVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslLufVw, verfuegung, BerechneWertAnteilig(ggst.Verkehrswert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);

			if (!ggst.IsSteuerbefreitDBA)
			{
				gegenstaendeInfos.AuslLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslLufSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);
			}
			else
			{
				// Treaty-exempt foreign tax value is kept in its own field and never counted in
				// AuslLufSw.
				gegenstaendeInfos.BegDBAAuslLufSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAAuslLufSw, verfuegung, BerechneWertAnteilig(ggst.Steuerwert, new Bruch(ggst.AnteilEigentuemerZaehler, ggst.AnteilEigentuemerNenner)).GetValueOrDefault(), idVorgang, idErwerber);
			}
		}
	}
}
