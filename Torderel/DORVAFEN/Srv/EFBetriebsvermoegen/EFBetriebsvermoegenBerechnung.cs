/*
 * Turns one business-asset item into location-specific values and spreads them over running
 * totals. A private calculation routes the item by domestic, EU/EEA or foreign location, treaty
 * exemption, §13a eligibility and the administrative-asset band, and fills only the matching
 * fields of a fresh result. The public helpers then pass values through
 * VerteilterGegenstand.Zerlegung, each call adding the current item to totals held by the caller.
 * The estate input receives the raw values, while the combined per-heir totals receive the
 * computed ones. Small helpers return the treaty-adjusted value, the settlement check and display
 * texts.
 */
using System;
using System.Globalization;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFBetriebsvermoegen;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFBetriebsvermoegen
{
	public static class EFBetriebsvermoegenBerechnung
	{
		/// <summary>
		/// Builds a new EFBetriebDaten in which only the fields of the branch chosen by location,
		/// settlement, treaty exemption and §13a band are set. All other fields keep their default
		/// values. The input object is only read.
		/// </summary>
		private static EFBetriebDaten BerechneEFBetriebwerte(EFBetriebDaten ggst)
		{
			EFBetriebDaten result = new EFBetriebDaten();
			switch (ggst.ArtLandBetrieb)
			{
				case ArtLand.Inland:
					// A domestic settlement short-circuits everything: its amount becomes both the
					// tax and the market value, and no §13a split is made. A present value of 0
					// still takes this path, since only null skips it.
					if (ggst.Abfindungen != null)
					{
						result.AbfindungBetriebSw = ggst.Abfindungen.GetValueOrDefault();
						result.AbfindungBetriebVw = ggst.Abfindungen.GetValueOrDefault();
						return result;
					}

					result.InlBetriebSw = ggst.Steuerwert.GetValueOrDefault();
					result.InlBetriebVw = ggst.Verkehrswert.GetValueOrDefault();
					// Eligible items are split by administrative-asset band. Items without the
					// §13a flag go whole into the non-eligible field instead.
					if (ggst.IsBeguenstNach13a)
					{
						switch (ggst.ArtHoeheDesVerwaltVerm)
						{
							case ArtHoeheDesVerwaltVermoegens.Bis20:
								result.InlBetriebVerwaltVermBis20Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
								// The deduction base is the band amount for a Personenunternehmen
								// and Beg13aVermGHV otherwise. Multiplying by the percentage and
								// rounding up before dividing by 100 rounds the result up to whole
								// cents; e.g. base 12,345.67 at 10 gives ceil(123,456.7) =
								// 123,457, then 1,234.57.
								result.InlBetriebVorwegabschlagBis20Sw = (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen ? Math.Ceiling(result.InlBetriebVerwaltVermBis20Sw * ggst.VorwegabschlagInProz) : Math.Ceiling(ggst.Beg13aVermGHV.GetValueOrDefault() * ggst.VorwegabschlagInProz)) / 100;
								// The non-eligible part is what remains of the full tax value
								// after the band amount; e.g. 500,000 minus 80,000 gives 420,000.
								result.NiBeg13aInlBetriebVerwaltVermBis20Sw = result.InlBetriebSw - result.InlBetriebVerwaltVermBis20Sw;
								break;

							case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
								result.InlBetriebVerwaltVermGr20BisKleiner90Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
								result.InlBetriebVorwegabschlagGr20BisKleiner90Sw = (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen ? Math.Ceiling(result.InlBetriebVerwaltVermGr20BisKleiner90Sw * ggst.VorwegabschlagInProz) : Math.Ceiling(ggst.Beg13aVermGHV.GetValueOrDefault() * ggst.VorwegabschlagInProz)) / 100;
								result.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = result.InlBetriebSw - result.InlBetriebVerwaltVermGr20BisKleiner90Sw;
								break;
		
							case ArtHoeheDesVerwaltVermoegens.Ab90:
								// In the 90% band the whole tax value is recorded, and no
								// deduction or remainder is computed.
								result.InlBetriebVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
								break;
		
							case ArtHoeheDesVerwaltVermoegens.None:
								// Without a band specification only the flag is set, and no
								// amounts are recorded for the item.
								result.IsBetriebInlandVerwaltVermKaSw = true;
								break;
						}
					}
					else
					{
						result.NiBegFaehiges13aInlBetriebsVermKeinHaken13aSw = ggst.Steuerwert.GetValueOrDefault();
					}

					break;

				case ArtLand.EUEWRLand:
					// The EU/EEA market value is always recorded, while the tax value is routed by
					// treaty exemption. Exempt items go only to BegDBAEuewrBetriebSw; the others
					// follow the same §13a split as domestic items.
					result.EuewrBetriebVw = ggst.Verkehrswert.GetValueOrDefault();
					if (!ggst.IsSteuerbefreitDBA)
					{
						result.EuewrBetriebSw = ggst.Steuerwert.GetValueOrDefault();

						if (ggst.IsBeguenstNach13a)
						{
							switch (ggst.ArtHoeheDesVerwaltVerm)
							{
								case ArtHoeheDesVerwaltVermoegens.Bis20:
									result.EuewrBetriebVerwaltVermBis20Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
									result.EuewrBetriebVorwegabschlagBis20Sw = (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen ? Math.Ceiling(result.EuewrBetriebVerwaltVermBis20Sw * ggst.VorwegabschlagInProz) : Math.Ceiling(ggst.Beg13aVermGHV.GetValueOrDefault() * ggst.VorwegabschlagInProz)) / 100;
									result.NiBeg13aEuewrBetriebVerwaltVermBis20Sw = result.EuewrBetriebSw - result.EuewrBetriebVerwaltVermBis20Sw;
									break;

								case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
									result.EuewrBetriebVerwaltVermGr20BisKleiner90Sw = ggst.Beg13aVermoegen.GetValueOrDefault();
									result.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw = (ggst.ArtGesellschaftsform == ArtUnternehmen.Einzelunternehmen ? Math.Ceiling(result.EuewrBetriebVerwaltVermGr20BisKleiner90Sw * ggst.VorwegabschlagInProz) : Math.Ceiling(ggst.Beg13aVermGHV.GetValueOrDefault() * ggst.VorwegabschlagInProz)) / 100;
									result.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = result.EuewrBetriebSw - result.EuewrBetriebVerwaltVermGr20BisKleiner90Sw;
									break;
		
								case ArtHoeheDesVerwaltVermoegens.Ab90:
									result.EuewrBetriebVerwaltVermAb90Sw = ggst.Steuerwert.GetValueOrDefault();
									break;
		
								case ArtHoeheDesVerwaltVermoegens.None:
									result.IsBetriebEuewrVerwaltVermKaSw = true;
									break;
							}		
							// Only one band case sets an amount, so this sum equals that band's
							// amount. It is 0 for the 90% band and for a missing band.
							result.Beg13aEuewrBetriebSw = result.EuewrBetriebVerwaltVermBis20Sw + result.EuewrBetriebVerwaltVermGr20BisKleiner90Sw;
						}
						else
						{					   
							result.NiBegFaehiges13aEuewrBetriebsVermKeinHaken13aSw = ggst.Steuerwert.GetValueOrDefault();
						}
					}
					else
					{
						result.BegDBAEuewrBetriebSw = ggst.Steuerwert.GetValueOrDefault();
					}
					break;
		
				case ArtLand.Ausland:
					// For foreign items the market-value field is filled from the tax value, as
					// GetNachlassInput also does for Ausland. The treaty flag only decides which
					// tax-value field receives the amount.
					result.AuslBetriebVw = ggst.Steuerwert.GetValueOrDefault();
					if (ggst.IsSteuerbefreitDBA)
					{
						result.BegDBAAuslBetriebSw = ggst.Steuerwert.GetValueOrDefault();
					}
					else
					{
						result.AuslBetriebSw = ggst.Steuerwert.GetValueOrDefault();
					}
					break;
			}
			return result;
		}

		/// <summary>Bestimmt den Steuerwert unter Berücksichtigung der DBA</summary>
		/// <param name="steuerwert">Der Steuerwert nach §13a ErbStg.</param>
		/// <param name="isDba">Gibt an, ob der volle Steuerwert nicht zu betrachten ist.</param>
		/// <param name="artLandBetrieb">Die Bewertungsart der Betriebsvermögens.</param>
		/// <returns>Der ggf. nach DBA abgewandelte Steuerwert.</returns>
		/// <remarks>Inländisches Betriebsvermögen wird nicht aus dem Steuerwert herausgerechnet.</remarks>
		public static decimal? SteuerwertNachDBA(decimal? steuerwert, bool isDba, ArtLand artLandBetrieb)
		{
			// Returns 0 only for treaty-exempt non-domestic items. Otherwise the input, including
			// null, is returned unchanged.
			return (isDba && artLandBetrieb != ArtLand.Inland) ? 0 : steuerwert;
		}

		/// <summary>Gibt an, ob eine Abfindung vorliegt.</summary>
		public static bool IsAbfindung(decimal? abfindung)
		{
			// Any present value counts, including 0; only null means no settlement.
			return abfindung.HasValue;
		}

		/// <summary>Gibt den DBA-Hinweis nur bei nicht inländischem Betriebsvermögen aus.</summary>
		public static string DBAInfoText(bool isDba, ArtLand artLandBetrieb)
		{
			// Yields "Ja" only for treaty-exempt non-domestic items, and an empty string in every
			// other case.
			return artLandBetrieb != ArtLand.Inland ? (isDba ? "Ja" : string.Empty) : string.Empty;
		}

		/// <summary>Verteilt die Werte des EF-Betriebsvermögens auf den Nachlass-Input.</summary>
		/// <param name="verfuegung">Die Verteilungsangaben.</param>
		/// <param name="ggst">Das EF-Betriebsvermoegen.</param>
		/// <param name="nachlassInput">Der Nachlass-Input.</param>
		public static void GetNachlassInput(VerfuegungAngaben verfuegung, EFBetriebDaten ggst, NachlassInput nachlassInput)
		{
			Guard.ArgumentNotNull(verfuegung, nameof(verfuegung));
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));
			// Each location adds its item to a different running market-value total via Zerlegung.
			// Zerlegung receives the current total, the distribution and the item's value, and its
			// result replaces the total. A missing value is passed as 0.
			switch (ggst.ArtLandBetrieb)
			{
				case ArtLand.Inland:
					// For domestic items a settlement replaces the market value, matching the
					// early return in BerechneEFBetriebwerte.
					if (IsAbfindung(ggst.Abfindungen))
					{
						nachlassInput.AbfindungBetriebVw = VerteilterGegenstand.Zerlegung(nachlassInput.AbfindungBetriebVw, verfuegung, ggst.Abfindungen.GetValueOrDefault());
					}
					else
					{				   
						nachlassInput.InlBetriebVw = VerteilterGegenstand.Zerlegung(nachlassInput.InlBetriebVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
					}
					break;

				case ArtLand.EUEWRLand:
					nachlassInput.EuewrBetriebVw = VerteilterGegenstand.Zerlegung(nachlassInput.EuewrBetriebVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault());
					break;

				case ArtLand.Ausland:
					// Foreign items contribute their tax value, not their market value.
					nachlassInput.AuslBetriebVw = VerteilterGegenstand.Zerlegung(nachlassInput.AuslBetriebVw, verfuegung, ggst.Steuerwert.GetValueOrDefault());
					break;

				default:
					// Any other location value throws rather than being ignored.
					throw new ArgumentOutOfRangeException(nameof(verfuegung), ggst.ArtLandBetrieb.ToString());
			}
		}

		/// <summary>
		/// Applies the item to the combined per-heir totals. All three location helpers are called,
		/// but each returns at once unless the item's location matches. So for a known location
		/// exactly one of them changes gegenstaendeInfos.
		/// </summary>
		public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFBetriebDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));
			Guard.ArgumentNotNull(verfuegung, nameof(verfuegung));
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
			AddiereRelevanteInfosInZusammengefassteGegenstaendeEUEWR(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
			AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
		}

		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeEUEWR(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFBetriebDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));
			Guard.ArgumentNotNull(verfuegung, nameof(verfuegung));
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			if (ggst.ArtLandBetrieb != ArtLand.EUEWRLand)
			{
				return;
			}

			// Every EU/EEA field is distributed, including those the chosen branch left at their
			// default values.
			EFBetriebDaten betriebswerte = BerechneEFBetriebwerte(ggst);

			// Each total is updated the same way. The running value, the distribution, this item's
			// computed value and the case and acquirer ids go to Zerlegung, and its result becomes
			// the new total.
			gegenstaendeInfos.EuewrBetriebVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVw, verfuegung, betriebswerte.EuewrBetriebVw, idVorgang, idErwerber);
			gegenstaendeInfos.EuewrBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebSw, verfuegung, betriebswerte.EuewrBetriebSw, idVorgang, idErwerber);
			gegenstaendeInfos.EuewrBetriebVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVerwaltVermBis20Sw, verfuegung, betriebswerte.EuewrBetriebVerwaltVermBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.EuewrBetriebVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVerwaltVermGr20BisKleiner90Sw, verfuegung, betriebswerte.EuewrBetriebVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
			gegenstaendeInfos.EuewrBetriebVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVerwaltVermAb90Sw, verfuegung, betriebswerte.EuewrBetriebVerwaltVermAb90Sw, idVorgang, idErwerber);
			gegenstaendeInfos.BegDBAEuewrBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAEuewrBetriebSw, verfuegung, betriebswerte.BegDBAEuewrBetriebSw, idVorgang, idErwerber);
			// The flag is copied rather than distributed, so each call overwrites it with the
			// current item's value.
			gegenstaendeInfos.IsBetriebEuewrVerwaltVermKaSw = betriebswerte.IsBetriebEuewrVerwaltVermKaSw;
			gegenstaendeInfos.EuewrBetriebVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVorwegabschlagBis20Sw, verfuegung, betriebswerte.EuewrBetriebVorwegabschlagBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw, verfuegung, betriebswerte.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw, idVorgang, idErwerber);
			// The computed non-eligible value is read from a field whose name differs slightly
			// from the target total's name.
			gegenstaendeInfos.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw, verfuegung, betriebswerte.NiBegFaehiges13aEuewrBetriebsVermKeinHaken13aSw, idVorgang, idErwerber);
			gegenstaendeInfos.NiBeg13aEuewrBetriebVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrBetriebVerwaltVermBis20Sw, verfuegung, betriebswerte.NiBeg13aEuewrBetriebVerwaltVermBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw, verfuegung, betriebswerte.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
		}

		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeAusland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFBetriebDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));
			Guard.ArgumentNotNull(verfuegung, nameof(verfuegung));
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			if (ggst.ArtLandBetrieb != ArtLand.Ausland)
			{
				return;
			}

			// Foreign items carry only three values: the tax value, the market value (itself taken
			// from the tax value) and the treaty-exempt share.
			EFBetriebDaten betriebswerte = BerechneEFBetriebwerte(ggst);
			gegenstaendeInfos.AuslBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslBetriebSw, verfuegung, betriebswerte.AuslBetriebSw, idVorgang, idErwerber);
			gegenstaendeInfos.AuslBetriebVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslBetriebVw, verfuegung, betriebswerte.AuslBetriebVw, idVorgang, idErwerber);
			gegenstaendeInfos.BegDBAAuslBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.BegDBAAuslBetriebSw, verfuegung, betriebswerte.BegDBAAuslBetriebSw, idVorgang, idErwerber);
		}

		private static void AddiereRelevanteInfosInZusammengefassteGegenstaendeInland(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFBetriebDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));
			Guard.ArgumentNotNull(verfuegung, nameof(verfuegung));
			Guard.ArgumentNotNull(ggst, nameof(ggst));
			if (ggst.ArtLandBetrieb != ArtLand.Inland)
			{
				return;
			}

			EFBetriebDaten betriebswerte = BerechneEFBetriebwerte(ggst);
			// Settlement fields are distributed for every domestic item. For non-settlement items
			// they stay at their defaults; for settlements, all the other fields do.
			gegenstaendeInfos.AbfindungBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AbfindungBetriebSw, verfuegung, betriebswerte.AbfindungBetriebSw, idVorgang, idErwerber);
			gegenstaendeInfos.AbfindungBetriebVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AbfindungBetriebVw, verfuegung, betriebswerte.AbfindungBetriebVw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebSw, verfuegung, betriebswerte.InlBetriebSw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVw, verfuegung, betriebswerte.InlBetriebVw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVerwaltVermBis20Sw, verfuegung, betriebswerte.InlBetriebVerwaltVermBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVerwaltVermGr20BisKleiner90Sw, verfuegung, betriebswerte.InlBetriebVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebVerwaltVermAb90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVerwaltVermAb90Sw, verfuegung, betriebswerte.InlBetriebVerwaltVermAb90Sw, idVorgang, idErwerber);
			// As with the EU/EEA flag, this is overwritten by each call rather than accumulated.
			gegenstaendeInfos.IsBetriebInlandVerwaltVermKaSw = betriebswerte.IsBetriebInlandVerwaltVermKaSw;
			gegenstaendeInfos.InlBetriebVorwegabschlagBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVorwegabschlagBis20Sw, verfuegung, betriebswerte.InlBetriebVorwegabschlagBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.InlBetriebVorwegabschlagGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlBetriebVorwegabschlagGr20BisKleiner90Sw, verfuegung, betriebswerte.InlBetriebVorwegabschlagGr20BisKleiner90Sw, idVorgang, idErwerber);
			gegenstaendeInfos.NiBegFaehiges13aInlBetriebKeinHaken13aSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBegFaehiges13aInlBetriebKeinHaken13aSw, verfuegung, betriebswerte.NiBegFaehiges13aInlBetriebsVermKeinHaken13aSw, idVorgang, idErwerber);
			gegenstaendeInfos.NiBeg13aInlBetriebVerwaltVermBis20Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlBetriebVerwaltVermBis20Sw, verfuegung, betriebswerte.NiBeg13aInlBetriebVerwaltVermBis20Sw, idVorgang, idErwerber);
			gegenstaendeInfos.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw, verfuegung, betriebswerte.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw, idVorgang, idErwerber);
		}

		/// <summary>Liefert die Bezeichnung der Höhe des Verwaltungsvermögens in Klammern.</summary>
		public static string TextHoeheVerwaltVermoegen(ArtHoeheDesVerwaltVermoegens artHoeheDesVerwaltVermoegens)
		{
			// The first two bands get the label in parentheses, while the 90% band gets bare text
			// without parentheses. The missing-band value, or any other value, yields "-".
			switch (artHoeheDesVerwaltVermoegens)
			{
				case ArtHoeheDesVerwaltVermoegens.Bis20:
					return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "Bis 20%");

				case ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90:
					return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "größer 20% bis kleiner 90%");

				case ArtHoeheDesVerwaltVermoegens.Ab90:
					return "Ab 90%";
			}

			return "-";
		}
	}
}
