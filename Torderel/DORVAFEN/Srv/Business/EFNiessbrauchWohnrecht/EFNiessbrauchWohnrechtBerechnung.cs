/*
 * Adds the values of one usufruct or residence-right item into a shared gift-tax input for one
 * person, so the sums build up across calls. The public entry first adds the item's full market
 * and tax value to the overall totals. It then runs the burden path and the acquisition path. The
 * burden path acts only when the person holds neither right, and the acquisition path only when
 * the person is the beneficiary or the second holder, so one call feeds at most one of them. Each
 * helper writes only into the passed input object, but the burden path can also overwrite the
 * item's first capitalised value.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Business.EFNiessbrauchWohnrecht
{
	/// <summary>
	/// Stellt Berechnungsmethoden für den Niessbrauch/Wohnrecht bereit.
	/// </summary>
	public static class EFNiessbrauchWohnrechtBerechnung
	{
		#region [Public methods]

		/// <summary>
		/// Skips the item entirely when its administrative-assets kind is one of the three
		/// intermediate-value kinds. Call it once per item and person on the same input object so
		/// the sums accumulate.
		/// </summary>
		public static void GetSchenkStInput(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson, int idEigentuemer, int idGatte)
		{
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

			if (ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.ZwischenWertErwerberB
				&& ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.ZwischenWertErwerberE
				&& ggst.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.ZwischenWertKeinErwerb)
			{
				// These overall totals grow for every processed item, whoever the person is; null
				// values count as zero.
				schenkStInput.NiessbrauchGesamtVw += ggst.Verkehrswert ?? 0M;
				schenkStInput.NiessbrauchGesamtSw += ggst.Steuerwert ?? 0M;

				// Runs before the acquisition path, and any value it writes into the item's first
				// capitalised value stays on the item for later calls.
				LastAnDritte(ggst, schenkStInput, idPerson, idEigentuemer, idGatte);
				ErwerbVonDritten(ggst, schenkStInput, idPerson);
			}
		}
		#endregion

		#region [Private methods]

		/// <summary>
		/// Books the person's own acquisition. For the beneficiary, a first capitalised value of
		/// exactly zero means the whole tax and market value are taken. Otherwise the tax side gets
		/// that value, and the market side gets the full market value only when there is no second
		/// holder. Example: value 40000 and market value 100000 with no second holder give tax
		/// +40000 and market +100000; with second holder 7, market gets +40000 instead.
		/// </summary>
		private static void ErwerbVonDritten(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson)
		{
			if (ggst.IdBeguenstigter == idPerson && ggst.IdBeguenstigter != null)
			{
				if (ggst.IsMuEigenschaft1NiessbrBerechtigter)
				{
					// Mu-flagged items also go through the shared-asset split with the first
					// holder's value, null counting as zero.
					BerechneErwerbVonDrittenMu(ggst, schenkStInput, ggst.KapWertBerecht1 ?? 0M, true);
				}
				// A null first value is not zero, so it falls to the else branch and adds zero to
				// the tax side.
				if (ggst.KapWertBerecht1 == 0 && ggst.KapWertBerecht1 != null)
				{
					InitSonstigerErwerbVonDritten(schenkStInput);
					schenkStInput.SonstigerErwerbSw += ggst.Steuerwert ?? 0M;
					schenkStInput.SonstigerErwerbVw += ggst.Verkehrswert ?? 0M;
				}
				else
				{
					InitSonstigerErwerbVonDritten(schenkStInput);
					schenkStInput.SonstigerErwerbSw += ggst.KapWertBerecht1 ?? 0M;

					// A missing second holder id and a non-positive one both count as no second
					// holder.
					if ((ggst.IdBerechtigter2 ?? 0) <= 0)
					{
						schenkStInput.SonstigerErwerbVw += ggst.Verkehrswert ?? 0M;
					}
					else
					{
						schenkStInput.SonstigerErwerbVw += ggst.KapWertBerecht1 ?? 0M;
					}
				}
			}
			// A person who is both beneficiary and second holder is booked by both blocks.
			if (ggst.IdBerechtigter2 == idPerson && ggst.IdBerechtigter2 != null)
			{
				if (ggst.KapWertBerecht2 == 0 && ggst.KapWertBerecht2 != null)
				{
					InitSonstigerErwerbVonDritten(schenkStInput);
					schenkStInput.SonstigerErwerbSw += ggst.Steuerwert ?? 0M;
				}
				else
				{
					InitSonstigerErwerbVonDritten(schenkStInput);
					// The second holder's own capitalised value goes to both the tax side and the
					// market side.
					schenkStInput.SonstigerErwerbSw += ggst.KapWertBerecht2 ?? 0M;
					schenkStInput.SonstigerErwerbVw += ggst.KapWertBerecht2 ?? 0M;
				}
				if (ggst.IsMuEigenschaft2NiessbrBerechtigter)
				{
					BerechneErwerbVonDrittenMu(ggst, schenkStInput, ggst.KapWertBerecht2 ?? 0M, false);
				}
			}
		}

		/// <summary>
		/// The acquisition sums are nullable and adding to null leaves null, so they are set to
		/// zero before the first addition.
		/// </summary>
		private static void InitSonstigerErwerbVonDritten(SchenkStInput schenkStInput)
		{
			if (schenkStInput.SonstigerErwerbSw == null)
			{
				schenkStInput.SonstigerErwerbSw = 0M;
			}
			if (schenkStInput.SonstigerErwerbVw == null)
			{
				schenkStInput.SonstigerErwerbVw = 0M;
			}
		}

		private static void LastAnDritte(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idPerson, int idEigentuemer, int idGatte)
		{
			// A null holder id never equals the person, so an item without any holders is always
			// treated as a burden. Kinds of burden not listed in the switch add nothing.
			if (ggst.IdBeguenstigter != idPerson && ggst.IdBerechtigter2 != idPerson)
			{
				// A first capitalised value of exactly zero is replaced by the tax value, so the
				// full item counts as a burden; a null value is left as is.
				if (ggst.KapWertBerecht1 == 0 && ggst.KapWertBerecht1 != null)
				{
					ggst.KapWertBerecht1 = ggst.Steuerwert;
				}

				switch (ggst.ArtDerBelastung)
				{
					case ArtDerBelastung.LuF:
					case ArtDerBelastung.Anteil:
					case ArtDerBelastung.Betriebsvermoegen:
						BerechneLastAnDritteLuFAntBV(ggst, schenkStInput, idEigentuemer, idGatte);
						break;
					case ArtDerBelastung.Grundvermoegen:
						BerechneLastAnDritteGV(ggst, schenkStInput);
						break;
					case ArtDerBelastung.KeinerDavonNichtGrundvermoegen:
						BerechneLastAnDritteKeinBeg(ggst, schenkStInput, idEigentuemer, idGatte);
						break;
				}
			}
		}

		/// <summary>
		/// Adds the tax value to the total for its own kind, and both holders' capitalised values
		/// to the 13a total; for example, values 30000 and 20000 raise it by 50000.
		/// </summary>
		private static void BerechneLastAnDritteLuFAntBV(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idEigentuemer, int idGatte)
		{
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

			switch (ggst.ArtDerBelastung)
			{
				case ArtDerBelastung.LuF:
					schenkStInput.NiessbrauchLuFSW = schenkStInput.NiessbrauchLuFSW + (ggst.Steuerwert ?? 0M);
					break;
				case ArtDerBelastung.Anteil:
					schenkStInput.NiessbrauchAntSW = schenkStInput.NiessbrauchAntSW + (ggst.Steuerwert ?? 0M);
					break;
				case ArtDerBelastung.Betriebsvermoegen:
					schenkStInput.NiessbrauchBVSW = schenkStInput.NiessbrauchBVSW + (ggst.Steuerwert ?? 0M);
					break;
			}

			schenkStInput.Niessbrauch13aVermGesamt = schenkStInput.Niessbrauch13aVermGesamt + (ggst.KapWertBerecht1 ?? 0M);
			schenkStInput.Niessbrauch13aVermGesamt = schenkStInput.Niessbrauch13aVermGesamt + (ggst.KapWertBerecht2 ?? 0M);

			if ((ggst.IdBeguenstigter != idGatte || ggst.IdBeguenstigter == null)
				 && (ggst.IdBeguenstigter != idEigentuemer || ggst.IdBeguenstigter == null)
				 && ggst.ArtDerBelastung == ArtDerBelastung.KeinerDavonNichtGrundvermoegen)
			{
				schenkStInput.Niessbrauch3KeinBegLuFundKapWert = schenkStInput.Niessbrauch3KeinBegLuFundKapWert + (ggst.KapWertBerecht1 ?? 0M);
			}

			if ((ggst.IdBerechtigter2 != idGatte || ggst.IdBerechtigter2 == null)
							&& (ggst.IdBerechtigter2 != idEigentuemer || ggst.IdBerechtigter2 == null)
							&& ggst.ArtDerBelastung == ArtDerBelastung.KeinerDavonNichtGrundvermoegen)
			{
				schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht2 ?? 0M;
			}
		}

		/// <summary>
		/// Real property: both holders' capitalised values go to the 13c total, null counting as
		/// zero.
		/// </summary>
		private static void BerechneLastAnDritteGV(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput)
		{
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

			schenkStInput.Niessbrauch13cVermGesamt += ggst.KapWertBerecht1 ?? 0M;
			schenkStInput.Niessbrauch13cVermGesamt += ggst.KapWertBerecht2 ?? 0M;
		}

		/// <summary>
		/// Adds both capitalised values to the total without relief. Each holder's value also goes
		/// to the third-party total when that holder is null or is neither the owner nor the
		/// spouse.
		/// </summary>
		private static void BerechneLastAnDritteKeinBeg(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, int idEigentuemer, int idGatte)
		{
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

			schenkStInput.NiessbrauchVermGesamtOhneBeguenstigung += ggst.KapWertBerecht1 ?? 0M;
			schenkStInput.NiessbrauchVermGesamtOhneBeguenstigung += ggst.KapWertBerecht2 ?? 0M;

			if ((ggst.IdBeguenstigter != idEigentuemer || ggst.IdBeguenstigter == null)
				 && (ggst.IdBeguenstigter != idGatte || ggst.IdBeguenstigter == null))
			{
				schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht1 ?? 0M;
			}

			if ((ggst.IdBerechtigter2 != idEigentuemer || ggst.IdBerechtigter2 == null)
				 && (ggst.IdBerechtigter2 != idGatte || ggst.IdBerechtigter2 == null))
			{
				schenkStInput.Niessbrauch3KeinBegLuFundKapWert += ggst.KapWertBerecht2 ?? 0M;
			}
		}

		/// <summary>
		/// Routes the item's share value, its young administrative assets and the holder's
		/// capitalised value to one of three bucket sets, chosen by administrative-assets kind; any
		/// other kind adds nothing. For the first holder whose stored value is exactly zero, the
		/// tax value is booked instead of the passed value, except in the third bucket set, which
		/// always takes the passed value.
		/// </summary>
		private static void BerechneErwerbVonDrittenMu(EFNiessbrauchWohnrechtDaten ggst, SchenkStInput schenkStInput, decimal kapWertBerecht, bool isBerecht1)
		{
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

			switch (ggst.ArtHoeheDesVerwaltVerm)
			{
				case ArtHoeheDesVerwaltVermoegens.ZwischenWertErwerberB:
					schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauch0B10Sw += ggst.WertAnteil ?? 0M;
					schenkStInput.AnteiligesJungesVerwaltVermNiessbrauch0B10Sw += ggst.JungesVerwaltVerm ?? 0M;

					if (isBerecht1 && ggst.KapWertBerecht1 == 0 && ggst.KapWertBerecht1 != null)
					{
						schenkStInput.KapWertPersGesAntNiessbrauch0B10Sw += ggst.Steuerwert ?? 0M;
					}
					else
					{
						schenkStInput.KapWertPersGesAntNiessbrauch0B10Sw += kapWertBerecht;
					}
					break;

				case ArtHoeheDesVerwaltVermoegens.ZwischenWertErwerberE:
					schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauch11B50Sw += ggst.WertAnteil ?? 0M;
					schenkStInput.AnteiligesJungesVerwaltVermNiessbrauch11B50Sw += ggst.JungesVerwaltVerm ?? 0M;

					if (isBerecht1 && ggst.KapWertBerecht1 == 0 && ggst.KapWertBerecht1 != null)
					{
						schenkStInput.KapWertPersGesAntNiessbrauch11B50Sw += ggst.Steuerwert ?? 0M;
					}
					else
					{
						schenkStInput.KapWertPersGesAntNiessbrauch11B50Sw += kapWertBerecht;
					}
					break;

				case ArtHoeheDesVerwaltVermoegens.ZwischenWertKeinErwerb:
					schenkStInput.WertDesAnteilsGesamthandsvermoegenNiessbrauch51B100Sw += ggst.WertAnteil ?? 0M;
					schenkStInput.AnteiligesJungesVerwaltVermNiessbrauch51B100Sw += ggst.JungesVerwaltVerm ?? 0M;
					schenkStInput.KapWertPersGesAntNiessbrauch51B100Sw += kapWertBerecht;
					break;
			}
		}
		#endregion
	}
}
