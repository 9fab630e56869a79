/*
 * Declares the three contracts of one calculation step: an input set of amounts and switches, a
 * result holding one nullable amount, and control data that tells a screen which input fields to
 * show, lock or require. A caller fills the input and an implementation produces
 * BeguenstigtesVermoegen from it. The control flags are named after the input properties, so
 * renaming a property on one side means renaming it on the other. Only interfaces are declared
 * here; no computation is done in this file.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
	/// <summary>
	/// Schnittelle für Erbschaftsteuermodul
	/// </summary>
	public interface IBeg13abUnternehmensVermEUGmbHInput
	{	
		/// <summary>
		/// Both enum types come from the Basis namespaces imported above. The two switches below
		/// are plain bools, so they always hold true or false and have no unanswered state.
		/// </summary>
		ArtGegenstand ArtZuBewertendesUnternehmen { get; set; }
		ArtUnternehmen Rechtsform { get; set; }
		bool IsBeteiligungAnNachgeordnetenGesellschaften { get; set; }
		bool IsVermHauptzweckDerTaetigkeit { get; set; }
		/// <summary>
		/// Amounts are nullable decimals throughout, so null stays distinct from an entered zero.
		/// In C#, adding a null decimal? to a number gives null, so any total over these members
		/// has to handle nulls explicitly.
		/// </summary>
		decimal? GemeinerWertDesBetriebsVerm { get; set; }
		decimal? GemeinerWertDesSBV { get; set; }
		decimal? GemeinerWertDerAnteileAnDerKapGes { get; set; }
		decimal? KapitalkontenDerSteuerbilanz { get; set; }
		decimal? KapitalkontoDesGesellschafters { get; set; }
		/// <summary>
		/// The share is a whole-number fraction, e.g. AnteilZaehler 1 and AnteilNenner 4 for a
		/// quarter. Both are non-nullable ints, and the contract keeps no range or missing state
		/// for them.
		/// </summary>
		int AnteilZaehler { get; set; }
		int AnteilNenner { get; set; }
		/// <summary>
		/// From here the amounts come in families: a base name, the same name with JueV, with SBV
		/// and with SBV_JuVV, plus JuFm entries for the finance items. A new item needs a member in
		/// every family it belongs to.
		/// </summary>
		decimal? DrittenZurNutzungUeberlasseneGrundstuecke { get; set; }
		decimal? AnteileAnKapGes { get; set; }
		decimal? Kunstgegenstaende { get; set; }
		decimal? Wertpapiere { get; set; }
		decimal? UebrigesVerwaltVermNachgeordneterGesellschaften { get; set; }
		decimal? UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde { get; set; }
		decimal? DrittenZurNutzungUeberlasseneGrundstueckeJueV { get; set; }
		decimal? AnteileAnKapGesJueV { get; set; }
		decimal? KunstgegenstaendeJueV { get; set; }
		decimal? WertpapiereJueV { get; set; }
		decimal? VerwaltVermNachgeordneterGesellschaftenJueV { get; set; }
		decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV { get; set; }
		decimal? Zahlungsmittel { get; set; }
		decimal? FinanzmittelNachgeordneterGesellschaften { get; set; }
		decimal? ForderungenGegenueberNachgeordnetenGesellschaften { get; set; }
		decimal? FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden { get; set; }
		decimal? EingelegteFinanzmittelJuFm { get; set; }
		decimal? EntnommeneFinanzmittelJuFm { get; set; }
		decimal? JungeFinanzmittelNachgeordneterGesellschaftenJuFm { get; set; }
		decimal? ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm { get; set; }
		decimal? DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm { get; set; }
		decimal? InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm { get; set; }
		decimal? InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen { get; set; }
		/// <summary>
		/// Debt members stand apart from the asset families. A three-year average and further debt
		/// items are given beside the total rather than folded into it.
		/// </summary>
		decimal? SchuldenDesBetriebs { get; set; }
		decimal? DurchschnittlicherSchuldenstandLetzte3Jahre { get; set; }
		decimal? DavonDurchBetriebstaetigkeitVeranlasst { get; set; }
		decimal? WirtschaftlichNichtBelastendeSchulden { get; set; }
		decimal? SchuldenNachgeordneterGesellschaften { get; set; }
		decimal? SchuldenGegenueberNachgeordnetenGesellschaften { get; set; }
		decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV { get; set; }
		decimal? AnteileAnKapGesSBV { get; set; }
		decimal? KunstgegenstaendeSBV { get; set; }
		decimal? WertpapiereSBV { get; set; }
		decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV { get; set; }
		decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV { get; set; }
		decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV { get; set; }
		decimal? AnteileAnKapGesSBV_JuVV { get; set; }
		decimal? KunstgegenstaendeSBV_JuVV { get; set; }
		decimal? WertpapiereSBV_JuVV { get; set; }
		decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV { get; set; }
		decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV { get; set; }
		decimal? ZahlungsmittelSBV { get; set; }
		decimal? FinanzmittelNachgeordneterGesellschaftenSBV { get; set; }
		decimal? FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV { get; set; }
		/// <summary>
		/// A plain bool sits beside the nullable SBV finance total, so the switch always has a
		/// value even when the total is null.
		/// </summary>
		bool IsFinanzmittelAnteiligUebertragen { get; set; }
		decimal? GesamtfinanzmittelImSBVDesGesellschafters { get; set; }
		decimal? EingelegteFinanzmittelSBV_JuFm { get; set; }
		decimal? EntnommeneFinanzmittelSBV_JuFm { get; set; }
		decimal? JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm { get; set; }
		decimal? SchuldenSBV { get; set; }
		decimal? SchuldenNachgeordneterGesellschaftenSBV { get; set; }
		/// <summary>
		/// This is get-only, so callers cannot set it and an implementation has to derive it.
		/// </summary>
		bool IsSBVVorhanden { get; }
	}
	
	/// <summary>
	/// Schnittstelle für Erbschaftsteuer
	/// </summary>
	public interface IBeg13abUnternehmensVermEUGmbHOutput
	{	
		/// <summary>
		/// This is the only result member. Null lets an implementation report that no amount was
		/// produced, as distinct from a zero.
		/// </summary>
		decimal? BeguenstigtesVermoegen { get; set; }
	}
	
	/// <summary>
	/// Schnittstelle für Erbschaftsteuer
	/// </summary>
	public interface IBeg13abUnternehmensVermEUGmbHSteuerungsdaten
	{	
		/// <summary>
		/// This is the one text member; every other control member is a bool.
		/// </summary>
		string BezeichnungGemeinerWertDesBetriebsvermoegens { get; set; }
		/// <summary>
		/// Flags come as Visible, ReadOnly, Mandatory and Enabled and are named after input
		/// properties, e.g. IsAnteilZaehlerMandatory for AnteilZaehler. They are independent bools,
		/// so nothing here stops a field from being flagged mandatory and read-only at once.
		/// </summary>
		bool IsGemeinerWertDesBetriebsVermReadOnly { get; set; }
		bool IsGemeinerWertDesBetriebsVermMandatory { get; set; }
		bool IsKapitalkontenDerSteuerbilanzVisible { get; set; }
		bool IsKapitalkontoDesGesellschaftersVisible { get; set; }
		bool IsGemeinerWertDerAnteileAnDerKapGesVisible { get; set; }
		bool IsGemeinerWertDesSBV_Visible { get; set; }
		/// <summary>
		/// The share fields get all three kinds of flag, separately for numerator and denominator,
		/// so the two can be hidden, locked or required independently.
		/// </summary>
		bool IsAnteilZaehlerVisible { get; set; }
		bool IsAnteilNennerVisible { get; set; }
		bool IsAnteilZaehlerReadOnly { get; set; }
		bool IsAnteilNennerReadOnly { get; set; }
		bool IsAnteilZaehlerMandatory { get; set; }
		bool IsAnteilNennerMandatory { get; set; }
		/// <summary>
		/// The flags from here down to the SBV group match the input amounts with
		/// NachgeordneteGesellschaften in their names, so each of those rows can be shown or hidden
		/// on its own.
		/// </summary>
		bool IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible { get; set; }
		bool IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible { get; set; }
		bool IsForderungenGegenueberNachgeordnetenGesellschaftenVisible { get; set; }
		bool IsFinanzmittelNachgeordneterGesellschaftenVisible { get; set; }
		bool IsJungeFinanzmittelNachgeordneterGesellschaftenVisible { get; set; }
		bool IsSchuldenNachgeordneterGesellschaftenVisible { get; set; }
		bool IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible { get; set; }
		bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }
		bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible { get; set; }
		bool IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible { get; set; }
		bool IsGesamtwertFinanzmittelSBV_Enabled { get; set; }
		bool IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }
		bool IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }
		/// <summary>
		/// This switches a whole tab rather than one field. The SBV field flags above stay separate
		/// from it.
		/// </summary>
		bool IsTabSonderbetriebsvermoegenVisible { get; set; }
	}
}
