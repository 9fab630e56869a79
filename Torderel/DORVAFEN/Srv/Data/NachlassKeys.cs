/*
 * Holds the string keys that name the estate calculation's values. These cover inputs for asset
 * groups, debts, costs and bequests, a second full asset and debt set marked OhneVzgdSat, and
 * result keys such as total, preliminary net, net and distributable value. A third set, marked Vm,
 * follows. The class has no state or behaviour, and a value is reached only through its string, so
 * each string must stay unique and unchanged for every writer and reader of that value.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	/// <summary>
	/// The members are const, so C# copies each string into every referencing assembly at compile
	/// time. After a value changes, every dependent assembly must be rebuilt, or it keeps using the
	/// old key. No two constants here share a string; if two did, both names would address one
	/// value.
	/// </summary>
	public static class NachlassKeys
	{
		/// <summary>
		/// In this first block the string, not the constant name, is the key. InlLufVw gives
		/// "InlLuFVW" with a capital F, and AuslLufVw gives "GesAuslLuFVW" with a Ges prefix.
		/// </summary>
		public const string InlLufVw = "InlLuFVW";
		public const string EuewrLufVw = "EWREULuFVW";
		public const string AuslLufVw = "GesAuslLuFVW";

		public const string InlGrundVw = "InlGrundVW";
		public const string EuewrGrundVw = "EWREUGrundVW";
		public const string AuslGrundVw = "AuslGrundVW";

		/// <summary>
		/// Betrieb becomes BV in these strings. The Ausl key carries Ges at its end
		/// ("AuslBVVWGes"), not at its start as in the Luf group, so one group's pattern cannot be
		/// used to derive another group's keys.
		/// </summary>
		public const string InlBetriebVw = "InlBVVW";
		public const string EuewrBetriebVw = "EWREUBVVW";
		public const string AuslBetriebVw = "AuslBVVWGes";
		/// <summary>
		/// An Abfind key exists only for the Betrieb and NiNoAnt groups; Luf, Grund and NoAnt have
		/// just Inl, Euewr and Ausl.
		/// </summary>
		public const string AbfindBetriebVw = "BVAbfindungVW";

		public const string InlNiNoAntVw = "InlNiNoAntVW";
		public const string EuewrNiNoAntVw = "EWREUNiNoAntVW";
		public const string AuslNiNoAntVw = "AuslNiNoAntVW";
		public const string AbfindNiNoAntVw = "AbfindNiNoAntVW";

		public const string InlNoAntVw = "InlNoAntVW";
		public const string EuewrNoAntVw = "EWREUNoAntVW";
		public const string AuslNoAntVw = "AuslNoAntVW";

		/// <summary>
		/// Securities have one key here. The OhneVzgdSat set splits them into Inl, Ausl and
		/// combined keys, and the Vm set keeps a single InlUndAusl key.
		/// </summary>
		public const string WertpapiVw = "WertpapGesamtVW";
		public const string KapforderVw = "KapForderVW";
		public const string VersicherVw = "VersichVW";
		public const string RentenVw = "RentenVW";
		public const string ZahlmitVw = "ZahlmitVW";
		public const string EdelmetVw = "EdelVW";
		public const string HausratVw = "HausratVW";
		/// <summary>
		/// These two names map to strings reading SonstigeGegenst1311 and SonstigeGegenst1312, and
		/// the digits must be kept exactly.
		/// </summary>
		public const string AndBeweglKoerperlGgstVw = "SonstigeGegenst1311VW";
		public const string AndGgst1312Vw = "SonstigeGegenst1312VW";
		public const string RechteVw = "RechteVW";

		/// <summary>
		/// Debt keys exist for the Grund, NiNoAnt and NoAnt groups and for the two Ggst items, but
		/// none for Luf or Betrieb. Word order varies: SchuldInlGrundVw is "SchuldGrundvermVW" with
		/// no Inl, and in the Ausl key Ausl comes after Grund.
		/// </summary>
		public const string SchuldInlGrundVw = "SchuldGrundvermVW";
		public const string SchuldEuewrGrundVw = "SchuldEWREUGrundVW";
		public const string SchuldAuslGrundVw = "SchuldGrundAuslVW";

		public const string SchuldInlNiNoAntVw = "SchuldInlNiNoAntVW";
		public const string SchuldEuewrNiNoAntVw = "SchuldEWREUNiNoAntVW";
		public const string SchuldAuslNiNoAntVw = "SchuldAuslNiNoAntVW";

		public const string SchuldInlNoAntVw = "SchuldInlNoAntVW";
		public const string SchuldEuewrNoAntVw = "SchuldEWREUNoAntVW";
		public const string SchuldAuslNoAntVw = "SchuldAuslNoAntVW";

		public const string SchuldAndBeweglKoerperlGgstVw = "SchuldSonstigeGegenst1311VW";
		public const string SchuldAndGgst1312Vw = "SchuldSonstigeGegenst1312VW";
		/// <summary>
		/// This string reverses the words to "SonstigeSchuldenVW", so it lacks the Schuld prefix,
		/// as LastenVw's string also does.
		/// </summary>
		public const string SchuldSonstigeVw = "SonstigeSchuldenVW";
		public const string LastenVw = "LastenVW";

		/// <summary>
		/// The cost strings end in NA or have no suffix, not VW. Grave care has this input key and,
		/// further down, separate GrabpflegeGesamtVw and GrabpflegeKapitalisiertVw keys.
		/// </summary>
		public const string BeerdigungskostenVw = "BestKostNA";
		public const string GrabdenkmalVw = "KostGrabdenkmal";
		public const string GrabpflegeVw = "GrabpflegeJahrNA";
		public const string NachlasskostenVw = "NachlassregNA";
		public const string KostenersatzVw = "Kostenersatz";

		/// <summary>
		/// PflichtteilVw maps to "PflichtErbersatz", a string that does not repeat the name.
		/// </summary>
		public const string PflichtteilVw = "PflichtErbersatz";
		public const string SachvermaechtVw = "SachvermaechtnisVW";
		public const string AndVermaechtVw = "AndVermaechtnisVW";
		public const string AuflagenVw = "AuflageVW";

		/// <summary>
		/// From here on, each string equals its constant name. The OhneVzgdSat set mirrors the
		/// input asset groups one for one, including both Abfind keys, with securities split as
		/// noted above.
		/// </summary>
		public const string InlLufOhneVzgdSatVw = "InlLufOhneVzgdSatVw";
		public const string EuewrLufOhneVzgdSatVw = "EuewrLufOhneVzgdSatVw";
		public const string AuslLufOhneVzgdSatVw = "AuslLufOhneVzgdSatVw";

		public const string InlGrundOhneVzgdSatVw = "InlGrundOhneVzgdSatVw";
		public const string EuewrGrundOhneVzgdSatVw = "EuewrGrundOhneVzgdSatVw";
		public const string AuslGrundOhneVzgdSatVw = "AuslGrundOhneVzgdSatVw";

		public const string InlBetriebOhneVzgdSatVw = "InlBetriebOhneVzgdSatVw";
		public const string AbfindBetriebOhneVzgdSatVw = "AbfindBetriebOhneVzgdSatVw";
		public const string EuewrBetriebOhneVzgdSatVw = "EuewrBetriebOhneVzgdSatVw";
		public const string AuslBetriebOhneVzgdSatVw = "AuslBetriebOhneVzgdSatVw";

		public const string InlNiNoAntOhneVzgdSatVw = "InlNiNoAntOhneVzgdSatVw";
		public const string EuewrNiNoAntOhneVzgdSatVw = "EuewrNiNoAntOhneVzgdSatVw";
		public const string AuslNiNoAntOhneVzgdSatVw = "AuslNiNoAntOhneVzgdSatVw";
		public const string AbfindNiNoAntOhneVzgdSatVw = "AbfindNiNoAntOhneVzgdSatVw";

		public const string InlNoAntOhneVzgdSatVw = "InlNoAntOhneVzgdSatVw";
		public const string EuewrNoAntOhneVzgdSatVw = "EuewrNoAntOhneVzgdSatVw";
		public const string AuslNoAntOhneVzgdSatVw = "AuslNoAntOhneVzgdSatVw";

		public const string InlWertpapiOhneVzgdSatVw = "InlWertpapiOhneVzgdSatVw";
		public const string AuslWertpapiOhneVzgdSatVw = "AuslWertpapiOhneVzgdSatVw";
		public const string WertpapiOhneVzgdSatVw = "WertpapiOhneVzgdSatVw";
		public const string KapforderOhneVzgdSatVw = "KapforderOhneVzgdSatVw";
		public const string VersicherOhneVzgdSatVw = "VersicherOhneVzgdSatVw";
		public const string RentenOhneVzgdSatVw = "RentenOhneVzgdSatVw";
		public const string ZahlmitOhneVzgdSatVw = "ZahlmitOhneVzgdSatVw";
		public const string EdelmetOhneVzgdSatVw = "EdelmetOhneVzgdSatVw";
		public const string HausratOhneVzgdSatVw = "HausratOhneVzgdSatVw";
		public const string AndBeweglKoerperlGgstOhneVzgdSatVw = "AndBeweglKoerperlGgstOhneVzgdSatVw";
		public const string AndGgst1312OhneVzgdSatVw = "AndGgst1312OhneVzgdSatVw";
		public const string RechteOhneVzgdSatVw = "RechteOhneVzgdSatVw";
		/// <summary>
		/// These two are result keys rather than input groups. NachlassTextKeys has matching
		/// TitelUebrVerm and EndeGesamtwertVerm texts for the total-value report.
		/// </summary>
		public const string UebrVermVw = "UebrVermVw";
		public const string GesamtwertVermVw = "GesamtwertVermVw";

		/// <summary>
		/// The OhneVzgdSat debt keys mirror the input debt keys one for one, with no Luf or Betrieb
		/// debts either.
		/// </summary>
		public const string SchuldInlGrundOhneVzgdSatVw = "SchuldInlGrundOhneVzgdSatVw";
		public const string SchuldEuewrGrundOhneVzgdSatVw = "SchuldEuewrGrundOhneVzgdSatVw";
		public const string SchuldAuslGrundOhneVzgdSatVw = "SchuldAuslGrundOhneVzgdSatVw";

		public const string SchuldInlNiNoAntOhneVzgdSatVw = "SchuldInlNiNoAntOhneVzgdSatVw";
		public const string SchuldEuewrNiNoAntOhneVzgdSatVw = "SchuldEuewrNiNoAntOhneVzgdSatVw";
		public const string SchuldAuslNiNoAntOhneVzgdSatVw = "SchuldAuslNiNoAntOhneVzgdSatVw";

		public const string SchuldInlNoAntOhneVzgdSatVw = "SchuldInlNoAntOhneVzgdSatVw";
		public const string SchuldEuewrNoAntOhneVzgdSatVw = "SchuldEuewrNoAntOhneVzgdSatVw";
		public const string SchuldAuslNoAntOhneVzgdSatVw = "SchuldAuslNoAntOhneVzgdSatVw";

		public const string SchuldAndBeweglKoerperlGgstOhneVzgdSatVw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatVw";
		public const string SchuldAndGgst1312OhneVzgdSatVw = "SchuldAndGgst1312OhneVzgdSatVw";
		public const string SchuldSonstigeOhneVzgdSatVw = "SchuldSonstigeOhneVzgdSatVw";
		public const string LastenOhneVzgdSatVw = "LastenOhneVzgdSatVw";

		/// <summary>
		/// The keys from here to the Vm marker hold aggregated results named after report steps.
		/// Each of ErblasserschuldenVw, VorlNettowertDesNachlassesVw and NettowertDesNachlassesVw
		/// has a text pair of the same stem in NachlassTextKeys.
		/// </summary>
		public const string ErblasserschuldenVw = "ErblasserschuldenVw";

		public const string VorlNettowertDesNachlassesVw = "VorlNettowertDesNachlassesVw";

		public const string AuflagenGesamtVw = "AuflagenGesamtVw";

		public const string GueterZugewinnausgleichVw = "GueterZugewinnausgleichVw";
		public const string PflichtteilGesamtVw = "PflichtteilGesamtVw";
		public const string NettowertDesNachlassesVw = "NettowertDesNachlassesVw";

		/// <summary>
		/// Each cost and bequest input above has a Gesamt counterpart here. Sachvermaecht has both
		/// a plain total and a Schuld-prefixed one, paralleling the Vermoegen and Schulden pair at
		/// the end of the class.
		/// </summary>
		public const string SachvermaechtGesamtVw = "SachvermaechtGesamtVw";
		public const string SchuldSachvermaechtGesamtVw = "SchuldSachvermaechtGesamtVw";
		public const string AndVermaechtGesamtVw = "AndVermaechtGesamtVw";
		public const string BestattungskostenGesamtVw = "BestattungskostenGesamtVw";
		public const string GrabdenkmalGesamtVw = "GrabdenkmalGesamtVw";
		public const string GrabpflegeGesamtVw = "GrabpflegeGesamtVw";
		public const string GrabpflegeKapitalisiertVw = "GrabpflegeKapitalisiertVw";
		public const string NachlasskostenGesamtVw = "NachlasskostenGesamtVw";
		public const string KostenersatzGesamtVw = "KostenersatzGesamtVw";

		public const string ErfassteErbfallkostenVw = "ErfassteErbfallkostenVw";
		/// <summary>
		/// The TitelNachErbquote and EndeNachErbquote text pairs frame the value under this key.
		/// </summary>
		public const string NachErbquoteZuVerteilenderNachlassVw = "NachErbquoteZuVerteilenderNachlassVw";
		public const string NachlassFuerPflichtteilVw = "NachlassFuerPflichtteilVw";
		public const string NachlassFuerPflichtteilsanspruchVw = "NachlassFuerPflichtteilsanspruchVw";
		/// <summary>
		/// This name alone has no Vw suffix, and the next string alone uses an S_ prefix with
		/// underscores; both must be used exactly as written.
		/// </summary>
		public const string GueterrechtlicherZugewinnausgleichFuerPflichtteil = "GueterrechtlicherZugewinnausgleichFuerPflichtteil";
		public const string BeiAusschlagungDesEhegatten = "S_Bei_Ausschlagung_Des_Ehegatten";
		//VM

		public const string InlLufVmVw = "InlLufVmVw";
		/// <summary>
		/// The Vm set repeats the asset and debt groups, lists Betrieb before Grund and keeps
		/// securities as one InlUndAusl key. Declaration order has no effect on the values.
		/// </summary>
		public const string EuewrLufVmVw = "EuewrLufVmVw";
		public const string AuslLufVmVw = "AuslLufVmVw";

		public const string InlBetriebVmVw = "InlBetriebVmVw";
		public const string EuewrBetriebVmVw = "EuewrBetriebVmVw";
		public const string AuslBetriebVmVw = "AuslBetriebVmVw";
		public const string AbfindBetriebVmVw = "AbfindBetriebVmVw";

		public const string InlGrundVmVw = "InlGrundVmVw";
		public const string EuewrGrundVmVw = "EuewrGrundVmVw";
		public const string AuslGrundVmVw = "AuslGrundVmVw";

		public const string InlNiNoAntVmVw = "InlNiNoAntVmVw";
		public const string EuewrNiNoAntVmVw = "EuewrNiNoAntVmVw";
		public const string AuslNiNoAntVmVw = "AuslNiNoAntVmVw";
		public const string AbfindNiNoAntVmVw = "AbfindNiNoAntVmVw";

		public const string InlNoAntVmVw = "InlNoAntVmVw";
		public const string EuewrNoAntVmVw = "EuewrNoAntVmVw";
		public const string AuslNoAntVmVw = "AuslNoAntVmVw";

		public const string InlUndAuslWertpapiVmVw = "InlUndAuslWertpapiVmVw";
		public const string KapforderVmVw = "KapforderVmVw";
		public const string VersicherVmVw = "VersicherVmVw";
		public const string RentenVmVw = "RentenVmVw";
		public const string ZahlmitVmVw = "ZahlmitVmVw";
		public const string EdelmetVmVw = "EdelmetVmVw";
		public const string HausratVmVw = "HausratVmVw";
		public const string AndBeweglKoerperlGgstVmVw = "AndBeweglKoerperlGgstVmVw";
		public const string AndGgst1312VmVw = "AndGgst1312VmVw";
		public const string RechteVmVw = "RechteVmVw";

		public const string SchuldInlGrundVmVw = "SchuldInlGrundVmVw";
		public const string SchuldEuewrGrundVmVw = "SchuldEuewrGrundVmVw";
		public const string SchuldAuslGrundVmVw = "SchuldAuslGrundVmVw";

		public const string SchuldInlNiNoAntVmVw = "SchuldInlNiNoAntVmVw";
		public const string SchuldEuewrNiNoAntVmVw = "SchuldEuewrNiNoAntVmVw";
		public const string SchuldAuslNiNoAntVmVw = "SchuldAuslNiNoAntVmVw";

		public const string SchuldInlNoAntVmVw = "SchuldInlNoAntVmVw";
		public const string SchuldEuewrNoAntVmVw = "SchuldEuewrNoAntVmVw";
		public const string SchuldAuslNoAntVmVw = "SchuldAuslNoAntVmVw";

		public const string SchuldAndBeweglKoerperlGgstVmVw = "SchuldAndBeweglKoerperlGgstVmVw";
		public const string SchuldAndGgst1312VmVw = "SchuldAndGgst1312VmVw";
		public const string SonstigeSchuldenVmVw = "SonstigeSchuldenVmVw";
		public const string LastenVmVw = "LastenVmVw";

		/// <summary>
		/// The Vm set ends with Sachvermaecht split into a Vermoegen key and a Schulden key.
		/// </summary>
		public const string SachvermaechtVermoegenVw = "SachvermaechtVermoegenVw";
		public const string SachvermaechtSchuldenVw = "SachvermaechtSchuldenVw";
	}
}
