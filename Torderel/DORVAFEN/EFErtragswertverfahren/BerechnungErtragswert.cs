/*
 * Calculates company and shareholder values for partnerships and corporations under the simplified
 * income-value method, and fills the result object's hashtable with the valuation date and
 * calculated values. Start clears the hashtable and enters only the valuation date. The two static
 * calculation methods are independent of it: each fills a result object from nullable inputs. In
 * those methods a missing input usually counts as zero, and a result becomes null only when all of
 * its operands are missing. WerteWegschreiben later adds a marker entry and the calculated values
 * to the same hashtable; Hashtable.Add throws on a duplicate key, so each key can be entered once
 * per clear.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Torderel.Framework.MicroParts;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;

using Torderel.DORVAFEN.Srv.Ertragswertverfahren;
using Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren;
using Torderel.DORVAFEN.Srv.Berechnungen.Ertragwertverfahren;

using Torderel.DORVAFEN.Ertragswertverfahren;

using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFErtragswertverfahren
{
	///<summary>
	///</summary>
	public sealed class BerechnungErtragswert : UIWorkItem
	{
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Could be used in the future; WorkContext might not be known at this point")]
		private WorkContextKeys WorkContext
		{
			get;
			set;
		}

		///<summary>
		/// BerechnungErtragswert
		///</summary>
		///<param name="workContext"></param>
		public BerechnungErtragswert(WorkContextKeys workContext)
		{
			WorkContext = workContext;
		}

		///<summary>
		/// Start
		///</summary> 
		///<param name="ewVMaskenDaten"></param>		
		///<returns>BerechneteWerteErtragswert</returns>  
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Instance member to come in the future")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "General Exceptions cannot be detected; Handled separately")]
		public BerechneteWerteErtragswert Start(EFErtragswertMaskenDaten ewVMaskenDaten)
		{
			// Guard.ArgumentNotNull stops a null mask before the result object is built from it.
			Guard.ArgumentNotNull(ewVMaskenDaten, "ewVMaskenDaten");

			BerechneteWerteErtragswert berechneteWerte = new BerechneteWerteErtragswert(ewVMaskenDaten);
			// The hashtable is cleared before the date is added, so any entries already in it are
			// lost; the calculated values must be added after this call.
			MaskenDatenToHashtable(berechneteWerte, ewVMaskenDaten);


			return berechneteWerte;
		}

		/// <summary>
		/// Maskeneingaben in Hashtable überführen. 
		/// Nicht zu verwechseln mit BerechneteDatenToHashtable: BerechneteDatenToHashtable überführt berechnete Daten in Hashtable.
		/// </summary>
		/// <param name="berechneteWerte"></param>
		/// <param name="quelle"></param>      
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "All values must be returned")]
		private static void MaskenDatenToHashtable(BerechneteWerteErtragswert berechneteWerte, EFErtragswertMaskenDaten quelle)
		{
			Hashtable berechnungHash = berechneteWerte.BerechneteWerteHash;
			berechnungHash.Clear();

			// The invariant culture keeps the stored date text the same whatever the user's
			// regional settings are.
			berechnungHash.Add("BEWERTUNGSSTICHTAG", quelle.Bewertungsstichtag.ToString(CultureInfo.InvariantCulture));

		}

		/// <summary>
		/// Berechnung der Unternehmenswerte für die PersGes
		/// </summary>      
		/// <param name="unternehmensart"></param>
		/// <param name="substanzwertPersGes"></param>
		/// <param name="kapitalkontenGesamt"></param>
		/// <param name="verteilungProzent"></param>
		/// <param name="prozentPersGJa"></param>
		/// <param name="verteilungQuotient1"></param>
		/// <param name="verteilungQuotient2"></param>
		/// <param name="kapitalkontenGesellschafter"></param>
		/// <param name="sonderbilanzwert"></param>
		/// <param name="vorlaeufigerErtragswert"></param>
		/// <param name="gemeinerWert"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals")]
		internal static EwVUnternehmenswertePersGes BerechneUnternehmenswertePersGes(string unternehmensart,
			decimal? substanzwertPersGes,
			decimal? kapitalkontenGesamt,
			decimal? verteilungProzent,
			bool prozentPersGJa,
			decimal? verteilungQuotient1,
			decimal? verteilungQuotient2,
			decimal? kapitalkontenGesellschafter,
			decimal? sonderbilanzwert,
			decimal? vorlaeufigerErtragswert,
			decimal? gemeinerWert)
		{

			EwVUnternehmenswertePersGes werteUnternehmenPersGes = new EwVUnternehmenswertePersGes();


			//******************************************************************

			if (unternehmensart.Equals("PersGes"))
			{
				// Only the case-sensitive type text "PersGes" runs this block; a null type throws.
				// The simplified income value is null only when both parts are missing, so 500000
				// and a missing common value give 500000.
				if ((!(vorlaeufigerErtragswert.HasValue)) && (!(gemeinerWert.HasValue)))
				{
					werteUnternehmenPersGes.VereinfachterErtragswertPG = null;
				}
				else
				{
					werteUnternehmenPersGes.VereinfachterErtragswertPG = vorlaeufigerErtragswert.GetValueOrDefault(0) + gemeinerWert.GetValueOrDefault(0);
				}

				if (substanzwertPersGes != null)
				{
					// The company value is the larger of income value and asset value. If the
					// income value is null, the lifted comparison is false and the asset value is
					// taken.
					werteUnternehmenPersGes.UnternehmenswertPG = (werteUnternehmenPersGes.VereinfachterErtragswertPG > substanzwertPersGes.Value) ? werteUnternehmenPersGes.VereinfachterErtragswertPG : substanzwertPersGes.Value;
				}
				else
				{
					werteUnternehmenPersGes.UnternehmenswertPG = werteUnternehmenPersGes.VereinfachterErtragswertPG;
				}


				// Remaining value is company value minus total capital accounts, e.g. 520000 −
				// 120000 = 400000; a single missing operand counts as zero.
				if ((werteUnternehmenPersGes.UnternehmenswertPG == null) && (kapitalkontenGesamt == null))
				{
					werteUnternehmenPersGes.VerbleibenderWert = null;
				}
				else
				{
					werteUnternehmenPersGes.VerbleibenderWert = werteUnternehmenPersGes.UnternehmenswertPG.GetValueOrDefault(0) - kapitalkontenGesamt.GetValueOrDefault(0);
				}


				// Quotient rules: it is null when either part is missing. A zero divisor leaves it
				// at 0, so the share becomes 0 rather than null. Otherwise it is quotient1 /
				// quotient2, e.g. 1 / 3.
				decimal? quotient = 0;
				if (verteilungQuotient1.HasValue && verteilungQuotient2.HasValue)
				{
					if (verteilungQuotient2.Value != 0)
					{
						quotient = verteilungQuotient1.Value / verteilungQuotient2.Value;
					}
				}
				else
				{
					quotient = null;
				}


				// The percentage and quotient branches are mutually exclusive. For example, 400000
				// × 25 / 100 = 100000, while quotient 1/3 gives 133333.33…
				if (prozentPersGJa)
				{
					if ((verteilungProzent != null) && (werteUnternehmenPersGes.VerbleibenderWert != null))
					{
						werteUnternehmenPersGes.AnteilRestwertGesellschafter = werteUnternehmenPersGes.VerbleibenderWert.Value * (verteilungProzent.Value / 100);
					}
					else
					{
						werteUnternehmenPersGes.AnteilRestwertGesellschafter = null;
					}
				}
				if (!prozentPersGJa)
				{
					if (quotient != null && werteUnternehmenPersGes.VerbleibenderWert != null)
					{
						werteUnternehmenPersGes.AnteilRestwertGesellschafter = werteUnternehmenPersGes.VerbleibenderWert.Value * quotient.Value;
					}
					else
					{
						werteUnternehmenPersGes.AnteilRestwertGesellschafter = null;
					}
				}
			}
			/*******************************************************************/
			if (werteUnternehmenPersGes.AnteilRestwertGesellschafter != null)
			{
				// Rounded to whole units with midpoint away from zero (133333.5 → 133334, −2.5 →
				// −3). This step and the two sums below run for every company type, not only
				// "PersGes".
				werteUnternehmenPersGes.AnteilRestwertGesellschafter =
					Math.Round(werteUnternehmenPersGes.AnteilRestwertGesellschafter.Value, 0, MidpointRounding.AwayFromZero);
			}

			// Total asset share is the shareholder's capital accounts plus the rounded remaining
			// share, e.g. 30000 + 133333 = 163333. It is null only if both are missing.
			if (kapitalkontenGesellschafter != null || werteUnternehmenPersGes.AnteilRestwertGesellschafter != null)
			{
				decimal tempanteil = kapitalkontenGesellschafter.GetValueOrDefault(0);
				decimal tempanteil2 = werteUnternehmenPersGes.AnteilRestwertGesellschafter.GetValueOrDefault(0);
				werteUnternehmenPersGes.AnteilGesamtvermoegenGesellschafter = tempanteil + tempanteil2;
			}
			else
			{
				werteUnternehmenPersGes.AnteilGesamtvermoegenGesellschafter = null;
			}

			// The share value adds the special balance-sheet value to the total asset share. A
			// missing operand counts as zero.
			if ((werteUnternehmenPersGes.AnteilGesamtvermoegenGesellschafter == null) && (sonderbilanzwert == null))
			{
				werteUnternehmenPersGes.AnteilswertPG = null;
			}
			else
			{
				decimal apg = werteUnternehmenPersGes.AnteilGesamtvermoegenGesellschafter.GetValueOrDefault(0);
				decimal asb = sonderbilanzwert.GetValueOrDefault(0);
				werteUnternehmenPersGes.AnteilswertPG = apg + asb;
			}

			return werteUnternehmenPersGes;
		}

		/// <summary>
		/// Berechnung der Unternehmenswerte für die KG
		/// </summary>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Gewachsene Komplexität durch Frameworkwechsel; Business-Logik ok; Code jedoch nicht mehr wartbar --> Refactoring")]
		internal static EwVUnternehmenswerteKapges BerechneUnternehmenswerteKapGes(string unternehmensart,
			decimal? substanzwertKapGes,
			decimal? nennkapital,
			decimal? beteiligungProzent,
			decimal? beteiligungQuotient1,
			decimal? beteiligungQuotient2,
			bool prozentKapGesJa,
			bool kapitalIrrelevantJa,
			decimal? eingezahltesKapital,
			decimal? vorlaeufigerErtragswert,
			decimal? gemeinerWert)
		{
			EwVUnternehmenswerteKapges werteUnternehmenKapGes = new EwVUnternehmenswerteKapges();

			/*********************************************************************/
			if (unternehmensart.Equals("KapGes"))
			{
				// Only the type text "KapGes" runs this block. The income value and the company
				// value, the larger of income and asset value, follow the same rules as for
				// partnerships.
				if ((!(vorlaeufigerErtragswert.HasValue)) && (!(gemeinerWert.HasValue)))
				{
					werteUnternehmenKapGes.VereinfachterErtragswertKG = null;
				}
				else
				{
					werteUnternehmenKapGes.VereinfachterErtragswertKG = vorlaeufigerErtragswert.GetValueOrDefault(0) + gemeinerWert.GetValueOrDefault(0);
				}

				if (substanzwertKapGes != null)
				{
					werteUnternehmenKapGes.UnternehmenswertKG = (werteUnternehmenKapGes.VereinfachterErtragswertKG > substanzwertKapGes.Value) ? werteUnternehmenKapGes.VereinfachterErtragswertKG : substanzwertKapGes.Value;
				}
				else
				{
					werteUnternehmenKapGes.UnternehmenswertKG = werteUnternehmenKapGes.VereinfachterErtragswertKG;
				}

				//Berechnung WertNennkapital

				if ((nennkapital == 0) || (nennkapital == null) || (werteUnternehmenKapGes.UnternehmenswertKG == null))
				{
					// The value per 100 of nominal capital is company value / (nominal capital /
					// 100), e.g. 520000 / 500 = 1040. It is null for zero or missing nominal
					// capital, which avoids dividing by zero.
					werteUnternehmenKapGes.WertNennkapital = null;
				}
				else
				{
					//VBA: [UnternehmenswerteKapgesUnternehmenswertKG] / ([NennkapitalKapges] / 100)
					werteUnternehmenKapGes.WertNennkapital = werteUnternehmenKapGes.UnternehmenswertKG.Value / (nennkapital.Value / 100);
				}

				//******************************************************************
				decimal? quotient = 0;

				// A zero divisor leaves the quotient at 0, and a missing part makes it null, as
				// for partnerships.
				if (beteiligungQuotient1.HasValue && beteiligungQuotient2.HasValue)
				{
					if ((beteiligungQuotient2.Value != 0) || (beteiligungQuotient2 == null))
					{
						quotient = beteiligungQuotient1.Value / beteiligungQuotient2.Value;
					}
				}
				else
				{
					quotient = null;
				}


				// Nominal capital share is nominal capital × percent / 100 (50000 × 20 / 100 =
				// 10000) or nominal capital × quotient. It is null when nominal capital or the
				// chosen share input is missing.
				if (prozentKapGesJa)
				{
					if ((nennkapital == null) || (beteiligungProzent == null))
					{
						werteUnternehmenKapGes.AnteilNennkapital = null;
					}
					else
					{
                        decimal nnk = nennkapital.GetValueOrDefault(0);
                        decimal bpr = beteiligungProzent.GetValueOrDefault(0);
                        werteUnternehmenKapGes.AnteilNennkapital = nnk * (bpr / 100);
					}
				}

				if (!prozentKapGesJa)
				{
					if ((nennkapital == null) || (quotient == null))
					{
						werteUnternehmenKapGes.AnteilNennkapital = null;
					}
					else
					{
                        decimal nnk = nennkapital.GetValueOrDefault(0);
                        decimal bqu = quotient.GetValueOrDefault(0);
                        werteUnternehmenKapGes.AnteilNennkapital = nnk * bqu;
					}
				}

				// Rounded to whole units, midpoint away from zero.
				if (werteUnternehmenKapGes.AnteilNennkapital != null)
				{
					werteUnternehmenKapGes.AnteilNennkapital =
						Math.Round(werteUnternehmenKapGes.AnteilNennkapital.Value, 0, MidpointRounding.AwayFromZero);
				}

				// When capital matters, the shareholder's percentage is paid-in capital / nominal
				// capital × 100, e.g. 12500 / 50000 × 100 = 25. Zero or missing nominal capital
				// gives null.
				if (kapitalIrrelevantJa == false)
				{
					if ((nennkapital == 0) || (nennkapital == null) || (eingezahltesKapital == null))
					{
						werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW = null;
					}
					else
					{
						werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW = (eingezahltesKapital / nennkapital) *
																				   100;
					}
				}

				// When capital is irrelevant, the percentage comes straight from the share input:
				// either the percent itself, or quotient × 100 (1/4 → 25).
				if (kapitalIrrelevantJa == true)
				{
					if (prozentKapGesJa)
					{
						if (beteiligungProzent == null)
						{
							werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW =
								null;
						}
						else
						{
							decimal bp = beteiligungProzent.GetValueOrDefault(0);
							werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW = bp;
						}
					}

					if (!prozentKapGesJa)
					{
						if (quotient != null)
						{
							werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW =
								quotient * 100;
						}
						else
						{
							werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW =
								null;
						}
					}
				}


				// The displayed percentage is cut after two decimals, not rounded. The unrounded
				// raw value is kept for the share value below.
				if (werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW != null)
				{
					werteUnternehmenKapGes.AnteilNennkapitalGesellschafter =
						AbschneidenAbZweiterNachkommastelle(werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW);
				}

				// Share value is nominal capital × (value per 100 / 100) × (percentage / 100),
				// e.g. 50000 × 10.4 × 0.25 = 130000. It is null if any of the three is missing.
				if ((nennkapital != null) && (werteUnternehmenKapGes.WertNennkapital != null) &&
					(werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW != null))
				{
					werteUnternehmenKapGes.WertAnteilKapges = nennkapital.Value * (werteUnternehmenKapGes.WertNennkapital.Value / 100) *
															  (werteUnternehmenKapGes.AnteilNennkapitalGesellschafterRW.Value / 100);
				}
				else
				{
					werteUnternehmenKapGes.WertAnteilKapges = null;
				}


				// Rounded to whole units after the multiplication, so rounding errors do not build
				// up.
				if (werteUnternehmenKapGes.WertAnteilKapges != null)
				{
					werteUnternehmenKapGes.WertAnteilKapges =
						Math.Round(werteUnternehmenKapGes.WertAnteilKapges.Value, 0, MidpointRounding.AwayFromZero);
				}
			}

			return werteUnternehmenKapGes;
		}


		/// <summary>
		/// Die BerechneteWerte mit den EingabeDaten in die DB schreiben
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		private static void WerteWegschreiben(BerechneteWerteErtragswert data, EFErtragswertMaskenDaten ewVMaskenDaten)
		{
			//Speichervorgang im DataMember (DB)
			Hashtable berechnungHash = data.BerechneteWerteHash;

			// The marker entry and the calculated values go into the same hashtable, so this must
			// run after it has been cleared and only once; a second run throws on the duplicate
			// key.
			try
			{
				//Pflichtzusatz in DB
				berechnungHash.Add("TXT_AUSWERTUNG", "$$BST_AUSWERTUNG");

				BerechneteDatenToHashtable(data, ewVMaskenDaten);
			}

			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Srv.Business");
				// The exception is traced under the business category and rethrown with "throw;",
				// which keeps the original stack trace for the caller.
				throw;
			}
		}


		/// <summary>
		/// Abschneiden aller Ziffern ab der 2. Nachkommastelle (KEINE Rundung!)
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		private static decimal AbschneidenAbZweiterNachkommastelle(decimal? eingabewert)
		{
			// A null or zero input returns 0, the fallback at the end.
			if (eingabewert != null)
			{
				decimal? temp = eingabewert;

				if ((temp != 0) || (eingabewert == null))
				{
					string tempstring;
					// The text uses the current culture, and only a comma is treated as the
					// decimal separator. Under a culture that writes a point, the value goes back
					// unchanged.
					tempstring = Convert.ToString(eingabewert, CultureInfo.CurrentCulture);
					int comma;
					comma = tempstring.IndexOf(',');
					//Komma vorhanden?
					if (comma > 0)
					{
						string tempstring2;
						// Trace for "33,3333": the digits after the comma are "3333", the text
						// becomes "33,", and the first two digits of "333300" are appended, giving
						// "33,33". "12,5" becomes "12,50".
						tempstring2 = tempstring.Substring(comma + 1, tempstring.Length - (comma + 1));                    
						
						//Komma samt dem folgendem String entfernen
						tempstring = tempstring.Replace("," + tempstring2, ",");
						
						//ggf. Nachkommastelle 1 und 2 ergänzen
						tempstring2 = tempstring2 + "00";
						
						//die ersten beiden Nachkommastellen neu anhängen (bzw. ganz weglassen)
						tempstring = tempstring + tempstring2.Substring(0, 2);
					}

					// Cutting digits moves negative values toward zero: "-2,789" gives -2.78.
					return Convert.ToDecimal(tempstring, CultureInfo.CurrentCulture);
				}
			}

			return 0;
		}

		/// <summary>
		/// Berechnung der Ertragssteuer
		/// </summary>
		/// <param name="ergebnis"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		private static decimal BerechneErtragsteuer(decimal ergebnis)
		{
			
			decimal ersteuer;
			
			// Tax is 30% of a non-negative result, rounded to whole units: 100000 gives 30000 and
			// 5 gives 1.5, rounded to 2. A negative result gives 0.
			if (ergebnis >= 0)
			{
				ersteuer = ergebnis*0.30M;
				ersteuer = Math.Round(ersteuer, 0, MidpointRounding.AwayFromZero);
			}
			else
			{
				ersteuer = 0;
			}
			return ersteuer;

		}


		/// <summary>
		/// Die BerechneteWerte in ein Hashtable schreiben.
		/// </summary>
		/// <param name="quelle"></param>
		/// <param name="ewVMaskenDaten"></param>      
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "ewVMaskenDaten")]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used")]
		private static void BerechneteDatenToHashtable(BerechneteWerteErtragswert quelle, EFErtragswertMaskenDaten ewVMaskenDaten)
		{
			// The values go in as text from ToString() with the current culture; a null nullable
			// value becomes an empty string. The date, by contrast, is stored invariant.
			Hashtable berechnungHash = quelle.BerechneteWerteHash;

			//Sonstige Berechnungswerte
			berechnungHash.Add(EwVBerechnungswerteKeys.GemeinerWert, quelle.GemeinerWert.ToString());
			// The three company types each write their company value and simplified income value.
			// The parameter ewVMaskenDaten is not read here.
			berechnungHash.Add(EwVBerechnungswerteKeys.UnternehmenswertEU, quelle.UnternehmenswerteEinzelU.UnternehmenswertEU.ToString());
			berechnungHash.Add(EwVBerechnungswerteKeys.UnternehmenswertPG, quelle.UnternehmenswertePersGes.UnternehmenswertPG.ToString());
			berechnungHash.Add(EwVBerechnungswerteKeys.UnternehmenswertKG, quelle.UnternehmenswerteKapges.UnternehmenswertKG.ToString());

			//Künstliche Keys für das Rezenzpiloted
			berechnungHash.Add(EwVBerechnungswerteKeys.ErtragswertEU, quelle.UnternehmenswerteEinzelU.VereinfachterErtragswertEU.ToString());
			berechnungHash.Add(EwVBerechnungswerteKeys.ErtragswertPG, quelle.UnternehmenswertePersGes.VereinfachterErtragswertPG.ToString());
			berechnungHash.Add(EwVBerechnungswerteKeys.ErtragswertKG, quelle.UnternehmenswerteKapges.VereinfachterErtragswertKG.ToString());

		}

	}
}
