/*
 * Works out how gifts made in the ten years before a new acquisition change the inheritance or
 * gift tax on it. ErmittleVorerwerbsSummen first totals the gifts in that window. BerVorerwerbe
 * then runs a fixed chain of steps on one shared BerechneteWerteVorerwerb object: allowance used
 * per gift, rounded taxable value, rate and band floor, tax before and after hardship relief, and
 * a deduction equal to the larger of paid and notional tax. Each step reads fields the step before
 * wrote and returns the same object, so the order of calls must be kept. Allowance amounts and
 * rate bands come from fixed tables chosen by gift date and tax class.
 */
using System;
using System.Collections.ObjectModel;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe
{
	/// <summary>
	/// Stateless calculator: all calculation methods are static and work only on their arguments
	/// and the BerechneteWerteVorerwerb object passed through them.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", 
		Justification = "not that complex")]
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", 
		Justification = "name will not be changed")]
	public sealed class BerechnungVorerwerbe
	{
		#region Public members
		/// <summary>
		/// Only stored by the constructors; none of the static calculation methods read it.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		WorkContextKeys WorkContext { get; set; }

		public BerechnungVorerwerbe(WorkContextKeys workContext)
		{
			WorkContext = workContext;
		}

		public BerechnungVorerwerbe()
		{
			// The parameterless constructor leaves the instance with no work context.
			WorkContext=null;
		}

		/// <summary>
		/// Totals the gifts dated before the reference date whose CalculateAgeAt result against
		/// that date is below 10; entries on or after the reference date are skipped. Missing
		/// amounts count as zero, so an empty list returns an object with all totals at their
		/// defaults. The paid-tax total is built from each entry's SteuerwertVorerwerb and later
		/// feeds GetVergleichFiktiveMitTatsGezahlterSteuerVorerwerb, so call this before
		/// BerVorerwerbe.
		/// </summary>
		public static BerechneteWerteVorerwerbsSummen ErmittleVorerwerbsSummen(
			Collection<EFVorerwerbeDaten> vorerwerbeListe, DateTime vorgangStichtag)
		{
			Guard.ArgumentNotNull(vorerwerbeListe, "vorerwerbeListe");

			BerechneteWerteVorerwerbsSummen result = new BerechneteWerteVorerwerbsSummen();

			foreach (EFVorerwerbeDaten section in vorerwerbeListe)
			{
				if (section.ZeitpunktZuwendung < vorgangStichtag)
				{
					if (
						DateTimeEnhancements.CalculateAgeAt(section.ZeitpunktZuwendung, vorgangStichtag) < 10)
					{
						result.SummeSteuerwertVorerwerb += section.Steuerwert.GetValueOrDefault();
						result.SummeVerkehrswertVorerwerb += section.Verkehrswert.GetValueOrDefault();
						result.SummeEntrichteteSteuerVorerwerb +=
							section.SteuerwertVorerwerb.GetValueOrDefault();
						result.SummeVerbrFb131Ac += section.Verbrauch13Abs1A.GetValueOrDefault();
						result.SummeVerbrFb131B += section.Verbrauch13Abs1B.GetValueOrDefault();
						result.SummeBeg13aVermoegenVorerwerb +=
							section.Beg13aVermoegen.GetValueOrDefault();

					}
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the full chain for earlier gifts and returns the same object with every
		/// intermediate filled in. Example: notional tax 38000, paid total 30000,
		/// steuerNachHaerteVorTarifAusw 60000 and abzugsbetragAnzNeu 5000 give a deduction of 38000
		/// and a further tax of 60000 - 38000 - 5000 = 17000.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", 
			MessageId = "summeDerVorwegabschlaege")]
		public
			static BerechneteWerteVorerwerb BerVorerwerbe(decimal persoenlFreibetrag,
				decimal steuerNachHaerteVorTarifAusw, decimal abzugsbetragAnzNeu,
				decimal wertErwerb, decimal fB13, decimal verschonungsabschlag13A,
				decimal abzugsbetrag13A, decimal verschonungsabschlag13c,
				decimal summeDerVorwegabschlaege,
				decimal verschonungsabschlag13DNetto, decimal uebernommeneSchSt,
				BerechneteWerteVorerwerb vorerwerb,
				Collection<EFVorerwerbeDaten> vorerwerbeListe, DateTime vorgangStichtag,
				BerechneteWerteVorerwerbsSummen vorerwerbsSummen, Steuerklasse stKl)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");
			Guard.ArgumentNotNull(vorerwerbeListe, "vorerwerbeListe");
			Guard.ArgumentNotNull(vorerwerbsSummen, "vorerwerbsSummen");

			// Must be set before the rounding step, which reads PersFb16 as the cap on the
			// allowance it deducts.
			vorerwerb.PersFb16 = persoenlFreibetrag;
			//Steuerpflichtiger Erwerb in voller 100 ? gerundet 
			vorerwerb = GetSteuerpflichtigerWertVorerwerbGerundet(vorerwerb, vorerwerbeListe,
				vorgangStichtag, stKl);

			//Steuersatz vorhergehender Erwerb
			vorerwerb.StSatzVorerwerb =
				StSatz(vorerwerb.SteuerpflichtigerWertVorerwerbGerundet, stKl);

			//Untere Wertegrenze (UWG)
			vorerwerb.UntereWertgrenzeVorerwerb =
				UntereWertegrenze(vorerwerb.SteuerpflichtigerWertVorerwerbGerundet);

			//Steuersatz der UWG vorhergeh Erwerb
			vorerwerb.StSatzUwg = StSatzUwg(vorerwerb.UntereWertgrenzeVorerwerb, stKl);

			//Steuer vor Härteausgleich
			vorerwerb = BerSteuerVorHaerteausgleich(vorerwerb);

			//Härteausgleich Vorerwerbe
			vorerwerb = GetHaerteausgleichVorerwerbe(vorerwerb);

			//Steuer nach Härteausgleich
			vorerwerb.FiktiveSteuer = vorerwerb.SteuerNachHaerteausgleich;

			//der größere Wert aus tatsächl gezahlter Steuer aus der Summe aller Vorerwerbe 
			//und der fiktiven Steuer wird 
			//für die Berechnung des Wertes   des Vorerwerbs  für den nächsten Erwerb verwendet 
			//wird die die maximal zum Abzug kommende Steuer ermittelt
			vorerwerb = GetVergleichFiktiveMitTatsGezahlterSteuerVorerwerb(vorerwerb,
				vorerwerbsSummen);

			//dieser Wert bestimmt, welche Summen für den nächste Erwerb aus den bisherigen 
			//Erwerben kommen
			vorerwerb = GetWertVorerwerbFuerNaechstenErwerb(vorerwerb, wertErwerb, fB13,
				verschonungsabschlag13A, abzugsbetrag13A, verschonungsabschlag13c,
				verschonungsabschlag13DNetto, uebernommeneSchSt);

			//zu zahlende Erbschaftsteuer für bisher angefallene Vorerwerbe          
			vorerwerb.ErbStWeiter = steuerNachHaerteVorTarifAusw - vorerwerb.
				AbzugsbetragFuerVorerwerb
			                        - abzugsbetragAnzNeu;
			//hier wird kein Freibetrag berechnet
			//Steuer für weit. Erwerb (nicht Zusammenfassen, mitten in Berechnung)
			vorerwerb.SteuerWeitererErwerb = vorerwerb.ErbStWeiter;
			// ErbStWeiter keeps a negative result, but SteuerWeitererErwerb is floored at zero, so
			// a deduction larger than the tax leaves 0 to pay.
			if (vorerwerb.SteuerWeitererErwerb < decimal.Zero)
				vorerwerb.SteuerWeitererErwerb = decimal.Zero;
			return vorerwerb;
		}

		public static BerechneteWerteVorerwerb GetWertVorerwerbFuerNaechstenErwerb(
			BerechneteWerteVorerwerb vorerwerb, decimal wertErwerb, decimal fB13,
			decimal verschonungsabschlag13A, decimal abzugsbetrag13A,
			decimal verschonungsabschlag13c,
			decimal verschonungsabschlag13DNetto, decimal uebernommeneSchSt)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");

			// Value carried forward to a later acquisition: the gift value less each relief
			// amount, plus the gift tax taken over. Example: 500000 - 20000 - 0 - 0 - 0 - 0 +
			// 10000 = 490000.
			vorerwerb.WertVorerwerbFuerNaechstenErwerb = wertErwerb - fB13 -
			                                             verschonungsabschlag13A -
			                                             abzugsbetrag13A -
			                                             verschonungsabschlag13c -
			                                             verschonungsabschlag13DNetto
			                                             + uebernommeneSchSt;
			return vorerwerb;
		}

		/// <summary>
		/// Sets the deduction to the larger of the total tax paid and the notional tax; on a tie
		/// the paid total is used, which gives the same amount. Needs FiktiveSteuer set first and
		/// vorerwerbsSummen from ErmittleVorerwerbsSummen.
		/// </summary>
		public static BerechneteWerteVorerwerb GetVergleichFiktiveMitTatsGezahlterSteuerVorerwerb(
			BerechneteWerteVorerwerb vorerwerb, BerechneteWerteVorerwerbsSummen vorerwerbsSummen)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");
			Guard.ArgumentNotNull(vorerwerbsSummen, "vorerwerbsSummen");

			if (vorerwerbsSummen.SummeEntrichteteSteuerVorerwerb >= vorerwerb.FiktiveSteuer)
			{
				vorerwerb.AbzugsbetragFuerVorerwerb =
					vorerwerbsSummen.SummeEntrichteteSteuerVorerwerb;
			}
			else
			{
				vorerwerb.AbzugsbetragFuerVorerwerb = vorerwerb.FiktiveSteuer;
			}
			return vorerwerb;
		}

		/// <summary>
		/// Hardship relief: the tax above the band floor is limited to half (rate up to 30) or
		/// three quarters (rate over 30 up to 50) of the amount by which the value exceeds that
		/// floor. Needs StSatzUwg, UntereWertgrenzeVorerwerb and SteuerVorHaerteausgleich set
		/// first.
		/// </summary>
		public static BerechneteWerteVorerwerb GetHaerteausgleichVorerwerbe(
			BerechneteWerteVorerwerb vorerwerb)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");
			decimal erbStUwg = vorerwerb.StSatzUwg * vorerwerb.UntereWertgrenzeVorerwerb / 100;
			decimal diffSteuern = vorerwerb.SteuerVorHaerteausgleich - erbStUwg;
			decimal diffErwerbe = vorerwerb.SteuerpflichtigerWertVorerwerbGerundet -
			                vorerwerb.UntereWertgrenzeVorerwerb;
			// For a rate above 50 this stays zero, so the capped tax would be the floor tax alone.
			decimal diffErwerbeAnt = 0.0M;
			if (vorerwerb.StSatzVorerwerb <= 30)
			{
				diffErwerbeAnt = diffErwerbe / 2;
			}
			if ((vorerwerb.StSatzVorerwerb > 30) && (vorerwerb.StSatzVorerwerb <= 50))
			{
				diffErwerbeAnt = diffErwerbe * 3 / 4;
			}
			// Example continued: tax before relief 310000 * 15 / 100 = 46500, so diffSteuern is 13500;
			// the excess 10000 halved gives 5000, which is lower, so the tax becomes 33000 + 5000
			// = 38000 and the relief is 8500. At 350000 the halved excess 25000 is not below
			// 19500, so no relief applies.
			if (diffErwerbeAnt < diffSteuern)
			{
				vorerwerb.SteuerNachHaerteausgleich = erbStUwg + diffErwerbeAnt;
				vorerwerb.Haerteausgleich = diffSteuern - diffErwerbeAnt;
			}
			else
			{
				vorerwerb.SteuerNachHaerteausgleich = vorerwerb.SteuerVorHaerteausgleich;
				vorerwerb.Haerteausgleich = 0.0M;
			}
			return vorerwerb;
		}

		public static BerechneteWerteVorerwerb BerSteuerVorHaerteausgleich(
			BerechneteWerteVorerwerb vorerwerb)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");

			// Plain tax on the rounded value at the rate as a percentage; the second line uses the
			// class-I rate already held on the object.
			vorerwerb.SteuerVorHaerteausgleich = (vorerwerb.
			                                      SteuerpflichtigerWertVorerwerbGerundet *
			                                      vorerwerb.StSatzVorerwerb / 100);
			vorerwerb.SteuerVorHaerteausgleichStKl1 = (vorerwerb.
			                                           SteuerpflichtigerWertVorerwerbGerundet *
			                                           vorerwerb.StSatzVorerwerbStKl1 / 100);
			return vorerwerb;
		}

		/// <summary>
		/// Rebuilds the per-gift allowance list from scratch, walks every listed gift to track
		/// allowance use, then computes the rounded taxable value. Entries are used in list order,
		/// so the ten-year boundary logic assumes that order.
		/// </summary>
		public static BerechneteWerteVorerwerb GetSteuerpflichtigerWertVorerwerbGerundet(
			BerechneteWerteVorerwerb schenkStVorerwerb,
			Collection<EFVorerwerbeDaten> vorerwerbeListe, DateTime vorgangStichtag,
			Steuerklasse stKl)
		{
			Guard.ArgumentNotNull(schenkStVorerwerb, "schenkStVorerwerb");
			Guard.ArgumentNotNull(vorerwerbeListe, "vorerwerbeListe");

			schenkStVorerwerb.ListeVerbrauchterPersFbProEfSatz.Clear();
			//nun werden die Vorerwerbe ab der 1.ten  bearbeitet
			foreach (EFVorerwerbeDaten item in vorerwerbeListe)
			{
				// The internal allowance class comes from the relationship recorded on each gift,
				// so gifts from different relationships can draw on different allowance amounts.
				SteuerklasseInternFuerPersFb stKlIntern =
					QuotenPerson.BerechneSteuerklasseInternFuerPersFb(item.ArtBeziehung,
						Ermittlungszweck.Erbschaftsteuer);

				schenkStVorerwerb = BerechnungVerbrauchterFreibetrag(item, stKlIntern,
					schenkStVorerwerb, vorgangStichtag);
				// Overwritten on every pass, so after the loop it tells only whether the last
				// listed gift is dated on or before 1 January 1996.
				schenkStVorerwerb.IsDatumVor1996 =
					item.ZeitpunktZuwendung.CompareTo(new DateTime(1996, 1, 1)) < 1;
			}
			//Berechnung des Verbrauchten Freibetrags, der tats. gezahlten Steuer und des steuerpflichtigen 
			//Wert des Vorerwerbs 
			schenkStVorerwerb =
				BerSteuerpflichtigerWertVorerwerbGerundet(schenkStVorerwerb, vorgangStichtag,
					vorerwerbeListe, stKl);
			return schenkStVorerwerb;
		}

		/// <summary>
		/// Records how much personal allowance one earlier gift used, updating the running totals
		/// and appending a per-gift record that GetZuVerbrPersFb later reads when a new ten-year
		/// window starts.
		/// </summary>
		public static BerechneteWerteVorerwerb BerechnungVerbrauchterFreibetrag(
			EFVorerwerbeDaten vorerwerb, SteuerklasseInternFuerPersFb stKlIntern,
			BerechneteWerteVorerwerb schenkStVorerwerb, DateTime vorgangStichtag)
		{
			Guard.ArgumentNotNull(vorerwerb, "vorerwerb");
			Guard.ArgumentNotNull(schenkStVorerwerb, "schenkStVorerwerb");

			bool zehnJahresGrenzeAktualisiert = false;
			// The first gift opens a ten-year window from its date. A later gift dated on or after
			// the window's end opens a new window and sets the flag, so older consumption can be
			// released.
			if (schenkStVorerwerb.ZehnJahresGrenze == null)
			{
				schenkStVorerwerb.ZehnJahresGrenze =
					vorerwerb.ZeitpunktZuwendung.Date.AddYears(10);
			}
			else if (schenkStVorerwerb.ZehnJahresGrenze <= vorerwerb.ZeitpunktZuwendung)
			{
				schenkStVorerwerb.ZehnJahresGrenze =
					vorerwerb.ZeitpunktZuwendung.Date.AddYears(10);
				zehnJahresGrenzeAktualisiert = true;
			}
			// The allowance in force at the gift's date, not at the reference date.
			decimal damaligerPersFb = GetPersFb(stKlIntern, vorerwerb.ZeitpunktZuwendung);
			DateTime zehnJahreVorStichtag = vorgangStichtag.Date.AddYears(-10);

			schenkStVorerwerb = GetZuVerbrPersFb(schenkStVorerwerb,
				zehnJahresGrenzeAktualisiert, damaligerPersFb,
				vorerwerb.ZeitpunktZuwendung, schenkStVorerwerb.VerbrauchterPersFbKumuliert);
			// Snapshot of the allowance available before this gift draws on it.
			schenkStVorerwerb.PersFbMerker = schenkStVorerwerb.VerfuegbarerPersFb;

			if ((schenkStVorerwerb.VerfuegbarerPersFb >
			     vorerwerb.Verkehrswert.GetValueOrDefault()) && (vorerwerb.Verkehrswert.HasValue))
			{
				//wird diese Grenze überschritten, aber der Freibetrag ist noch nicht err,
				//dann wird der Verkehrswert des Vorerwerbes als abzuziehender Freibetrag angenommen
				schenkStVorerwerb.VerbrauchterPersFb = vorerwerb.Verkehrswert.GetValueOrDefault();
				schenkStVorerwerb.VerbrauchterPersFbKumuliert =
					schenkStVorerwerb.VerbrauchterPersFbKumuliert +
					vorerwerb.Verkehrswert.GetValueOrDefault();
				// Only gifts dated strictly after ten years before the reference date count toward
				// the window total used for the notional tax.
				if (zehnJahreVorStichtag < vorerwerb.ZeitpunktZuwendung)
					schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre =
						schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre +
						vorerwerb.Verkehrswert.GetValueOrDefault();
			}
			else
			{
				//wird die Grenze nicht überschritten, dann immer der Rest Freibetrag
				schenkStVorerwerb.VerbrauchterPersFb = schenkStVorerwerb.VerfuegbarerPersFb;
				schenkStVorerwerb.VerbrauchterPersFbKumuliert =
					schenkStVorerwerb.VerbrauchterPersFbKumuliert +
					schenkStVorerwerb.VerfuegbarerPersFb;
				if (zehnJahreVorStichtag < vorerwerb.ZeitpunktZuwendung)
					schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre =
						schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre +
						schenkStVorerwerb.VerfuegbarerPersFb;
			}
			schenkStVorerwerb.VerbrauchterFreibetragFuerFiktiveSteuer =
				schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre;
			// One record per processed gift, holding its date and the amount it used.
			DatensatzVerbrauchterPersFbProEfSatz item = new DatensatzVerbrauchterPersFbProEfSatz();
			item.ZeitpunktZuwendung = vorerwerb.ZeitpunktZuwendung;
			item.VerbrauchterPersFb = schenkStVorerwerb.VerbrauchterPersFb;
			schenkStVorerwerb.ListeVerbrauchterPersFbProEfSatz.Add(item);
			return schenkStVorerwerb;
		}

		/// <summary>
		/// Computes the allowance still available for the current gift. Without a new window it is
		/// the allowance at the time less everything used so far.
		/// </summary>
		public static BerechneteWerteVorerwerb GetZuVerbrPersFb(
			BerechneteWerteVorerwerb schenkStVorerwerb, bool zehnJahresGrenzeAktualisiert,
			decimal damaligerPersFb, DateTime zeitpunktZuwendung,
			decimal verbrauchtePersFbKumuliert)
		{
			Guard.ArgumentNotNull(schenkStVorerwerb, "schenkStVorerwerb");

			if (zehnJahresGrenzeAktualisiert)
			{
				// When a new window has started, consumption from records at least ten years older
				// than the current gift is removed from the running total before the remainder is
				// recomputed. If no record qualifies, VerfuegbarerPersFb is left as it was.
				foreach (DatensatzVerbrauchterPersFbProEfSatz datensatz in
					schenkStVorerwerb.ListeVerbrauchterPersFbProEfSatz)
				{
					if (datensatz.ZeitpunktZuwendung.Date.AddYears(10) <= zeitpunktZuwendung)
					{
						schenkStVorerwerb.VerbrauchterPersFbKumuliert =
							schenkStVorerwerb.VerbrauchterPersFbKumuliert -
							datensatz.VerbrauchterPersFb;
						datensatz.VerbrauchterPersFb = 0.0M;
						schenkStVorerwerb.VerfuegbarerPersFb = damaligerPersFb -
						                                       schenkStVorerwerb.
						                                       VerbrauchterPersFbKumuliert;
					}
				}
			}
			else
			{
				schenkStVorerwerb.VerfuegbarerPersFb = damaligerPersFb -
				                                       verbrauchtePersFbKumuliert;
			}
			return schenkStVorerwerb;
		}

		/// <summary>
		/// Picks the allowance table by gift date: before 2002, from 2002 up to the end of 2008, or
		/// from 2009 on. The three date ranges don't overlap, so exactly one table is used.
		/// </summary>
		public static decimal GetPersFb(SteuerklasseInternFuerPersFb stKlIntern,
			DateTime zeitpunktDerZuwendung)
		{
			decimal persFb = 0.0M;
			DateTime date1 = new DateTime(2002, 1, 1);

			// Dienstag, 1. Januar 2002
			DateTime date2 = new DateTime(2009, 1, 1);

			// Donnerstag, 1. Januar 2009
			if (zeitpunktDerZuwendung < date1)
			{
				persFb = GetPersFbBisRs96(stKlIntern);
			}

			if (zeitpunktDerZuwendung >= date2)
			{
				persFb = GetPersFbAbRs2009(stKlIntern);
			}

			if ((zeitpunktDerZuwendung >= date1) && (zeitpunktDerZuwendung < date2))
			{
				persFb = GetPersFbNachRs96BisRs2009(stKlIntern);
			}
			return persFb;
		}

		/// <summary>
		/// Allowance amounts for gifts dated from 2002 up to the end of 2008; any class not listed
		/// gets 0.
		/// </summary>
		public static decimal GetPersFbNachRs96BisRs2009(SteuerklasseInternFuerPersFb stKlIntern)
		{
			decimal result = 0.0M;
			switch (stKlIntern)
			{
				case SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01:
					result = 307000.0M;
					break;
				case SteuerklasseInternFuerPersFb.Kinder_02:
					result = 205000.0M; 
					break;
				case SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03:
					result = 205000.0M;
					break;
				case SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04:
					result = 51200.0M; 
					break;
				case SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05:
					result = 10300.0M;
					break;
				case SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06:
					result = 5200.0M;
					break;
				case SteuerklasseInternFuerPersFb.KindLebendesKind_07:
					result = 51200.0M;
					break;
			}
			return result;
		}

		/// <summary>
		/// Allowance amounts for gifts dated from 2009 on; any class not listed gets 0.
		/// </summary>
		public static decimal GetPersFbAbRs2009(SteuerklasseInternFuerPersFb stKlIntern)
		{
			decimal result = 0.0M;
			switch (stKlIntern)
			{
				case SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01:
					result = 500000.0M;
					break;
				case SteuerklasseInternFuerPersFb.Kinder_02:
					result = 400000.0M;
					break;
				case SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03:
					result = 400000.0M;
					break;
				case SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04:
					result = 100000.0M;
					break;
				case SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05:
					result = 20000.0M;
					break;
				case SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06:
					result = 20000.0M;
					break;
				case SteuerklasseInternFuerPersFb.KindLebendesKind_07:
					result = 200000.0M;
					break;
			}
			return result;
		}

		/// <summary>
		/// Allowance amounts for gifts dated before 2002; any class not listed gets 0.
		/// </summary>
		public static decimal GetPersFbBisRs96(SteuerklasseInternFuerPersFb stKlIntern)
		{
			decimal result = 0.0M;
			switch (stKlIntern)
			{
				case SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01:
					result = 306775.0M;
					break;
				case SteuerklasseInternFuerPersFb.Kinder_02:
					result = 204516.0M;
					break;
				case SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03:
					result = 204516.0M;
					break;
				case SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04:
					result = 51129.0M;
					break;
				case SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05:
					result = 10226.0M;
					break;
				case SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06:
					result = 5113.0M;
					break;
				case SteuerklasseInternFuerPersFb.KindLebendesKind_07:
					result = 51129.0M;
					break;
			}
			return result;
		}

		/// <summary>
		/// Totals the tax values, paid tax and relief amounts of gifts dated before the reference
		/// date with a CalculateAgeAt result below 10, then subtracts the allowance and relief
		/// amounts and rounds down to a full 100.
		/// </summary>
		public static BerechneteWerteVorerwerb BerSteuerpflichtigerWertVorerwerbGerundet(
			BerechneteWerteVorerwerb schenkStVorerwerb, DateTime vorgangStichtag,
			Collection<EFVorerwerbeDaten> vorerwerbeListe, Steuerklasse stKl)
		{
			Guard.ArgumentNotNull(schenkStVorerwerb, "schenkStVorerwerb");
			Guard.ArgumentNotNull(vorerwerbeListe, "vorerwerbeListe");

			decimal steuerwertVorerwerbe = 0.0M;
			decimal tatsGezSteuerVorerwerbe = 0.0M;
			decimal verbraucherFb13_1A = 0.0M;
			decimal verbraucherFb13_1B = 0.0M;
			foreach (EFVorerwerbeDaten vorerwerb in vorerwerbeListe)
			{
				if (vorerwerb.ZeitpunktZuwendung < vorgangStichtag)
				{
					if (DateTimeEnhancements.CalculateAgeAt(vorerwerb.ZeitpunktZuwendung, vorgangStichtag) < 10)
					{
						steuerwertVorerwerbe += vorerwerb.Steuerwert.GetValueOrDefault();
						//Steuerwert  inkl. 13.3 Netto
						tatsGezSteuerVorerwerbe +=
							vorerwerb.SteuerwertVorerwerb.GetValueOrDefault();
						verbraucherFb13_1A += vorerwerb.Verbrauch13Abs1A.GetValueOrDefault();
						//inkl. Begünstigungsvolumen   13. Verkehrswert
						verbraucherFb13_1B += vorerwerb.Verbrauch13Abs1B.GetValueOrDefault();
					}
					//Pruefung der Begrenzung des steuerfreien Verschonungsabschlag aus 13. aus dem vollen 13er Schutz 50%
					if (stKl == Steuerklasse.I)
					{
						if (verbraucherFb13_1A > 41000)
							verbraucherFb13_1A = 41000;
						if (verbraucherFb13_1B > 12000)
							verbraucherFb13_1B = 12000;
					}
					//Pruefung der Begrenzung des steuerfreien Verschonungsabschlag aus 13. aus dem vollen 13er Schutz 50% 
					if ((stKl == Steuerklasse.II) || (stKl == Steuerklasse.III))
					{
						if (verbraucherFb13_1A > 12000)
							verbraucherFb13_1A = 12000;
					}
				}
			}
			// The allowance deducted is the smaller of the allowance used in the last ten years
			// and PersFb16. Example: tax value 450000, used 400000, PersFb16 500000 and no relief
			// amounts give 50000.
			if (schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre >
			    schenkStVorerwerb.PersFb16)
			{
				schenkStVorerwerb.SteuerpflichtigerWertVorerwerbGerundet =
					Math.Floor(
						(steuerwertVorerwerbe -
						 schenkStVorerwerb.PersFb16 - verbraucherFb13_1A - verbraucherFb13_1B) /
					(decimal) 100.0) * 100;
			}
			else
			{
				// Math.Floor rounds toward negative infinity, so 103456 becomes 103400 and a
				// negative result of -50 becomes -100.
				schenkStVorerwerb.SteuerpflichtigerWertVorerwerbGerundet = Math.Floor(
					(steuerwertVorerwerbe -
					 schenkStVorerwerb.VerbrauchterPersFbKumuliertLetztenZehnJahre -
					 verbraucherFb13_1A - verbraucherFb13_1B)
					/ 100) * 100;
			}
			schenkStVorerwerb.TatsGezSteuerVorerwerbe = tatsGezSteuerVorerwerbe;
			schenkStVorerwerb.VerbrauchterFb1311A = verbraucherFb13_1A;
			schenkStVorerwerb.VerbrauchterFb1311B = verbraucherFb13_1B;
			return schenkStVorerwerb;
		}

		public static int StSatzUwg(decimal untereWertgrenze, Steuerklasse stKl)
		{
			int result = 0;
			//bei StKl 1 (Ehefrau)
			if (stKl == Steuerklasse.I)
			{
				if (untereWertgrenze == 75000)
				{
					result = 7;
				}
				if (untereWertgrenze == 300000)
				{
					result = 11;
				}
				if (untereWertgrenze == 600000)
				{
					result = 15;
				}
				if (untereWertgrenze == 6000000)
				{
					result = 19;
				}
				if (untereWertgrenze == 13000000)
				{
					result = 23;
				}
				if (untereWertgrenze == 26000000)
				{
					result = 27;
				}
			}

			//bei StKl 2 (Stiefmutter)
			if (stKl == Steuerklasse.II)
			{
				if (untereWertgrenze == 0M)
				{
					result = 0;
				}
				if (untereWertgrenze == 75000)
				{
					result = 15;
				}
				if (untereWertgrenze == 300000)
				{
					result = 20;
				}
				if (untereWertgrenze == 600000)
				{
					result = 25;
				}
				if (untereWertgrenze == 6000000)
				{
					result = 30;
				}
				if (untereWertgrenze == 13000000)
				{
					result = 35;
				}
				if (untereWertgrenze == 26000000)
				{
					result = 40;
				}
			}
			//bei StKl 3 (unverwandt)
			if (stKl == Steuerklasse.III)
			{
				if (untereWertgrenze == 0)
				{
					result = 0;
				}
				if (untereWertgrenze == 75000)
				{
					result = 30;
				}
				if (untereWertgrenze == 300000)
				{
					result = 30;
				}
				if (untereWertgrenze == 600000)
				{
					result = 30;
				}
				if (untereWertgrenze == 6000000)
				{
					result = 30;
				}
				if (untereWertgrenze == 13000000)
				{
					result = 50;
				}
				if (untereWertgrenze == 26000000)
				{
					result = 50;
				}
			}
			return result;
		}

		/// <summary>
		/// Chooses the rate table by tax class; a class other than I, II or III gives 0. Each band
		/// includes its upper limit, so exactly 75000 still takes the first band's rate.
		/// </summary>
		public static decimal StSatz(decimal massgeblErwerb, Steuerklasse stKl)
		{
			int result = 0;
			if (stKl == Steuerklasse.I)
			{
				result = GetStSatzFuerStKl1(massgeblErwerb);
			}

			if (stKl == Steuerklasse.II)
			{
				result = GetStSatzFuerStKl2(massgeblErwerb);
			}

			if (stKl == Steuerklasse.III)
			{
				result = GetStSatzFuerStKl3(massgeblErwerb);
			}
			return result;
		}

		/// <summary>
		/// Class III pays 30 up to 6000000 and 50 above.
		/// </summary>
		public static int GetStSatzFuerStKl3(decimal massgeblErwerb)
		{
			int result = 0;
			if (massgeblErwerb <= 75000)
			{
				result = 30;
			}

			if ((massgeblErwerb > 75000) &&
			    (massgeblErwerb <= 300000))
			{
				result = 30;
			}

			if ((massgeblErwerb > 300000) &&
			    (massgeblErwerb <= 600000))
			{
				result = 30;
			}

			if ((massgeblErwerb > 600000) &&
			    (massgeblErwerb <= 6000000))
			{
				result = 30;
			}

			if ((massgeblErwerb > 6000000) &&
			    (massgeblErwerb <= 13000000))
			{
				result = 50;
			}

			if ((massgeblErwerb > 13000000) &&
			    (massgeblErwerb <= 26000000))
			{
				result = 50;
			}

			if (massgeblErwerb > 26000000)
			{
				result = 50;
			}
			return result;
		}

		/// <summary>
		/// Class II rates rise from 15 to 43 across the seven bands.
		/// </summary>
		public static int GetStSatzFuerStKl2(decimal massgeblErwerb)
		{
			int result = 0;
			if (massgeblErwerb <= 75000)
			{
				result = 15;
			}

			if ((massgeblErwerb > 75000) &&
			    (massgeblErwerb <= 300000))
			{
				result = 20;
			}

			if ((massgeblErwerb > 300000) &&
			    (massgeblErwerb <= 600000))
			{
				result = 25;
			}

			if ((massgeblErwerb > 600000) &&
			    (massgeblErwerb <= 6000000))
			{
				result = 30;
			}

			if ((massgeblErwerb > 6000000) &&
			    (massgeblErwerb <= 13000000))
			{
				result = 35;
			}

			if ((massgeblErwerb > 13000000) &&
			    (massgeblErwerb <= 26000000))
			{
				result = 40;
			}

			if (massgeblErwerb > 26000000)
			{
				result = 43;
			}
			return result;
		}

		public static int GetStSatzFuerStKl1(decimal massgeblErwerb)
		{
			int result = 0;
			if (massgeblErwerb <= 75000)
			{
				result = 7;
			}

			if ((massgeblErwerb > 75000) &&
			    (massgeblErwerb <= 300000))
			{
				result = 11;
			}

			if ((massgeblErwerb > 300000) &&
			    (massgeblErwerb <= 600000))
			{
				result = 15;
			}

			if ((massgeblErwerb > 600000) &&
			    (massgeblErwerb <= 6000000))
			{
				result = 19;
			}

			if ((massgeblErwerb > 6000000) &&
			    (massgeblErwerb <= 13000000))
			{
				result = 23;
			}

			if ((massgeblErwerb > 13000000) &&
			    (massgeblErwerb <= 26000000))
			{
				result = 27;
			}

			if (massgeblErwerb > 26000000)
			{
				result = 30;
			}
			return result;
		}

		/// <summary>
		/// Returns the floor of the band the value falls in, using the same limits as the rate
		/// tables; for example 310000 gives 300000, and any value up to 75000, negative ones
		/// included, gives 0.
		/// </summary>
		public static decimal UntereWertegrenze(decimal massgeblErwerb)
		{
			decimal result = 0.0M;
			if (massgeblErwerb <= 75000)
			{
				result = 0.0M;
			}

			if ((massgeblErwerb > 75000) &&
			    (massgeblErwerb <= 300000))
			{
				result = 75000.0M;
			}

			if ((massgeblErwerb > 300000) &&
			    (massgeblErwerb <= 600000))
			{
				result = 300000.0M;
			}

			if ((massgeblErwerb > 600000) &&
			    (massgeblErwerb <= 6000000))
			{
				result = 600000.0M;
			}

			if ((massgeblErwerb > 6000000) &&
			    (massgeblErwerb <= 13000000))
			{
				result = 6000000.0M;
			}

			if ((massgeblErwerb > 13000000) &&
			    (massgeblErwerb <= 26000000))
			{
				result = 13000000.0M;
			}

			if (massgeblErwerb > 26000000)
			{
				result = 26000000.0M;
			}
			return result;
		}
		#endregion

	}
}
