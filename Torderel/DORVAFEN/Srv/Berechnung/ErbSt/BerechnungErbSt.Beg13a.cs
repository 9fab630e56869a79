/*
 * Builds one result object per asset group and per Inl or Euewr variant, fills it, and passes it
 * to the matching Add...ToHash method of BerechneteWerteErbSt before returning it, so every method
 * both stores and returns its result. The internal methods work from the shared ErbStInput and
 * copy one precomputed value out of BerechneteWerteReinwert, but only while ErbquoteZaehler is
 * above zero. The public Verfueg methods instead read the Sat, Vzgd and Vm parts of a PersGgst
 * entry and add them into a total. Every Gr20BisKleiner90 result also forwards
 * IsOptionsantrag13a100Prozent as a bool, and a few forward an isDKlausel flag chosen by their
 * caller. BerechneteWerteReinwert therefore has to be filled before the internal methods run with
 * a positive counter.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// Berechnung ErbSt.
	/// </summary>
	public sealed partial class BerechnungErbSt : Torderel.DORVAFEN.Srv.Business.IBerechnungErbSt
	{
		/// <summary>
		/// Copies the Luf domestic Gr20BisKleiner90 value only for a positive ErbquoteZaehler. With
		/// a counter of 0 or below, the new object is still stored and returned, with its Sw
		/// property left as the constructor set it, so callers always get an object and the store
		/// always gets an entry.
		/// </summary>
		internal ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 BerechneBeg13aInlLufVerwaltVermGr20BisKleiner90()
		{
			ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90();

			// The check also limits the long property chain: BerechneteWerteReinwert and its
			// nested Vermoegen objects are read only inside this branch, so with a zero counter
			// they are never touched.
			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			// Runs after the if and not inside it, so the object is recorded whether or not a
			// value was copied. Convert.ToBoolean turns the option field into the flag the store
			// expects, and a null option gives false.
			BerechneteWerteErbSt.AddBeg13aInlLufVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// Follows the pattern above, but for the Euewr Luf Bis20 value, and its Add call takes no
		/// option flag, like every Bis20 and Grund method in this class.
		/// </summary>
		internal ErbStBeg13aEuewrLufVerwaltVermBis20 BerechneBeg13aEuewrLufVerwaltVermBis20()
		{
			ErbStBeg13aEuewrLufVerwaltVermBis20 value = new ErbStBeg13aEuewrLufVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrLufVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.EuewrLufVerwaltVermBis20OhneVzgdSatVmSw;
			}

			// Stored unconditionally, even when the counter check skipped the copy.
			BerechneteWerteErbSt.AddBeg13aEuewrLufVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// The Euewr counterpart of the Luf Gr20BisKleiner90 method, and like it the method
		/// forwards the 100 percent option flag.
		/// </summary>
		internal ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 BerechneBeg13aEuewrLufVerwaltVermGr20BisKleiner90()
		{
			ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			// The option is converted on every call rather than cached, so a change to ErbStInput
			// between calls is picked up.
			BerechneteWerteErbSt.AddBeg13aEuewrLufVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// Reads from the Grund group, whose source property has no Bis20 or Gr20BisKleiner90 band
		/// in its name. The Add call gets no flags.
		/// </summary>
		internal ErbStBeg13aInlGrund BerechneBeg13aInlGrund()
		{
			ErbStBeg13aInlGrund value = new ErbStBeg13aInlGrund();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlGrundSw = this.BerechneteWerteReinwert.Vermoegen.Grund.WerteInlGrund.Beg13AInlGrundOhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlGrundToHash(value);

			return value;
		}

		/// <summary>
		/// Same as the domestic Grund method, but the value comes from WerteEuewrGrund.
		/// </summary>
		internal ErbStBeg13aEuewrGrund BerechneBeg13aEuewrGrund()
		{
			ErbStBeg13aEuewrGrund value = new ErbStBeg13aEuewrGrund();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrGrundSw = this.BerechneteWerteReinwert.Vermoegen.Grund.WerteEuewrGrund.Beg13AEuewrGrundOhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrGrundToHash(value);

			return value;
		}

		/// <summary>
		/// Betrieb Bis20 value for the Inl side. The counter check and the unconditional Add call
		/// follow the shared pattern.
		/// </summary>
		internal ErbStBeg13aInlBetriebVerwaltVermBis20 BerechneBeg13aInlBetriebVerwaltVermBis20()
		{
			ErbStBeg13aInlBetriebVerwaltVermBis20 value = new ErbStBeg13aInlBetriebVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlBetriebVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.InlBetriebVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlBetriebVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// The only internal Inl method that takes isDKlausel. The caller decides the flag, and it
		/// is passed on unchanged and never read here.
		/// </summary>
		internal ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 BerechneBeg13aInlBetriebVerwaltVermGr20BisKleiner90(bool isDKlausel)
		{
			ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}
			// The argument order is value, option flag, then isDKlausel. Both flags are positional
			// bools, so swapping them would still compile but would store each flag in the other's
			// place.
			BerechneteWerteErbSt.AddBeg13aInlBetriebVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent), isDKlausel);

			return value;
		}

		/// <summary>
		/// Euewr Betrieb Bis20 value, with no flags passed to the store.
		/// </summary>
		internal ErbStBeg13aEuewrBetriebVerwaltVermBis20 BerechneBeg13aEuewrBetriebVerwaltVermBis20()
		{
			ErbStBeg13aEuewrBetriebVerwaltVermBis20 value = new ErbStBeg13aEuewrBetriebVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrBetriebVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrBetriebVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// Unlike the Euewr NiNoAnt and NoAnt Gr20BisKleiner90 methods, this Euewr Betrieb variant
		/// takes no isDKlausel and forwards only the option flag.
		/// </summary>
		internal ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 BerechneBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90()
		{
			ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// NiNoAnt Inl Bis20 value. The source property name here starts with Beg13a, unlike the
		/// Luf and Betrieb sources.
		/// </summary>
		internal ErbStBeg13aInlNiNoAntVerwaltVermBis20 BerechneBeg13aInlNiNoAntVerwaltVermBis20()
		{
			ErbStBeg13aInlNiNoAntVerwaltVermBis20 value = new ErbStBeg13aInlNiNoAntVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlNiNoAntVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlNiNoAntVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// NiNoAnt Inl Gr20BisKleiner90 value. Only the option flag is forwarded, with no
		/// isDKlausel.
		/// </summary>
		internal ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 BerechneBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90()
		{
			ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// NiNoAnt Euewr Bis20 value, stored without flags.
		/// </summary>
		internal ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 BerechneBeg13aEuewrNiNoAntVerwaltVermBis20()
		{
			ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 value = new ErbStBeg13aEuewrNiNoAntVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrNiNoAntVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrNiNoAntVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// The parameter is named IsDKlausel here. It goes straight through as the third argument
		/// of the Add call.
		/// </summary>
		internal ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 BerechneBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90(bool IsDKlausel)
		{
			ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent), IsDKlausel);

			return value;
		}

		/// <summary>
		/// NoAnt Inl Bis20 value, following the same gate-copy-store steps.
		/// </summary>
		internal ErbStBeg13aInlNoAntVerwaltVermBis20 BerechneBeg13aInlNoAntVerwaltVermBis20()
		{
			ErbStBeg13aInlNoAntVerwaltVermBis20 value = new ErbStBeg13aInlNoAntVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aInlNoAntVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlNoAntVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// NoAnt Inl Gr20BisKleiner90 value, with the option flag but no isDKlausel.
		/// </summary>
		internal ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 BerechneBeg13aInlNoAntVerwaltVermGr20BisKleiner90()
		{
			ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90();

			// Comparing with decimal.Zero gives the same result as the literal 0 used in the other
			// methods, so this gate behaves like theirs.
			if (ErbStInput.ErbquoteZaehler > decimal.Zero)
			{
				value.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aInlNoAntVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// NoAnt Euewr Bis20 value, stored without flags.
		/// </summary>
		internal ErbStBeg13aEuewrNoAntVerwaltVermBis20 BerechneBeg13aEuewrNoAntVerwaltVermBis20()
		{
			ErbStBeg13aEuewrNoAntVerwaltVermBis20 value = new ErbStBeg13aEuewrNoAntVerwaltVermBis20();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrNoAntVerwaltVermBis20Sw = this.BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw;
			}

			BerechneteWerteErbSt.AddBeg13aEuewrNoAntVerwaltVermBis20ToHash(value);

			return value;
		}

		/// <summary>
		/// Together with the Euewr NiNoAnt method, one of two Euewr methods that forward IsDKlausel
		/// from their caller.
		/// </summary>
		internal ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 BerechneBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90(bool IsDKlausel)
		{
			ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 value = new ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90();

			if (ErbStInput.ErbquoteZaehler > 0)
			{
				value.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = this.BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
			}

			// The last internal method. As everywhere above, the store receives the object even
			// when ErbquoteZaehler kept the value from being copied.
			BerechneteWerteErbSt.AddBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90ToHash(value, Convert.ToBoolean(ErbStInput.IsOptionsantrag13a100Prozent), IsDKlausel);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlLufVerwaltVermBis20Verfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aInlLufVerwaltVermBis20Verfueg object</returns>
		public ErbStBeg13aInlLufVerwaltVermBis20Verfueg BerechneBeg13aInlLufVerwaltVermBis20Verfueg(PersGgst persGgst)
		{
			// The argument check comes before any read from persGgst and before anything is
			// stored.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aInlLufVerwaltVermBis20Verfueg value = new ErbStBeg13aInlLufVerwaltVermBis20Verfueg();

			// Nothing here depends on ErbquoteZaehler. The three parts are always read from the
			// InlLufVerwaltVermBis20Sw entry of the given persGgst.
			value.PSatBeg13aInlLufVerwaltVermBis20Sw = persGgst.InlLufVerwaltVermBis20Sw.Sat;
			value.PVzgdBeg13aInlLufVerwaltVermBis20Sw = persGgst.InlLufVerwaltVermBis20Sw.Vzgd;
			value.PVmBeg13aInlLufVerwaltVermBis20Sw = persGgst.InlLufVerwaltVermBis20Sw.Vm;
			// The total is built from the three properties just set, so it always equals their
			// sum. For example, Sat 10,000, Vzgd 2,500 and Vm 500 give 13,000.
			value.PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw = value.PSatBeg13aInlLufVerwaltVermBis20Sw + value.PVzgdBeg13aInlLufVerwaltVermBis20Sw +
															value.PVmBeg13aInlLufVerwaltVermBis20Sw;

			// Stored without a flag and whatever the total is, including zero.
			this.BerechneteWerteErbSt.AddBeg13aInlLufVerwaltVermBis20VerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg.
		/// </summary>
		/// <param name="erbStInput">ErbStInput.</param>
		/// <returns>ErbSt Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg</returns>
		public ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
		{
			// Takes the whole ErbStInput instead of a PersGgst because it needs both the PersGgst
			// entry and IsOptionsantrag13a100Prozent. It uses this argument, not the class's
			// ErbStInput property.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");

			ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg value = new ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg();

			// Reads through erbStInput.PersGgst, so that nested object has to be present for any
			// of these lines to run.
			value.PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Sat;
			value.PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vzgd;
			value.PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vm;
			// Sum of the three parts just copied. For example, Sat 4,000, Vzgd 0 and Vm 1,000 give
			// 5,000.
			value.PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = value.PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw + value.PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw + value.PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw;

			// The option comes from the argument, so a caller can pass an input other than the one
			// held by the class.
			this.BerechneteWerteErbSt.AddBeg13aInlLufVerwaltVermGr20BisKleiner90VerfuegToHash(value, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aEuewrLufVerwaltVermBis20Verfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aEuewrLufVerwaltVermBis20Verfueg</returns>
		public ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg BerechneBeg13aEuewrLufVerwaltVermBis20Verfueg(PersGgst persGgst)
		{
			// Euewr counterpart of the Luf Bis20 Verfueg method, taking only the PersGgst.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg value = new ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg();

			value.PSatBeg13aEuewrLufVerwaltVermBis20Sw = persGgst.EuewrLufVerwaltVermBis20Sw.Sat;
			value.PVzgdBeg13aEuewrLufVerwaltVermBis20Sw = persGgst.EuewrLufVerwaltVermBis20Sw.Vzgd;
			value.PVmBeg13aEuewrLufVerwaltVermBis20Sw = persGgst.EuewrLufVerwaltVermBis20Sw.Vm;
			// For example, Sat 700, Vzgd 200 and Vm 100 make a total of 1,000.
			value.PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw = value.PSatBeg13aEuewrLufVerwaltVermBis20Sw + value.PVzgdBeg13aEuewrLufVerwaltVermBis20Sw +
															   value.PVmBeg13aEuewrLufVerwaltVermBis20Sw;

			// Stored without an option flag, as with the other Bis20 results.
			this.BerechneteWerteErbSt.AddBeg13aEuewrLufVerwaltVermBis20VerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg.
		/// </summary>
		/// <param name="erbStInput">ErbStInput.</param>
		/// <returns>ErbSt Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg</returns>
		public ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
		{
			// Needs ErbStInput for the same reason as the domestic Luf Gr20BisKleiner90 method:
			// the parts come from its PersGgst and the option flag from the input itself.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");

			ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg value = new ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg();

			value.PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw =
				erbStInput.PersGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Sat;
			value.PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw =
				erbStInput.PersGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vzgd;
			value.PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw =
				erbStInput.PersGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vm;
			// The total uses the already-assigned properties, so it matches the three stored parts
			// exactly.
			value.PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw =
				value.PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw +
				value.PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw +
				value.PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw;

			// Stored whatever the total is, including zero.
			BerechneteWerteErbSt.AddBeg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegToHash(value, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlGrundVerfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aInlGrundVerfueg</returns>
		public ErbStBeg13aInlGrundVerfueg BerechneBeg13aInlGrundVerfueg(PersGgst persGgst)
		{
			// Reads the Beg13aInlGrundSw entry of the given persGgst. There is no band split and
			// no flag, like the internal Grund method.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aInlGrundVerfueg value = new ErbStBeg13aInlGrundVerfueg();

			value.PSatBeg13aInlGrundSw = persGgst.Beg13aInlGrundSw.Sat;
			value.PVzgdBeg13aInlGrundSw = persGgst.Beg13aInlGrundSw.Vzgd;
			value.PVmBeg13aInlGrundSw = persGgst.Beg13aInlGrundSw.Vm;
			// For example, Sat 200,000, Vzgd 50,000 and Vm 0 give 250,000.
			value.PVzgdSatVmBeg13aInlGrundSw = value.PSatBeg13aInlGrundSw + value.PVzgdBeg13aInlGrundSw + value.PVmBeg13aInlGrundSw;

			// Stored unconditionally.
			this.BerechneteWerteErbSt.AddBeg13aInlGrundVerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aEuewrGrundVerfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aEuewrGrundVerfueg</returns>
		public ErbStBeg13aEuewrGrundVerfueg BerechneBeg13aEuewrGrundVerfueg(PersGgst persGgst)
		{
			// Euewr Grund counterpart, reading Beg13aEuewrGrundSw.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aEuewrGrundVerfueg value = new ErbStBeg13aEuewrGrundVerfueg();

			value.PSatBeg13aEuewrGrundSw = persGgst.Beg13aEuewrGrundSw.Sat;
			value.PVzgdBeg13aEuewrGrundSw = persGgst.Beg13aEuewrGrundSw.Vzgd;
			value.PVmBeg13aEuewrGrundSw = persGgst.Beg13aEuewrGrundSw.Vm;
			// The total is the three parts added in order Sat, Vzgd, Vm.
			value.PVzgdSatVmBeg13aEuewrGrundSw = value.PSatBeg13aEuewrGrundSw + value.PVzgdBeg13aEuewrGrundSw + value.PVmBeg13aEuewrGrundSw;

			// Stored unconditionally, like the domestic Grund result.
			this.BerechneteWerteErbSt.AddBeg13aEuewrGrundVerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlBetriebVerwaltVermBis20Verfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aInlBetriebVerwaltVermBis20Verfueg</returns>
		public ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg BerechneBeg13aInlBetriebVerwaltVermBis20Verfueg(PersGgst persGgst)
		{
			// Betrieb Inl Bis20 parts taken from InlBetriebVerwaltVermBis20Sw.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg value = new ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg();

			value.PSatBeg13aInlBetriebVerwaltVermBis20Sw = persGgst.InlBetriebVerwaltVermBis20Sw.Sat;
			value.PVzgdBeg13aInlBetriebVerwaltVermBis20Sw = persGgst.InlBetriebVerwaltVermBis20Sw.Vzgd;
			value.PVmBeg13aInlBetriebVerwaltVermBis20Sw = persGgst.InlBetriebVerwaltVermBis20Sw.Vm;
			// For example, Sat 30,000, Vzgd 5,000 and Vm 5,000 give 40,000.
			value.PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw = value.PSatBeg13aInlBetriebVerwaltVermBis20Sw + value.PVzgdBeg13aInlBetriebVerwaltVermBis20Sw + value.PVmBeg13aInlBetriebVerwaltVermBis20Sw;

			// Stored without flags.
			this.BerechneteWerteErbSt.AddBeg13aInlBetriebVerwaltVermBis20VerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.
		/// </summary>
		/// <param name="erbStInput">ErbStInput.</param>
		/// <param name="IsDKlausel">Is D-Klausel</param>
		/// <returns>ErbSt Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg</returns>
		public ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput, bool IsDKlausel)
		{
			// Needs the input for PersGgst and the option, plus the caller's IsDKlausel. This is
			// the only public method here that takes that flag.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "ErbStInput");

			ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg value = new ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg();

			value.PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Sat;
			value.PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd;
			value.PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vm;
			// Sum of the three parts just read from erbStInput.PersGgst.
			value.PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = value.PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw + value.PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw + value.PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw;

			// The argument order matches the internal Inl Betrieb method: value, option flag, then
			// IsDKlausel.
			this.BerechneteWerteErbSt.AddBeg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegToHash(value, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent), IsDKlausel);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aEuewrBetriebVerwaltVermBis20Verfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aEuewrBetriebVerwaltVermBis20Verfueg</returns>
		public ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg BerechneBeg13aEuewrBetriebVerwaltVermBis20Verfueg(PersGgst persGgst)
		{
			// Euewr Betrieb Bis20 parts from the given persGgst.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg value = new ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg();

			value.PSatBeg13aEuewrBetriebVerwaltVermBis20Sw = persGgst.EuewrBetriebVerwaltVermBis20Sw.Sat;
			value.PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw = persGgst.EuewrBetriebVerwaltVermBis20Sw.Vzgd;
			value.PVmBeg13aEuewrBetriebVerwaltVermBis20Sw = persGgst.EuewrBetriebVerwaltVermBis20Sw.Vm;
			// For example, Sat 1,000, Vzgd 1,000 and Vm 1,000 give 3,000.
			value.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw = value.PSatBeg13aEuewrBetriebVerwaltVermBis20Sw + value.PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw + value.PVmBeg13aEuewrBetriebVerwaltVermBis20Sw;

			// Stored without flags.
			this.BerechneteWerteErbSt.AddBeg13aEuewrBetriebVerwaltVermBis20VerfuegToHash(value);

			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.
		/// </summary>
		/// <param name="erbStInput">ErbStInput.</param>
		/// <returns>ErbSt Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg</returns>
		public ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
		{
			// Reads the Euewr Betrieb Gr20BisKleiner90 parts and the option from the given input.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStInput, "erbStInput");

			ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg value = new ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg();

			value.PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Sat;
			value.PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd;
			value.PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = erbStInput.PersGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vm;
			value.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = value.PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw + value.PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw + value.PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw;

			// This is the only method here that stores conditionally. When the total is 0 or
			// below, for example Sat 100, Vzgd -100 and Vm 0 giving 0, no Add call happens, yet
			// the filled object is still returned to the caller.
			if (value.PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw > 0)
			{
				// Reached only for a positive total, and it forwards the option flag.
				this.BerechneteWerteErbSt.AddBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegToHash(value, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));
			}
			return value;
		}

		/// <summary>
		/// Betrien ErbSt Beg13aInlNiNoAntVerwaltVermBis20Verfueg.
		/// </summary>
		/// <param name="persGgst">Person der GGst.</param>
		/// <returns>ErbSt Beg13aInlNiNoAntVerwaltVermBis20Verfueg</returns>
		public ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg BerechneBeg13aInlNiNoAntVerwaltVermBis20Verfueg(PersGgst persGgst)
		{
			// Reads the Beg13aInlNiNoAntVerwaltVermBis20Sw entry of the given persGgst.
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persGgst, "persGgst");

			ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg value = new ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg();

			value.PSatBeg13aInlNiNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Sat;
			value.PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vzgd;
			value.PVmBeg13aInlNiNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vm;
			// For example, Sat 600, Vzgd 300 and Vm 100 give 1,000.
			value.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw = value.PSatBeg13aInlNiNoAntVerwaltVermBis20Sw + value.PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw + value.PVmBeg13aInlNiNoAntVerwaltVermBis20Sw;

			// Stored unconditionally and without flags, and then returned like every other result
			// in this class.
			this.BerechneteWerteErbSt.AddBeg13aInlNiNoAntVerwaltVermBis20VerfuegToHash(value);

			return value;
		}
	}
}
