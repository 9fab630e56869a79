/*
 * Holds only compile-time string constants, grouped as a top-level class plus six nested classes,
 * with no methods, state or call order. Most entries come in pairs: a key with the upper-case
 * TXT_ERBST_ prefix whose name ends in Text, and a key with the $$ERBST_ prefix whose name ends in
 * TextValue. The nested classes instead use bare underscore-joined identifiers such as NWBEG13A_,
 * Vermoegensanfall_ or Ermittlung_26_Mio_Grenze_ entries. Because every member is const, each
 * string is copied into any assembly that references it at compile time. Changing a value
 * therefore only reaches callers after they are rebuilt, and the same literal must be kept in step
 * wherever the key is resolved.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	#pragma warning disable
	/// <summary>
	/// Sealed and given only a private constructor, so it cannot be instantiated or derived from
	/// and works purely as a namespace for constants read as ErbStTextKeys.Name. Every key is a
	/// public const string, so it is usable in attribute arguments and switch labels. Renaming an
	/// identifier breaks callers at compile time, while editing a value compiles silently and only
	/// takes effect in assemblies built afterwards.
	/// </summary>
	public sealed class ErbStTextKeys
	{
		/// <summary>
		/// First of the standard pairs. The Text key is upper-case with words joined by
		/// underscores, and the TextValue key keeps mixed case after the $$ERBST_ prefix. When
		/// adding a pair, copy both literals exactly; this class gives no mapping from one form to
		/// the other.
		/// </summary>
		public const string StichtagText = "TXT_ERBST_STICHTAG";

		public const string StichtagTextValue = "$$ERBST_Stichtag";

		/// <summary>
		/// The two strings differ only in prefix and in letter case. Nothing in the code derives
		/// one from the other, so a rename must update both literals by hand.
		/// </summary>
		public const string ErbquoteDesErwerbersAmNachlassText = "TXT_ERBST_ERBQUOTE_DES_ERWERBERS_AM_NACHLASS";

		public const string ErbquoteDesErwerbersAmNachlassTextValue = "$$ERBST_Erbquote_Des_Erwerbers_Am_Nachlass";

        /// <summary>
        /// Nachlass and Reinwert variants follow the same two-key pattern. A combined title key for
        /// both appears further down as TitelNachErbquoteZuVerteilenderNachlassReinwertText.
        /// </summary>
        public const string NachErbquoteZuVerteilenderNachlassText = "TXT_ERBST_NACH_ERBQUOTE_ZU_VERTEILENDER_NACHLASS";

		public const string NachErbquoteZuVerteilenderNachlassTextValue = "$$ERBST_Nach_Erbquote_zu_verteilender_Nachlass";

        public const string NachErbquoteZuVerteilenderReinwertText = "TXT_ERBST_NACH_ERBQUOTE_ZU_VERTEILENDER_REINWERT";

		public const string NachErbquoteZuVerteilenderReinwertTextValue = "$$ERBST_Nach_Erbquote_zu_verteilender_Reinwert";




        /// <summary>
        /// The 13a and 13d entries differ only in that letter, in both the identifiers and the
        /// strings. Keep any edit to one mirrored in the other so the pairs stay symmetric.
        /// </summary>
        public const string MitDemNennwertAbgezogeneBeschrAbziehbSchulden13aText = "TXT_ERBST_MIT_DEM_NENNWERT_ABGEZOGENE_BESCHR_ABZIEHB_SCHULDEN13A";

		public const string MitDemNennwertAbgezogeneBeschrAbziehbSchulden13aTextValue = "$$ERBST_Mit_Dem_Nennwert_Abgezogene_Beschr_Abziehb_Schulden13a";

        public const string MitDemNennwertAbgezogeneBeschrAbziehbSchulden13dText = "TXT_ERBST_MIT_DEM_NENNWERT_ABGEZOGENE_BESCHR_ABZIEHB_SCHULDEN13D";

		public const string MitDemNennwertAbgezogeneBeschrAbziehbSchulden13dTextValue = "$$ERBST_Mit_Dem_Nennwert_Abgezogene_Beschr_Abziehb_Schulden13d";

        /// <summary>
        /// Identifiers and strings both spell the umlaut as ue. All keys in this class are plain
        /// ASCII, which keeps them stable across file encodings.
        /// </summary>
        public const string AbgezogenePflichtteilsanspruecheText = "TXT_ERBST_ABGEZOGENE_PFLICHTTEILSANSPRUECHE";

		public const string AbgezogenePflichtteilsanspruecheTextValue = "$$ERBST_Abgezogene_Pflichtteilsansprueche";

        /// <summary>
        /// The value key writes the lower-case word "die" inside an otherwise capitalised name.
        /// Such spellings are part of the key and must be reproduced exactly wherever the key is
        /// used.
        /// </summary>
        public const string UebernahmeInDieSteuerberechnungText = "TXT_ERBST_UEBERNAHME_IN_DIE_STEUERBERECHNUNG";

		public const string UebernahmeInDieSteuerberechnungTextValue = "$$ERBST_Uebernahme_In_die_Steuerberechnung";

		/// <summary>
		/// A plain pair. Nothing in this class links it to the Erbquote or Reinwert pairs above
		/// except the shared prefixes.
		/// </summary>
		public const string UebernommenerAnteilAmReinwertText = "TXT_ERBST_UEBERNOMMENER_ANTEIL_AM_REINWERT";

		public const string UebernommenerAnteilAmReinwertTextValue = "$$ERBST_Uebernommener_Anteil_Am_Reinwert";

        /// <summary>
        /// The identifiers abbreviate "BeschrAbziehb", but both strings spell out
        /// BESCHRAENKT_ABZIEHBARE. A text search for the abbreviated form finds the identifier,
        /// while a search for the stored key needs the long spelling. The 13c pair below follows
        /// the same scheme.
        /// </summary>
        public const string BeschrAbziehbSchuldenDesErwerbers13aErbanfallText = "TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13A_ERBANFALL";

        public const string BeschrAbziehbSchuldenDesErwerbers13aErbanfallTextValue = "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13a_Erbanfall";

        public const string BeschrAbziehbSchuldenDesErwerbers13cErbanfallText = "TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13C_ERBANFALL";

        public const string BeschrAbziehbSchuldenDesErwerbers13cErbanfallTextValue = "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13c_Erbanfall";

        /// <summary>
        /// The identifier reads "DesErwerbs", while both strings read DES_ERWERBERS and end in
        /// VERFUEG. References in code must use the identifier exactly as written here.
        /// </summary>
        public const string UebernommeneBeschraenktAbziehbareSchuldenDesErwerbs13aVerfuegText = "TXT_ERBST_UEBERNOMMENE_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13A_VERFUEG";

        public const string UebernommeneBeschraenktAbziehbareSchuldenDesErwerbs13aVerfuegTextValue = "$$ERBST_Uebernommene_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13a_Verfueg";

        /// <summary>
        /// These title and end keys use a compact stored form, PBESCHRSCHULD13A, instead of the
        /// long BESCHRAENKT_ABZIEHBARE spelling used by the pairs just above. The names mark them
        /// as the opening and closing keys of one 13a block.
        /// </summary>
        public const string BeschrAbziehbSchuldenDesErwerbers13aTitelText = "TXT_ERBST_PBESCHRSCHULD13ATITEL";

		public const string BeschrAbziehbSchuldenDesErwerbers13aTitelTextValue = "$$ERBST_PBeschrSchuld13aTitel";

        public const string BeschrAbziehbSchuldenDesErwerbers13aEndeText = "TXT_ERBST_PBESCHRSCHULD13AENDE";

		public const string BeschrAbziehbSchuldenDesErwerbers13aEndeTextValue = "$$ERBST_PBeschrSchuld13aEnde";

        /// <summary>
        /// The Grund entry has two Text keys, a plain one and a Bis20 one, with a single TextValue
        /// key shared between them. The stored Text strings also differ in prefix: PSCHULDBEG for
        /// the plain key and PBESCHRSCHULDBEG for the Bis20 key.
        /// </summary>
        public const string BeschrAbziehbSchulden13aInlGrundText = "TXT_ERBST_PSCHULDBEG13AINLGRUND";

		public const string BeschrAbziehbSchulden13aInlGrundBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AINLGRUNDBIS20";

		public const string BeschrAbziehbSchulden13aInlGrundTextValue = "$$ERBST_PSchuldBeg13aInlGrund";

		/// <summary>
		/// The Euewr counterpart repeats the Inl shape above: two Text keys sharing one TextValue
		/// key. Keep the two regions structurally identical when editing.
		/// </summary>
		public const string BeschrAbziehbSchulden13aEuewrGrundText = "TXT_ERBST_PSCHULDBEG13AEUEWRGRUND";

		public const string BeschrAbziehbSchulden13aEuewrGrundBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRGRUNDBIS20";

		public const string BeschrAbziehbSchulden13aEuewrGrundTextValue = "$$ERBST_PSchuldBeg13aEuewrGrund";

        /// <summary>
        /// NiNoAnt entries here have no Bis20 variant. The Bis20 forms for NiNoAnt and NoAnt are
        /// declared separately much further down, together with their own end key.
        /// </summary>
        public const string BeschrAbziehbSchulden13aInlNiNoAntText = "TXT_ERBST_PSCHULDBEG13AINLNINOANT";

		public const string BeschrAbziehbSchulden13aInlNiNoAntTextValue = "$$ERBST_PSchuldBeg13aInlNiNoAnt";

		public const string BeschrAbziehbSchulden13aEuewrNiNoAntText = "TXT_ERBST_PSCHULDBEG13AEUEWRNINOANT";

		public const string BeschrAbziehbSchulden13aEuewrNiNoAntTextValue = "$$ERBST_PSchuldBeg13aEuewrNiNoAnt";

        /// <summary>
        /// NoAnt mirrors NiNoAnt above, one pair for Inl and one for Euewr. The stored strings
        /// differ from the NiNoAnt ones only by the missing NI.
        /// </summary>
        public const string BeschrAbziehbSchulden13aInlNoAntText = "TXT_ERBST_PSCHULDBEG13AINLNOANT";

		public const string BeschrAbziehbSchulden13aInlNoAntTextValue = "$$ERBST_PSchuldBeg13aInlNoAnt";

		public const string BeschrAbziehbSchulden13aEuewrNoAntText = "TXT_ERBST_PSCHULDBEG13AEUEWRNOANT";

		public const string BeschrAbziehbSchulden13aEuewrNoAntTextValue = "$$ERBST_PSchuldBeg13aEuewrNoAnt";

        /// <summary>
        /// The 13d block has fewer entries than 13a: a summary pair, a title and end pair, and
        /// Grund keys for Inl and Euewr. It has no NiNoAnt or NoAnt entries.
        /// </summary>
        public const string BeschrAbziehbSchuldenDesErwerbers13dText = "TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13D";

		public const string BeschrAbziehbSchuldenDesErwerbers13dTextValue = "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13d";

        /// <summary>
        /// Title and end keys for 13d use the same compact PBESCHRSCHULD form as their 13a
        /// counterparts, with D replacing A.
        /// </summary>
        public const string BeschrAbziehbSchuldenDesErwerbers13dTitelText = "TXT_ERBST_PBESCHRSCHULD13DTITEL";

		public const string BeschrAbziehbSchuldenDesErwerbers13dTitelTextValue = "$$ERBST_PBeschrSchuld13dTitel";

        public const string BeschrAbziehbSchuldenDesErwerbers13dEndeText = "TXT_ERBST_PBESCHRSCHULD13DENDE";

		public const string BeschrAbziehbSchuldenDesErwerbers13dEndeTextValue = "$$ERBST_PBeschrSchuld13dEnde";

        /// <summary>
        /// The TextValue key that pairs with this Text key is declared after the Verfueg pair that
        /// follows. Declaration order has no effect on const values, so entries are matched by
        /// name, not by position.
        /// </summary>
        public const string BeschrAbziehbSchulden13dInlGrundText = "TXT_ERBST_PSCHULDBEG13DINLGRUND";

        /// <summary>
        /// The value key mixes case inside the name ("Beschraenkt_abziehbare_Schulden_des"), unlike
        /// the 13a Verfueg value above. Copy the exact spelling rather than deriving it from its
        /// neighbour.
        /// </summary>
        public const string UebernommeneBeschraenktAbziehbareSchulden13dVerfuegText = "TXT_ERBST_UEBERNOMMENE_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13D_VERFUEG";

        public const string UebernommeneBeschraenktAbziehbareSchulden13dVerfuegTextValue = "$$ERBST_Uebernommene_Beschraenkt_abziehbare_Schulden_des_Erwerbers_13d_Verfueg";

        public const string BeschrAbziehbSchulden13dInlGrundTextValue = "$$ERBST_PSchuldBeg13dInlGrund";

		/// <summary>
		/// Euewr Grund for 13d has a single Text key and no Bis20 variant, unlike the 13a Grund
		/// entries.
		/// </summary>
		public const string BeschrAbziehbSchulden13dEuewrGrundText = "TXT_ERBST_PSCHULDBEG13DEUEWRGRUND";

		public const string BeschrAbziehbSchulden13dEuewrGrundTextValue = "$$ERBST_PSchuldBeg13dEuewrGrund";




        /// <summary>
        /// The Text string shortens the name to REINWERTANTEIL_ERWERBER and drops "DES". Lookups
        /// must use the stored form, not one rebuilt from the identifier.
        /// </summary>
        public const string EndgueltigerReinwertanteilDesErwerbersText = "TXT_ERBST_ENDGUELTIGER_REINWERTANTEIL_ERWERBER";

		public const string EndgueltigerReinwertanteilDesErwerbersTextValue = "$$ERBST_Endgueltiger_Reinwertanteil_Erwerber";

        /// <summary>
        /// A summary pair that precedes the detailed ErwerbeAusVerfueg entries. Their own title and
        /// end keys come after the last asset line.
        /// </summary>
        public const string SonstigeErwerbeAusVerfuegungenText = "TXT_ERBST_SONSTIGE_ERWERBE_AUS_VERFUEGUNGEN";

		public const string SonstigeErwerbeAusVerfuegungenTextValue = "$$ERBST_Sonstige_Erwerbe_Aus_Verfuegungen";

        /// <summary>
        /// Every ErwerbeAusVerfueg identifier omits a P_VZGD_SAT_VM segment that appears in both of
        /// its strings, and every string ends in VERFUEG or Verfueg. The asset kinds Luf, Grund,
        /// Betrieb, NiNoAnt and NoAnt each come as an Inl, Euewr and Ausl triple, in that order.
        /// </summary>
        public const string ErwerbeAusVerfuegInlLufText = "TXT_ERBST_P_VZGD_SAT_VM_INL_LUF_VERFUEG";

		public const string ErwerbeAusVerfuegInlLufTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Inl_Luf_Verfueg";

		public const string ErwerbeAusVerfuegEuewrLufText = "TXT_ERBST_P_VZGD_SAT_VM_EUEWR_LUF_VERFUEG";

		public const string ErwerbeAusVerfuegEuewrLufTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Luf_Verfueg";

		public const string ErwerbeAusVerfuegAuslLufText = "TXT_ERBST_P_VZGD_SAT_VM_AUSL_LUF_VERFUEG";

		public const string ErwerbeAusVerfuegAuslLufTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Luf_Verfueg";

		public const string ErwerbeAusVerfuegInlGrundText = "TXT_ERBST_P_VZGD_SAT_VM_INL_GRUND_VERFUEG";

		public const string ErwerbeAusVerfuegInlGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Inl_Grund_Verfueg";

		public const string ErwerbeAusVerfuegEuewrGrundText = "TXT_ERBST_P_VZGD_SAT_VM_EUEWR_GRUND_VERFUEG";

		public const string ErwerbeAusVerfuegEuewrGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Grund_Verfueg";

		public const string ErwerbeAusVerfuegAuslGrundText = "TXT_ERBST_P_VZGD_SAT_VM_AUSL_GRUND_VERFUEG";

		public const string ErwerbeAusVerfuegAuslGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Grund_Verfueg";

		/// <summary>
		/// Betrieb adds a fourth entry, Abfindung, after its three regions. NiNoAnt does the same
		/// below, while Luf, Grund and NoAnt do not.
		/// </summary>
		public const string ErwerbeAusVerfuegInlBetriebText = "TXT_ERBST_P_VZGD_SAT_VM_INL_BETRIEB_VERFUEG";

		public const string ErwerbeAusVerfuegInlBetriebTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Inl_Betrieb_Verfueg";

		public const string ErwerbeAusVerfuegEuewrBetriebText = "TXT_ERBST_P_VZGD_SAT_VM_EUEWR_BETRIEB_VERFUEG";

		public const string ErwerbeAusVerfuegEuewrBetriebTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Euewr_Betrieb_Verfueg";

		public const string ErwerbeAusVerfuegAuslBetriebText = "TXT_ERBST_P_VZGD_SAT_VM_AUSL_BETRIEB_VERFUEG";

		public const string ErwerbeAusVerfuegAuslBetriebTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Ausl_Betrieb_Verfueg";

		public const string ErwerbeAusVerfuegAbfindungBetriebText = "TXT_ERBST_P_VZGD_SAT_VM_ABFINDUNG_BETRIEB_VERFUEG";

		public const string ErwerbeAusVerfuegAbfindungBetriebTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Abfindung_Betrieb_Verfueg";

		public const string ErwerbeAusVerfuegInlNiNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_INL_NINOANT_VERFUEG";

		public const string ErwerbeAusVerfuegInlNiNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Inl_NiNoAnt_Verfueg";

		public const string ErwerbeAusVerfuegEuewrNiNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_EUEWR_NINOANT_VERFUEG";

		public const string ErwerbeAusVerfuegEuewrNiNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Euewr_NiNoAnt_Verfueg";

		public const string ErwerbeAusVerfuegAuslNiNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_AUSL_NINOANT_VERFUEG";

		public const string ErwerbeAusVerfuegAuslNiNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Ausl_NiNoAnt_Verfueg";

		/// <summary>
		/// Abfindung appears only for Betrieb and NiNoAnt. Adding it elsewhere would mean adding
		/// new literals in both prefix styles.
		/// </summary>
		public const string ErwerbeAusVerfuegAbfindungNiNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_ABFINDUNG_NINOANT_VERFUEG";

		public const string ErwerbeAusVerfuegAbfindungNiNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Abfindung_NiNoAnt_Verfueg";

		/// <summary>
		/// NoAnt ends the regional triples. Each of its strings differs from the NiNoAnt string
		/// only by the missing NI.
		/// </summary>
		public const string ErwerbeAusVerfuegInlNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_INL_NOANT_VERFUEG";

		public const string ErwerbeAusVerfuegInlNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Inl_NoAnt_Verfueg";

		public const string ErwerbeAusVerfuegEuewrNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_EUEWR_NOANT_VERFUEG";

		public const string ErwerbeAusVerfuegEuewrNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Euewr_NoAnt_Verfueg";

		public const string ErwerbeAusVerfuegAuslNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_AUSL_NOANT_VERFUEG";

		public const string ErwerbeAusVerfuegAuslNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Ausl_NoAnt_Verfueg";

		/// <summary>
		/// From here to Rechte, each asset kind has a single pair with no regional split. The short
		/// forms such as Wertpapi, Kapforder, Versicher, Zahlmit and Edelmet are used unchanged in
		/// both identifiers and strings.
		/// </summary>
		public const string ErwerbeAusVerfuegWertpapiText = "TXT_ERBST_P_VZGD_SAT_VM_WERTPAPI_VERFUEG";

		public const string ErwerbeAusVerfuegWertpapiTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Wertpapi_Verfueg";

		public const string ErwerbeAusVerfuegKapforderText = "TXT_ERBST_P_VZGD_SAT_VM_KAPFORDER_VERFUEG";

		public const string ErwerbeAusVerfuegKapforderTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Kapforder_Verfueg";

		public const string ErwerbeAusVerfuegVersicherText = "TXT_ERBST_P_VZGD_SAT_VM_VERSICHER_VERFUEG";

		public const string ErwerbeAusVerfuegVersicherTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Versicher_Verfueg";

		public const string ErwerbeAusVerfuegRentenText = "TXT_ERBST_P_VZGD_SAT_VM_RENTEN_VERFUEG";

		public const string ErwerbeAusVerfuegRentenTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Renten_Verfueg";

		public const string ErwerbeAusVerfuegZahlmitText = "TXT_ERBST_P_VZGD_SAT_VM_ZAHLMIT_VERFUEG";

		public const string ErwerbeAusVerfuegZahlmitTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Zahlmit_Verfueg";

		public const string ErwerbeAusVerfuegEdelmetText = "TXT_ERBST_P_VZGD_SAT_VM_EDELMET_VERFUEG";

		public const string ErwerbeAusVerfuegEdelmetTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Edelmet_Verfueg";

		public const string ErwerbeAusVerfuegHausratText = "TXT_ERBST_P_VZGD_SAT_VM_HAUSRAT_VERFUEG";

		public const string ErwerbeAusVerfuegHausratTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Hausrat_Verfueg";

		/// <summary>
		/// The identifier abbreviates to AndBeweglKoerperlGgst, and the strings keep the same
		/// abbreviation split by underscores.
		/// </summary>
		public const string ErwerbeAusVerfuegAndBeweglKoerperlGgstText = "TXT_ERBST_P_VZGD_SAT_VM_AND_BEWEGL_KOERPERL_GGST_VERFUEG";

		public const string ErwerbeAusVerfuegAndBeweglKoerperlGgstTextValue = "$$ERBST_P_Vzgd_Sat_Vm_And_Bewegl_Koerperl_Ggst_Verfueg";

		/// <summary>
		/// The number 1312 is part of the key as written. It appears again in the matching debt key
		/// and in the nested 28a classes, so those spellings must stay aligned.
		/// </summary>
		public const string ErwerbeAusVerfuegAndGgst1312Text = "TXT_ERBST_P_VZGD_SAT_VM_AND_GGST_1312_VERFUEG";

		public const string ErwerbeAusVerfuegAndGgst1312TextValue = "$$ERBST_P_Vzgd_Sat_Vm_And_Ggst_1312_Verfueg";

		/// <summary>
		/// The value key writes the P_VZGD_SAT_VM segment in upper case, while its neighbours write
		/// P_Vzgd_Sat_Vm. Reproduce it exactly as declared.
		/// </summary>
		public const string ErwerbeAusVerfuegRechteText = "TXT_ERBST_P_VZGD_SAT_VM_RECHTE_VERFUEG";

		public const string ErwerbeAusVerfuegRechteTextValue = "$$ERBST_P_VZGD_SAT_VM_Rechte_Verfueg";

		/// <summary>
		/// The opening key uses a long TITEL_SONSTIGE_ERWERBE form. The closing key, named
		/// GesamtEnde, stores a P_VZGD_SAT_VM_GESAMT string instead, so the two do not share a
		/// common stem.
		/// </summary>
		public const string ErwerbeAusVerfuegGesamtTitelText = "TXT_ERBST_TITEL_SONSTIGE_ERWERBE_DES_ERWERBERS_AUS_DIREKTEN_VERFUEGUNGEN";

		public const string ErwerbeAusVerfuegGesamtTitelTextValue = "$$ERBST_Titel_Sonstige_Erwerbe_Des_Erwerbers_Aus_Direkten_Verfuegungen";

		public const string ErwerbeAusVerfuegGesamtEndeText = "TXT_ERBST_P_VZGD_SAT_VM_GESAMT_VERFUEG";

		public const string ErwerbeAusVerfuegGesamtEndeTextValue = "$$ERBST_P_VZGD_SAT_VM_Gesamt_Verfueg";

		/// <summary>
		/// The summary pair for unlimited-deduction debts from Verfuegungen. The per-asset entries
		/// after it carry the longer P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD stem in both strings.
		/// </summary>
		public const string UnbeschrAbziehbSchuldenAusVerfuegungenText = "TXT_ERBST_UNBESCHRAENKT_ABZIEHBARE_SCHULDEN_AUS_VERFUEGUNGEN";

		public const string UnbeschrAbziehbSchuldenAusVerfuegungenTextValue = "$$ERBST_Unbeschraenkt_abziehbare_Schulden_aus_Verfuegungen";

		/// <summary>
		/// Grund debts come as an Inl, Euewr and Ausl triple, matching the asset triples used for
		/// acquisitions above.
		/// </summary>
		public const string UnbeschrAbziehbSchuldInlGrundText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_GRUND";

		public const string UnbeschrAbziehbSchuldInlGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_Grund";

		public const string UnbeschrAbziehbSchuldEuewrGrundText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_GRUND";

		public const string UnbeschrAbziehbSchuldEuewrGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_Grund";

		public const string UnbeschrAbziehbSchuldAuslGrundText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_GRUND";

		public const string UnbeschrAbziehbSchuldAuslGrundTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_Grund";

		/// <summary>
		/// Inl NiNoAnt debts split three ways: VerwaltVermAb90, BeteilKl25 and NettoVerwaltVerm.
		/// Euewr uses the same three suffixes but declares BeteilKl25 last, and Ausl has a single
		/// undivided entry.
		/// </summary>
		public const string UnbeschrAbziehbSchuldInlNiNoAntVerwaltVermAb90Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_VERWALTVERM_AB90";

		public const string UnbeschrAbziehbSchuldInlNiNoAntVerwaltVermAb90TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_Verwaltverm_Ab90";

		public const string UnbeschrAbziehbSchuldInlNiNoAntBeteilKl25Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_BETEIL_KL25";

		public const string UnbeschrAbziehbSchuldInlNiNoAntBeteilKl25TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_Beteil_Kl25";

		public const string UnbeschrAbziehbSchuldInlNiNoAntNettoVerwaltVermText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_NETTOVERWALTVERM";

		public const string UnbeschrAbziehbSchuldInlNiNoAntNettoVerwaltVermTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_NettoVerwaltVerm";

		/// <summary>
		/// Some Euewr values write "Verwaltverm" and others "VerwaltVerm". The exact casing belongs
		/// to each key and must not be normalised.
		/// </summary>
		public const string UnbeschrAbziehbSchuldEuewrNiNoAntVerwaltVermAb90Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_VERWALTVERM_AB90";

		public const string UnbeschrAbziehbSchuldEuewrNiNoAntVerwaltVermAb90TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_Verwaltverm_Ab90";

		public const string UnbeschrAbziehbSchuldEuewrNiNoAntNettoVerwaltVermText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_NETTOVERWALTVERM";

		public const string UnbeschrAbziehbSchuldEuewrNiNoAntNettoVerwaltVermTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_NettoVerwaltverm";

		/// <summary>
		/// Ausl NiNoAnt has only one debt pair. The three-way split applies to Inl and Euewr only.
		/// </summary>
		public const string UnbeschrAbziehbSchuldAuslNiNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_NINOANT";

		public const string UnbeschrAbziehbSchuldAuslNiNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_NiNoAnt";

		public const string UnbeschrAbziehbSchuldEuewrNiNoAntBeteilKl25Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_BETEIL_KL25";

		public const string UnbeschrAbziehbSchuldEuewrNiNoAntBeteilKl25TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_Beteil_Kl25";

		/// <summary>
		/// NoAnt repeats the NiNoAnt split. Inl lists Ab90, BeteilKl25 and Netto, while Euewr lists
		/// Netto, Ab90 and BeteilKl25, so match entries by suffix, not by position.
		/// </summary>
		public const string UnbeschrAbziehbSchuldInlNoAntVerwaltVermAb90Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_VERWALTVERM_AB90";

		public const string UnbeschrAbziehbSchuldInlNoAntVerwaltVermAb90TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_Verwaltverm_Ab90";

		public const string UnbeschrAbziehbSchuldInlNoAntBeteilKl25Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_BETEIL_KL25";

		public const string UnbeschrAbziehbSchuldInlNoAntBeteilKl25TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_Beteil_Kl25";

		public const string UnbeschrAbziehbSchuldInlNoAntNettoVerwaltVermText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_NETTOVERWALTVERM";

		public const string UnbeschrAbziehbSchuldInlNoAntNettoVerwaltVermTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_NettoVerwaltVerm";

		public const string UnbeschrAbziehbSchuldEuewrNoAntNettoVerwaltVermText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_NETTOVERWALTVERM";

		public const string UnbeschrAbziehbSchuldEuewrNoAntNettoVerwaltVermTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_NettoVerwaltverm";

		public const string UnbeschrAbziehbSchuldEuewrNoAntVerwaltVermAb90Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_VERWALTVERM_AB90";

		public const string UnbeschrAbziehbSchuldEuewrNoAntVerwaltVermAb90TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_Verwaltverm_Ab90";

		public const string UnbeschrAbziehbSchuldEuewrNoAntBeteilKl25Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_BETEIL_KL25";

		public const string UnbeschrAbziehbSchuldEuewrNoAntBeteilKl25TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_Beteil_Kl25";

		/// <summary>
		/// Ausl NoAnt, like Ausl NiNoAnt, has one undivided debt pair.
		/// </summary>
		public const string UnbeschrAbziehbSchuldAuslNoAntText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_NOANT";

		public const string UnbeschrAbziehbSchuldAuslNoAntTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_NoAnt";

		/// <summary>
		/// Here the strings run the words together (ANDBEWEGLKOERPERLGGST, ANDGGST1312), unlike the
		/// underscored acquisition keys for the same assets.
		/// </summary>
		public const string UnbeschrAbziehbSchuldAndBeweglKoerperlGgstText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_ANDBEWEGLKOERPERLGGST";

		public const string UnbeschrAbziehbSchuldAndBeweglKoerperlGgstTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_AndBeweglKoerperlGgst";

		public const string UnbeschrAbziehbSchuldAndGgst1312Text = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_ANDGGST1312";

		public const string UnbeschrAbziehbSchuldAndGgst1312TextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_AndGgst1312";

		/// <summary>
		/// A catch-all debt pair for debts not attached to one of the asset entries above.
		/// </summary>
		public const string UnbeschrAbziehbSchuldSonstigeSchuldText = "TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_SONSTIGE_SCHULD";

		public const string UnbeschrAbziehbSchuldSonstigeSchuldTextValue = "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Sonstige_Schuld";

		/// <summary>
		/// The end pair is declared before the title pair that opens the same block. Order in the
		/// source does not matter for const fields.
		/// </summary>
		public const string UnbeschrAbziehbSchuldenAusVerfuegungenEndeText = "TXT_ERBST_UNBESCHR_ABZIEHB_SCHULDEN_AUS_VERFUEGUNGEN_ENDE";

		public const string UnbeschrAbziehbSchuldenAusVerfuegungenEndeTextValue = "$$ERBST_Unbeschr_Abziehb_Schulden_aus_Verfuegungen_Ende";

		public const string UnbeschrAbziehbSchuldenAusVerfuegungenTitelText = "TXT_ERBST_TITEL_UNBESCHR_ABZIEHBARE_SCHULDEN_DIREKTE_VERFUEGUNGEN";

		public const string UnbeschrAbziehbSchuldenAusVerfuegungenTitelTextValue = "$$ERBST_Titel_Unbeschr_Abziehbare_Schulden_Direkte_Verfuegungen";

		/// <summary>
		/// Three independent summary pairs for other acquisitions: Einzelerfassung, Versicherungen
		/// and Renten, and Auflagen.
		/// </summary>
		public const string SonstigeErwerbeEinzelerfText = "TXT_ERBST_SONSTIGE_ERWERBE_EINZELERFASSUNG";

		public const string SonstigeErwerbeEinzelerfTextValue = "$$ERBST_Sonstige_Erwerbe_Einzelerfassung";

		public const string SonstigeErwerbeVersicherungenRentenText = "TXT_ERBST_SONSTIGE_ERWERBE_VERSICHERUNGEN_RENTEN";

		public const string SonstigeErwerbeVersicherungenRentenTextValue = "$$ERBST_Sonstige_Erwerbe_Versicherungen_Renten";

		public const string SonstigeErwerbeAuflagenText = "TXT_ERBST_SONSTIGE_ERWERBE_AUFLAGEN";

		public const string SonstigeErwerbeAuflagenTextValue = "$$ERBST_Sonstige_Erwerbe_Auflagen";

		/// <summary>
		/// These two pairs differ only in the Bel versus Beg prefix, in identifiers and strings
		/// alike. A one-letter slip would silently swap them.
		/// </summary>
		public const string BelAndereVermaechtnisseText = "TXT_ERBST_BEL_ANDERE_VERMAECHTNISSE";

		public const string BelAndereVermaechtnisseTextValue = "$$ERBST_Bel_Andere_Vermaechtnisse";

		public const string BegAndereVermaechtnisseText = "TXT_ERBST_BEG_ANDERE_VERMAECHTNISSE";

		public const string BegAndereVermaechtnisseTextValue = "$$ERBST_Beg_Andere_Vermaechtnisse";

		/// <summary>
		/// The Pflichtteil pair is followed by a separate hint key about its deductibility, which
		/// the name places next to it on the printout.
		/// </summary>
		public const string GeltendGemachterPflichtteilText = "TXT_ERBST_GELTEND_GEMACHTER_PFLICHTTEIL";

		public const string GeltendGemachterPflichtteilTextValue = "$$ERBST_Geltend_Gemachter_Pflichtteil";

		public const string HinweisZurAbziehbarkeitPflichtteilText = "TXT_ERBST_HINWEISZURABZIEHBARKEITPFLICHTTEIL";

        public const string HinweisZurAbziehbarkeitPflichtteilTextValue = "$$ERBST_HinweisZurAbziehbarkeitPflichtteil";

        /// <summary>
        /// A standalone pair. Both strings spell out BESONDERE_AUFWENDUNGEN in full.
        /// </summary>
        public const string BesondereAufwendungenText = "TXT_ERBST_BESONDERE_AUFWENDUNGEN";

        public const string BesondereAufwendungenTextValue = "$$ERBST_Besondere_Aufwendungen";

        /// <summary>
        /// Three deduction pairs: payable charges, burdens from Auflagen, and the deductible
        /// Pflichtteil burden. The last one abbreviates "Abziehb" in both its strings.
        /// </summary>
        public const string ZuZahlendeLastenText = "TXT_ERBST_ZU_ZAHLENDE_LASTEN";

		public const string ZuZahlendeLastenTextValue = "$$ERBST_Zu_Zahlende_Lasten";

		public const string AuflagenBelastungText = "TXT_ERBST_AUFLAGEN_BELASTUNG";

		public const string AuflagenBelastungTextValue = "$$ERBST_Auflagen_Belastung";

		public const string AbziehbPflichtteilslastText = "TXT_ERBST_ABZIEHB_PFLICHTTEILSLAST";

		public const string AbziehbPflichtteilslastTextValue = "$$ERBST_Abziehb_Pflichtteilslast";

        /// <summary>
        /// The identifier abbreviates Steuerfr, while both strings spell out STEUERFREIER.
        /// </summary>
        public const string SteuerfrZugewinnausgleichText = "TXT_ERBST_STEUERFREIER_ZUGEWINNAUSGLEICH";

        public const string SteuerfrZugewinnausgleichTextValue = "$$ERBST_Steuerfreier_Zugewinnausgleich";

        /// <summary>
        /// SteuerwertVorerwerb and ErwerbInsgesamt are adjacent pairs with no shared block keys.
        /// </summary>
        public const string SteuerwertVorerwerbText = "TXT_ERBST_STEUERWERT_VORERWERB";

		public const string SteuerwertVorerwerbTextValue = "$$ERBST_Steuerwert_Vorerwerb";

        public const string ErwerbInsgesamtText = "TXT_ERBST_ERWERB_INSGESAMT";

		public const string ErwerbInsgesamtTextValue = "$$ERBST_Erwerb_Insgesamt";

        /// <summary>
        /// The three Freibetrag pairs differ only by the final letter a, b or c. The identifier and
        /// both strings must carry the same letter.
        /// </summary>
        public const string Freibetrag13Abs1Nr1aText = "TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1A";

		public const string Freibetrag13Abs1Nr1aTextValue = "$$ERBST_Freibetrag_13_Abs_1_Nr_1a";

		public const string Freibetrag13Abs1Nr1bText = "TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1B";

		public const string Freibetrag13Abs1Nr1bTextValue = "$$ERBST_Freibetrag_13_Abs_1_Nr_1b";

		public const string Freibetrag13Abs1Nr1cText = "TXT_ERBST_FREIBETRAG_13_ABS_1_NR_1C";

		public const string Freibetrag13Abs1Nr1cTextValue = "$$ERBST_Freibetrag_13_Abs_1_Nr_1c";

		/// <summary>
		/// This string writes ABS1_NR2 with no underscore between ABS and 1, while the three
		/// Freibetrag keys above write ABS_1_NR_1A. Keep each spelling as declared.
		/// </summary>
		public const string SonstigeFreibetraege13Abs1Nr2Text = "TXT_ERBST_SONSTIGE_FREIBETRAEGE_13_ABS1_NR2";

		public const string SonstigeFreibetraege13Abs1Nr2TextValue = "$$ERBST_Sonstige_Freibetraege_13_ABS1_NR2";

        /// <summary>
        /// The value key mixes the forms Rw and Und. A nested class further down has its own key
        /// for the same sum, Vermoegensanfall_SummeVorwegabschlaegeRwUndVerfueg.
        /// </summary>
        public const string SummeVorwegabschlaegeRwUndVerfuegText = "TXT_ERBST_SUMMEVORWEGABSCHLAEGE_RW_UND_VERFUEG";

		public const string SummeVorwegabschlaegeRwUndVerfuegTextValue = "$$ERBST_SummeVorwegabschlaege_Rw_Und_Verfueg";

        /// <summary>
        /// The attribute only tells code analysis to ignore the underscore in the identifier; the
        /// string value is unaffected. SuppressMessageAttribute is conditional on the CODE_ANALYSIS
        /// symbol, so it is not kept in builds without that symbol.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Verschonungsabschlag_13aText = "TXT_ERBST_VERSCHONUNGSABSCHLAG_13A";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Verschonungsabschlag_13aTextValue = "$$ERBST_Verschonungsabschlag_13a";

        /// <summary>
        /// The 13c pair has the same shape and the same CA1707 suppression as the 13a pair.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Verschonungsabschlag_13cText = "TXT_ERBST_VERSCHONUNGSABSCHLAG_13C";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Verschonungsabschlag_13cTextValue = "$$ERBST_Verschonungsabschlag_13c";

        /// <summary>
        /// A value key with no Text key of its own, declared right after the 13c pair. The same
        /// MitOptionAuf100Proz name reappears for the Ermittlung value further down.
        /// </summary>
        public const string Verschonungsabschlag_13cMitOptionAuf100ProzTextValue = "$$ERBST_Verschonungsabschlag_13cMitOptionAuf100Proz";

		/// <summary>
		/// The Abzugsbetrag pair is followed by a separate hint pair. In both pairs the Text string
		/// and the value string run the words together.
		/// </summary>
		public const string Abzugsbetrag13aText = "TXT_ERBST_ABZUGSBETRAG13A";

		public const string Abzugsbetrag13aTextValue = "$$ERBST_Abzugsbetrag13a";

        public const string HinweisAbzugsbetragText = "TXT_ERBST_HINWEISABZUGSBETRAG";

		public const string HinweisAbzugsbetragTextValue = "$$ERBST_HinweisAbzugsbetrag";

        /// <summary>
        /// Each Beg13a asset kind has a triple: Bis20, Gr20BisKleiner90, and an NiBeg variant of
        /// Gr20BisKleiner90. Inl comes before Euewr, and the NiBeg entries add NI to the Text
        /// string and Ni to the value string.
        /// </summary>
        public const string Beg13aInlLufVerwaltVermBis20Text = "TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20";

		public const string Beg13aInlLufVerwaltVermBis20TextValue = "$$ERBST_Beg13aInlLufVerwaltvermBis20";

		public const string Beg13aInlLufVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aInlLufVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aInlLufVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aInlLufVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AINLLUFVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aInlLufVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aInlLufVerwaltVermGr20BisKleiner90";

        /// <summary>
        /// The Euewr Bis20 value writes BIS20 in upper case, while the Inl value writes Bis20. Each
        /// key keeps its own casing.
        /// </summary>
        public const string Beg13aEuewrLufVerwaltVermBis20Text = "TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20";

		public const string Beg13aEuewrLufVerwaltVermBis20TextValue = "$$ERBST_Beg13aEuewrLufVerwaltvermBIS20";

		public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aEuewrLufVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aEuewrLufVerwaltvermGr20BisKleiner90";

        /// <summary>
        /// Grund has one pair per region and no Bis20 or Gr20 split, unlike Luf and Betrieb.
        /// </summary>
        public const string Beg13aInlGrundText = "TXT_ERBST_BEG13AINLGRUND";

		public const string Beg13aInlGrundTextValue = "$$ERBST_Beg13aInlGrund";

		public const string Beg13aEuewrGrundText = "TXT_ERBST_BEG13AEUEWRGRUND";

		public const string Beg13aEuewrGrundTextValue = "$$ERBST_Beg13aEuewrGrund";

        /// <summary>
        /// Betrieb repeats the Luf triple for Inl and then for Euewr, in the same order.
        /// </summary>
        public const string Beg13aInlBetriebVerwaltVermBis20Text = "TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20";

		public const string Beg13aInlBetriebVerwaltVermBis20TextValue = "$$ERBST_Beg13aInlBetriebVerwaltvermBis20";

		public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aInlBetriebVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aInlBetriebVerwaltvermGr20BisKleiner90";

        public const string Beg13aEuewrBetriebVerwaltVermBis20Text = "TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20";

		public const string Beg13aEuewrBetriebVerwaltVermBis20TextValue = "$$ERBST_Beg13aEuewrBetriebVerwaltvermBIS20";

		public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aEuewrBetriebVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aEuewrBetriebVerwaltvermGr20BisKleiner90";

        /// <summary>
        /// NiNoAnt repeats the same triple. The strings keep NINOANT or NiNoAnt ahead of the
        /// VerwaltVerm threshold suffix.
        /// </summary>
        public const string Beg13aInlNiNoAntVerwaltVermBis20Text = "TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20";

		public const string Beg13aInlNiNoAntVerwaltVermBis20TextValue = "$$ERBST_Beg13aInlNiNoAntVerwaltvermBis20";

		public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aInlNiNoAntVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aInlNiNoAntVerwaltvermGr20BisKleiner90";

        public const string Beg13aEuewrNiNoAntVerwaltVermBis20Text = "TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20";

		public const string Beg13aEuewrNiNoAntVerwaltVermBis20TextValue = "$$ERBST_Beg13aEuewrNiNoAntVerwaltvermBis20";

		public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aEuewrNiNoAntVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aEuewrNiNoAntVerwaltvermGr20BisKleiner90";

        /// <summary>
        /// NoAnt completes the Erbanfall side of the Beg13a keys, which the Verfueg block below
        /// mirrors entry for entry.
        /// </summary>
        public const string Beg13aInlNoAntVerwaltVermBis20Text = "TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20";

		public const string Beg13aInlNoAntVerwaltVermBis20TextValue = "$$ERBST_Beg13aInlNoAntVerwaltvermBis20";

		public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aInlNoAntVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AINLNOANTVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aInlNoAntVerwaltvermGr20BisKleiner90";

        public const string Beg13aEuewrNoAntVerwaltVermBis20Text = "TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20";

		public const string Beg13aEuewrNoAntVerwaltVermBis20TextValue = "$$ERBST_Beg13aEuewrNoAntVerwaltvermBis20";

		public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90";

		public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_Beg13aEuewrNoAntVerwaltvermGr20BisKleiner90";

		public const string NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Text = "TXT_ERBST_NIBEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90";

		public const string NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90TextValue = "$$ERBST_NiBeg13aEuewrNoAntVerwaltvermGr20BisKleiner90";

        /// <summary>
        /// The Verfueg block repeats the Erbanfall Beg13a keys above in the same order, appending
        /// VERFUEG and Verfueg. Its value strings write "VerwaltVerm" with a capital V, where
        /// several Erbanfall values write "Verwaltverm", so copying across blocks needs care.
        /// </summary>
        public const string Beg13aInlLufVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20VERFUEG";

		public const string Beg13aInlLufVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aInlLufVerwaltVermBis20Verfueg";

		public const string Beg13aInlLufVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aInlLufVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aInlLufVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aInlLufVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AINLLUFVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aInlLufVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg";

        /// <summary>
        /// The Euewr Bis20 value is written "Verwaltvermbis20" with a lower-case b, unlike the Inl
        /// Verfueg value. Reproduce it exactly.
        /// </summary>
        public const string Beg13aEuewrLufVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20VERFUEG";

		public const string Beg13aEuewrLufVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aEuewrLufVerwaltVermbis20Verfueg";

		public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg";

        /// <summary>
        /// Grund Verfueg keys mirror the single Grund pairs on the Erbanfall side.
        /// </summary>
        public const string Beg13aInlGrundVerfuegText = "TXT_ERBST_BEG13AINLGRUNDVERFUEG";

		public const string Beg13aInlGrundVerfuegTextValue = "$$ERBST_Beg13aInlGrundVerfueg";

		public const string Beg13aEuewrGrundVerfuegText = "TXT_ERBST_BEG13AEUEWRGRUNDVERFUEG";

		public const string Beg13aEuewrGrundVerfuegTextValue = "$$ERBST_Beg13aEuewrGrundVerfueg";

        /// <summary>
        /// The Betrieb Verfueg triples follow the same Inl-then-Euewr order as the Erbanfall
        /// Betrieb keys.
        /// </summary>
        public const string Beg13aInlBetriebVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20VERFUEG";

		public const string Beg13aInlBetriebVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aInlBetriebVerwaltVermBis20Verfueg";

		public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg";

        public const string Beg13aEuewrBetriebVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20VERFUEG";

		public const string Beg13aEuewrBetriebVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aEuewrBetriebVerwaltVermBIS20Verfueg";

		public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg";

        /// <summary>
        /// NiNoAnt Verfueg triples mirror the Erbanfall NiNoAnt triples one to one.
        /// </summary>
        public const string Beg13aInlNiNoAntVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20VERFUEG";

		public const string Beg13aInlNiNoAntVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aInlNiNoAntVerwaltVermBis20Verfueg";

		public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg";

        public const string Beg13aEuewrNiNoAntVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20VERFUEG";

		public const string Beg13aEuewrNiNoAntVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aEuewrNiNoAntVerwaltVermBis20Verfueg";

		public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg";

        /// <summary>
        /// NoAnt Verfueg triples close the Verfueg side of the Beg13a keys.
        /// </summary>
        public const string Beg13aInlNoAntVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20VERFUEG";

		public const string Beg13aInlNoAntVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aInlNoAntVerwaltVermBis20Verfueg";

		public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AINLNOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg";

        public const string Beg13aEuewrNoAntVerwaltVermBis20VerfuegText = "TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20VERFUEG";

		public const string Beg13aEuewrNoAntVerwaltVermBis20VerfuegTextValue = "$$ERBST_Beg13aEuewrNoAntVerwaltVermBis20Verfueg";

		public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg";

		public const string NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegText = "TXT_ERBST_NIBEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90VERFUEG";

		public const string NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegTextValue = "$$ERBST_NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg";

        /// <summary>
        /// The end key for the Verfueg block is declared here, but its title key appears further
        /// down as TitelBeg13aVermAusVerfueg. Match them by name.
        /// </summary>
        public const string EndeBeg13aVermAusVerfuegText = "TXT_ERBST_ENDEBEG13AVERMAUSVERFUEG";

		public const string EndeBeg13aVermAusVerfuegTextValue = "$$ERBST_EndeBeg13aVermAusVerfueg";

        /// <summary>
        /// Pairs for the Ermittlung headings of 13a and 13c, followed by a value-only 13c variant
        /// with the 100Proz option and a pair for the 28a check.
        /// </summary>
        public const string ErmittlungVerschonungsabschlag13aText = "TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13A";

		public const string ErmittlungVerschonungsabschlag13aTextValue = "$$ERBST_ErmittlungVerschonungsabschlag13a";

		public const string ErmittlungVerschonungsabschlag13cText = "TXT_ERBST_ERMITTLUNGVERSCHONUNGSABSCHLAG13C";

		public const string ErmittlungVerschonungsabschlag13cTextValue = "$$ERBST_ErmittlungVerschonungsabschlag13c";

        public const string ErmittlungVerschonungsabschlag13cMitOptionAuf100ProzTextValue = "$$ERBST_ErmittlungVerschonungsabschlag13cMitOptionAuf100Proz";

		/// <summary>
		/// The 28a Ermittlung pair is the only top-level entry named for 28a. Its detailed keys
		/// live in the nested classes at the end.
		/// </summary>
		public const string ErmittlungVerschonungsbedarfspruefung28aText = "TXT_ERBST_ERMITTLUNGVERSCHONUNGSBEDARFSPRUEFUNG28A";

		public const string ErmittlungVerschonungsbedarfspruefung28aTextValue = "$$ERBST_ErmittlungVerschonungsbedarfspruefung28a";

        /// <summary>
        /// A general Beg13a title comes first, followed by the Erbanfall title and end pair. The
        /// Verfueg title comes after, while the Verfueg end key sits earlier.
        /// </summary>
        public const string TitelBeg13aVermText = "TXT_ERBST_TITELBEG13AVERM";

		public const string TitelBeg13aVermTextValue = "$$ERBST_TitelBeg13aVerm";

		public const string TitelBeg13aVermAusErbanfallText = "TXT_ERBST_TITELBEG13AVERMAUSERBANFALL";

		public const string TitelBeg13aVermAusErbanfallTextValue = "$$ERBST_TitelBeg13aVermAusErbanfall";

		public const string EndeBeg13aVermAusErbanfallText = "TXT_ERBST_ENDEBEG13AVERMAUSERBANFALL";

		public const string EndeBeg13aVermAusErbanfallTextValue = "$$ERBST_EndeBeg13aVermAusErbanfall";

        public const string TitelBeg13aVermAusVerfuegText = "TXT_ERBST_TITELBEG13AVERMAUSVERFUEG";

		public const string TitelBeg13aVermAusVerfuegTextValue = "$$ERBST_TitelBeg13aVermAusVerfueg";

        /// <summary>
        /// Ermittlung and quotient keys for the 13a debt deduction. Each pair runs its words
        /// together.
        /// </summary>
        public const string ErmittlungAbzugsbetrag13aText = "TXT_ERBST_ERMITTLUNGABZUGSBETRAG13A";

		public const string ErmittlungAbzugsbetrag13aTextValue = "$$ERBST_ErmittlungAbzugsbetrag13a";

        public const string QuotientSchuldenabzug13aText = "TXT_ERBST_QUOTIENTSCHULDENABZUG13A";

		public const string QuotientSchuldenabzug13aTextValue = "$$ERBST_QuotientSchuldenabzug13a";


        /// <summary>
        /// These identifiers end in Proz and ProzValue rather than Text and TextValue. Look them up
        /// under exactly these names.
        /// </summary>
        public const string BeguenstigterNiessbrauchAnPersGes85Proz = "TXT_ERBST_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ";

		public const string BeguenstigterNiessbrauchAnPersGes85ProzValue = "$$ERBST_BeguenstigterNiessbrauchAnPersGes85Proz";

        public const string BeguenstigterNiessbrauchAnPersGes100Proz = "TXT_ERBST_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ";

		public const string BeguenstigterNiessbrauchAnPersGes100ProzValue = "$$ERBST_BeguenstigterNiessbrauchAnPersGes100Proz";




        /// <summary>
        /// The 13d keys: the Verschonungsabschlag pair, followed by Erbanfall and Verfueg titles.
        /// The stored Erbanfall title string has no TITEL segment.
        /// </summary>
        public const string Verschonungsabschlag13dText = "TXT_ERBST_VERSCHONUNGSABSCHLAG_13D";

		public const string Verschonungsabschlag13dTextValue = "$$ERBST_Verschonungsabschlag_13d";

        public const string TitelBeg13dErbanfallText = "TXT_ERBST_BEG13DERBANFALL";

		public const string TitelBeg13dErbanfallTextValue = "$$ERBST_Beg13dErbanfall";

		public const string Beg13dVerfuegText = "TXT_ERBST_BEG13DVERFUEGUNG";

		public const string Beg13dVerfuegTextValue = "$$ERBST_Beg13dVerfuegung";

        /// <summary>
        /// The 13d Ermittlung and Quotient pairs follow the 13a naming without the 13a threshold
        /// splits.
        /// </summary>
        public const string Beg13dErmittlungText = "TXT_ERBST_BEG13DERMITTLUNG";

		public const string Beg13dErmittlungTextValue = "$$ERBST_Beg13dErmittlung";

        public const string Quotient13dText = "TXT_ERBST_QUOTIENT13D";

		public const string Quotient13dTextValue = "$$ERBST_Quotient13d";



        /// <summary>
        /// The Freibetrag 16 and 17 value keys are written in upper case after $$ERBST_, as are
        /// those for SteuerpflichtigerErwerb below.
        /// </summary>
        public const string Freibetrag16Text = "TXT_ERBST_FREIBETRAG_16";

		public const string Freibetrag16TextValue = "$$ERBST_FREIBETRAG_16";

		public const string Freibetrag17Text = "TXT_ERBST_FREIBETRAG_17";

		public const string Freibetrag17TextValue = "$$ERBST_FREIBETRAG_17";

        public const string SteuerpflichtigerErwerbText = "TXT_ERBST_STEUERPFLICHTIGER_ERWERB";

		public const string SteuerpflichtigerErwerbTextValue = "$$ERBST_STEUERPFLICHTIGER_ERWERB";

        /// <summary>
        /// The summary pair for DBA exemptions. The per-asset entries after it cover only Euewr and
        /// Ausl; there is no Inl entry.
        /// </summary>
        public const string NachDBAFreigestelltesVermoegenText = "TXT_ERBST_NACH_DBA_FREIGESTELLTES_VERMOEGEN";

		public const string NachDBAFreigestelltesVermoegenTextValue = "$$ERBST_Nach_DBA_Freigestelltes_Vermoegen";

        /// <summary>
        /// BegDBA entries form a grid of Euewr and Ausl by Luf, Grund and Betrieb, with Euewr first
        /// in each asset kind.
        /// </summary>
        public const string BegDBAEuewrLufText = "TXT_ERBST_BEG_DBA_EUEWR_LUF";

		public const string BegDBAEuewrLufTextValue = "$$ERBST_Beg_DBA_Euewr_Luf";

		public const string BegDBAAuslLufText = "TXT_ERBST_BEG_DBA_AUSL_LUF";

		public const string BegDBAAuslLufTextValue = "$$ERBST_Beg_DBA_Ausl_Luf";

		public const string BegDBAEuewrGrundText = "TXT_ERBST_BEG_DBA_EUEWR_GRUND";

		public const string BegDBAEuewrGrundTextValue = "$$ERBST_Beg_DBA_Euewr_Grund";

		public const string BegDBAAuslGrundText = "TXT_ERBST_BEG_DBA_AUSL_GRUND";

		public const string BegDBAAuslGrundTextValue = "$$ERBST_Beg_DBA_Ausl_Grund";

		public const string BegDBAEuewrBetriebText = "TXT_ERBST_BEG_DBA_EUEWR_BETRIEB";

		public const string BegDBAEuewrBetriebTextValue = "$$ERBST_Beg_DBA_Euewr_Betrieb";

		public const string BegDBAAuslBetriebText = "TXT_ERBST_BEG_DBA_AUSL_BETRIEB";

		public const string BegDBAAuslBetriebTextValue = "$$ERBST_Beg_DBA_Ausl_Betrieb";

        /// <summary>
        /// SchuldBegDBA exists only for Grund, not for Luf or Betrieb.
        /// </summary>
        public const string SchuldBegDBAEuewrGrundText = "TXT_ERBST_SCHULD_BEG_DBA_EUEWR_GRUND";

		public const string SchuldBegDBAEuewrGrundTextValue = "$$ERBST_Schuld_Beg_DBA_Euewr_Grund";

		public const string SchuldBegDBAAuslGrundText = "TXT_ERBST_SCHULD_BEG_DBA_AUSL_GRUND";

		public const string SchuldBegDBAAuslGrundTextValue = "$$ERBST_Schuld_Beg_DBA_Ausl_Grund";

        /// <summary>
        /// The Verfueg DBA keys mirror the six asset entries and two debt entries above, adding the
        /// VERFUEG and Verfueg suffix.
        /// </summary>
        public const string BegDBAEuewrLufVerfuegText = "TXT_ERBST_BEG_DBA_EUEWR_LUF_VERFUEG";

		public const string BegDBAEuewrLufVerfuegTextValue = "$$ERBST_Beg_DBA_Euewr_Luf_Verfueg";

		public const string BegDBAAuslLufVerfuegText = "TXT_ERBST_BEG_DBA_AUSL_LUF_VERFUEG";

		public const string BegDBAAuslLufVerfuegTextValue = "$$ERBST_Beg_DBA_Ausl_Luf_Verfueg";

		public const string BegDBAEuewrGrundVerfuegText = "TXT_ERBST_BEG_DBA_EUEWR_GRUND_VERFUEG";

		public const string BegDBAEuewrGrundVerfuegTextValue = "$$ERBST_Beg_DBA_Euewr_Grund_Verfueg";

		public const string BegDBAAuslGrundVerfuegText = "TXT_ERBST_BEG_DBA_AUSL_GRUND_VERFUEG";

		public const string BegDBAAuslGrundVerfuegTextValue = "$$ERBST_Beg_DBA_Ausl_Grund_Verfueg";

		public const string BegDBAEuewrBetriebVerfuegText = "TXT_ERBST_BEG_DBA_EUEWR_BETRIEB_VERFUEG";

		public const string BegDBAEuewrBetriebVerfuegTextValue = "$$ERBST_Beg_DBA_Euewr_Betrieb_Verfueg";

		public const string BegDBAAuslBetriebVerfuegText = "TXT_ERBST_BEG_DBA_AUSL_BETRIEB_VERFUEG";

		public const string BegDBAAuslBetriebVerfuegTextValue = "$$ERBST_Beg_DBA_Ausl_Betrieb_Verfueg";

		public const string SchuldBegDBAEuewrGrundVerfuegText = "TXT_ERBST_SCHULD_BEG_DBA_EUEWR_GRUND_VERFUEG";

		public const string SchuldBegDBAEuewrGrundVerfuegTextValue = "$$ERBST_Schuld_Beg_DBA_Euewr_Grund_Verfueg";

		public const string SchuldBegDBAAuslGrundVerfuegText = "TXT_ERBST_SCHULD_BEG_DBA_AUSL_GRUND_VERFUEG";

		public const string SchuldBegDBAAuslGrundVerfuegTextValue = "$$ERBST_Schuld_Beg_DBA_Ausl_Grund_Verfueg";

        /// <summary>
        /// DBA block keys, named as titles, a share, a sum and an end. Two title values stay fully
        /// upper-case after $$ERBST_ while the later ones use mixed case.
        /// </summary>
        public const string DBATitelGesamtText = "TXT_ERBST_DBA_TITEL_GESAMT";

		public const string DBATitelGesamtTextValue = "$$ERBST_DBA_TITEL_GESAMT";

        public const string DBATitelVermoegenUndSchuldenReinwertText = "TXT_ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_REINWERT";

		public const string DBATitelVermoegenUndSchuldenReinwertTextValue = "$$ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_REINWERT";

        public const string DBATitelReinwertVermoegenText = "TXT_ERBST_DBA_TITEL_REINWERT_VERMOEGEN";

		public const string DBATitelReinwertVermoegenTextValue = "$$ERBST_DBA_Titel_Reinwert_Vermoegen";

		public const string DBATitelReinwertSchuldenText = "TXT_ERBST_DBA_TITEL_REINWERT_SCHULDEN";

		public const string DBATitelReinwertSchuldenTextValue = "$$ERBST_DBA_Titel_Reinwert_Schulden";

		/// <summary>
		/// The Anteil Reinwert pair sits between the Reinwert titles and the Verfueg titles,
		/// following the order the names suggest for the DBA section.
		/// </summary>
		public const string DBAAnteilReinwertText = "TXT_ERBST_DBA_ANTEIL_REINWERT";

		public const string DBAAnteilReinwertTextValue = "$$ERBST_DBA_Anteil_Reinwert";

        public const string DBATitelVermoegenUndSchuldenVerfuegText = "TXT_ERBST_DBA_TITEL_VERMOEGEN_UND_SCHULDEN_VERFUEG";

		public const string DBATitelVermoegenUndSchuldenVerfuegTextValue = "$$ERBST_DBA_Titel_Vermoegen_Und_Schulden_Verfueg";

		public const string DBATitelVermoegenVerfuegText = "TXT_ERBST_DBA_TITEL_VERMOEGEN_VERFUEG";

		public const string DBATitelVermoegenVerfuegTextValue = "$$ERBST_DBA_Titel_Vermoegen_Verfueg";

		public const string DBATitelSchuldenVerfuegText = "TXT_ERBST_DBA_TITEL_SCHULDEN_VERFUEG";

		public const string DBATitelSchuldenVerfuegTextValue = "$$ERBST_DBA_Titel_Schulden_Verfueg";

		public const string DBASummeDerVerfuegungenText = "TXT_ERBST_DBA_SUMME_DER_VERFUEGUNGEN";

		public const string DBASummeDerVerfuegungenTextValue = "$$ERBST_DBA_Summe_Der_Verfuegungen";

		public const string DBAEndeGesamtText = "TXT_ERBST_DBA_ENDE_GESAMT";

		public const string DBAEndeGesamtTextValue = "$$ERBST_DBA_Ende_Gesamt";

        /// <summary>
        /// Two pairs for the tariff rate and the rounded value of the taxable acquisition. Both
        /// value keys use lower-case words after the first.
        /// </summary>
        public const string SteuersatzNachTabelleText = "TXT_ERBST_STEUERSATZ_NACH_TABELLE";

		public const string SteuersatzNachTabelleTextValue = "$$ERBST_Steuersatz_nach_Tabelle";

		public const string WertDesSteuerpflichtigenErwerbsAbgerundetText = "TXT_ERBST_WERT_DES_STEUERPFLICHTIGEN_ERWERBS_ABGERUNDET";

		public const string WertDesSteuerpflichtigenErwerbsAbgerundetTextValue = "$$ERBST_Wert_des_steuerpflichtigen_Erwerbs_abgerundet";

        /// <summary>
        /// Haerteausgleich pairs. The Text string of the second pair repeats ERBST, reading
        /// TXT_ERBST_ERBST_NACH_HAERTEAUSGLEICH.
        /// </summary>
        public const string ErbStHaerteausgleichEndgueltigText = "TXT_ERBST_HAERTEAUSGLEICHENDGUELTIG";

        public const string ErbStHaerteausgleichEndgueltigTextValue = "$$ERBST_HaerteausgleichEndgueltig";

        public const string ErbStNachHaerteausgleichText = "TXT_ERBST_ERBST_NACH_HAERTEAUSGLEICH";

		public const string ErbStNachHaerteausgleichTextValue = "$$ERBST_ErbSt_nach_Haerteausgleich";

		/// <summary>
		/// The Vorerwerbe value key is fully upper-case, unlike the mixed-case neighbours around
		/// it.
		/// </summary>
		public const string AufVorerwerbeEntfallendeSteuerText = "TXT_ERBST_AUF_VORERWERBE_ENTFALLENDE_STEUER";

		public const string AufVorerwerbeEntfallendeSteuerTextValue = "$$ERBST_AUF_VORERWERBE_ENTFALLENDE_STEUER";

        public const string ErbStFuerWeiterenErwerbText = "TXT_ERBST_ERBST_FUER_WEITEREN_ERWERB";

		public const string ErbStFuerWeiterenErwerbTextValue = "$$ERBST_ErbSt_fuer_weiteren_Erwerb";

        /// <summary>
        /// Steuerermaessigung 27 has an ordinary pair and a CONTAINER pair, whose value is fully
        /// upper-case.
        /// </summary>
        public const string Steuerermaessigung27Text = "TXT_ERBST_STEUERERMAESSIGUNG_27";

		public const string Steuerermaessigung27TextValue = "$$ERBST_Steuerermaessigung_27";

        public const string Steuerermaessigung27ContainerText = "TXT_ERBST_STEUERERMAESSIGUNG_27_CONTAINER";

		public const string Steuerermaessigung27ContainerTextValue = "$$ERBST_STEUERERMAESSIGUNG_27_CONTAINER";

        /// <summary>
        /// The identifier abbreviates AnrechenbAusl, while both strings spell out
        /// ANRECHENBARE_AUSLAENDISCHE.
        /// </summary>
        public const string AnrechenbAuslErbStText = "TXT_ERBST_ANRECHENBARE_AUSLAENDISCHE_ERBST";

		public const string AnrechenbAuslErbStTextValue = "$$ERBST_Anrechenbare_auslaendische_ErbSt";

        /// <summary>
        /// The value key here starts with $$ErbSt_ rather than $$ERBST_. A search or filter on the
        /// usual prefix that respects case will not match it.
        /// </summary>
        public const string ErbStNachAuslErbStText = "TXT_ERBST_ERBST_NACH_AUSL_ERBST";

		public const string ErbStNachAuslErbStTextValue = "$$ErbSt_ErbSt_nach_ausl_ErbSt";

        /// <summary>
        /// A pair like the others. The shown code gives no other information about it.
        /// </summary>
        public const string XXXXXText = "TXT_ERBST_XXXXX";

		public const string XXXXXTextValue = "$$ERBST_XXXXX";

        /// <summary>
        /// Both strings repeat ERBST after the prefix, as in the other ErbSt... entries in this
        /// area.
        /// </summary>
        public const string FestzusetzendeErbStNachAuslErbStText = "TXT_ERBST_FESTZUSETZENDE_ERBST_NACH_AUSL_ERBST";

		public const string FestzusetzendeErbStNachAuslErbStTextValue = "$$ERBST_Festzusetzende_ErbSt_nach_ausl_ErbSt";

        public const string ErbStBeiVollstaendigerSofortversteuerungText = "TXT_ERBST_ERBST_BEI_VOLLSTAENDIGER_SOFORTVERSTEUERUNG";

		public const string ErbStBeiVollstaendigerSofortversteuerungTextValue = "$$ERBST_ErbSt_bei_vollstaendiger_Sofortversteuerung";

        /// <summary>
        /// The identifiers say Mindestbetrag, but the strings say MINDESTANSATZ. The Text key is
        /// followed by its value key, an end Text key with no value partner, and two alternative
        /// value keys, MitPara23 and OhnePara23.
        /// </summary>
        public const string MindestbetragAnsatzVorerwerbText = "TXT_ERBST_MINDESTANSATZ_VORERWERB";

        public const string MindestbetragAnsatzVorerwerbTextValue = "$$ERBST_Mindestansatz_Vorerwerb";

        public const string MindestbetragAnsatzVorerwerbEndeText = "TXT_ERBST_MINDESTANSATZ_VORERWERB_ENDE";

		public const string MindestansatzVorerwerbMitPara23TextValue = "$$ERBST_MindestansatzVorerwerbMitPara23";

		public const string MindestansatzVorerwerbOhnePara23TextValue = "$$ERBST_MindestansatzVorerwerbOhnePara23";

        /// <summary>
        /// The Pruefung pair stands apart from the Mindestbetrag keys above, though its strings
        /// share the MINDESTANSATZ stem.
        /// </summary>
        public const string MindestansatzPruefungText = "TXT_ERBST_MINDESTANSATZ_PRUEFUNG";

		public const string MindestansatzPruefungTextValue = "$$ERBST_Mindestansatz_Pruefung";

        /// <summary>
        /// The Hoechstbetrag keys have the same shape as the Mindestbetrag ones, but list the
        /// OhnePara23 value before MitPara23. The end Text string reads
        /// HOECHSTBETRAG_VORERWERB_ENDE, while the opening string reads HOECHSTBETRAG_ANSATZ.
        /// </summary>
        public const string HoechstbetragAnsatzVorerwerbText = "TXT_ERBST_HOECHSTBETRAG_ANSATZ";

		public const string HoechstbetragAnsatzVorerwerbTextValue = "$$ERBST_Hoechstbetrag_Ansatz";

        public const string HoechstbetragAnsatzVorerwerbeEndeText = "TXT_ERBST_HOECHSTBETRAG_VORERWERB_ENDE";

		public const string HoechstbetragAnsatzVorerwerbOhnePara23TextValue = "$$ERBST_HoechstbetragVorerwerbOhnePara23";

		public const string HoechstbetragAnsatzVorerwerbMitPara23TextValue = "$$ERBST_HoechstbetragVorerwerbMitPara23";

        /// <summary>
        /// The Renten tax pair and the pair for the tax fixed with 23 taken into account appear
        /// side by side.
        /// </summary>
        public const string SteuerAufRentenText = "TXT_ERBST_STEUER_AUF_RENTEN";

		public const string SteuerAufRentenTextValue = "$$ERBST_Steuer_Auf_Renten";

        public const string FestzusetzendeErbStUnterBeruecksichtigung23Text = "TXT_ERBST_FESTZUSETZENDE_ERBST_UNTER_BERUECKSICHTIGUNG_23";

		public const string FestzusetzendeErbStUnterBeruecksichtigung23TextValue = "$$ERBST_Festzusetzende_ErbSt_unter_Beruecksichtigung_23";

        /// <summary>
        /// One Text key with two alternative value keys, for a first rate due immediately and for a
        /// first rate due later. There is no value key with the Faelligkeit name itself.
        /// </summary>
        public const string RentenbesteuerungFaelligkeitText = "TXT_ERBST_RENTENBESTEUERUNG_FAELLIGKEIT";

		public const string RentenbesteuerungErsteRateSofortFaelligTextValue = "$$ERBST_Rentenbesteuerung_erste_Rate_sofort_faellig";

		public const string RentenbesteuerungErsteRateSpaeterFaelligTextValue = "$$ERBST_Rentenbesteuerung_erste_Rate_spaeter_faellig";

        /// <summary>
        /// A hint pair with a long name. Both strings spell out the full wording.
        /// </summary>
        public const string KapitalwertRenteVorhandenAberKeineSteuerAufRenteText = "TXT_ERBST_KAPITALWERT_RENTE_VORHANDEN_ABER_KEINE_STEUER_AUF_RENTE";

        public const string KapitalwertRenteVorhandenAberKeineSteuerAufRenteTextValue = "$$ERBST_Kapitalwert_Rente_vorhanden_aber_keine_Steuer_auf_Rente";

        /// <summary>
        /// Two hint pairs that differ only in the 26Mio and 90Mio parts of their names. Each
        /// identifier carries the CA1707 suppression because of its underscores.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_26MioText = "TXT_ERBST_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_26MIO";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_26MioTextValue = "$$ERBST_Hinweis_keine_13a_Berechnung_GroesserGleich_26Mio";

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_90MioText = "TXT_ERBST_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_90MIO";

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_90MioTextValue = "$$ERBST_Hinweis_keine_13a_Berechnung_GroesserGleich_90Mio";

        /// <summary>
        /// The combined title for the Nachlass and Reinwert pairs near the top. Its Text string
        /// ends REINWERT_UND_NACHLASS, reversing the order in the identifier.
        /// </summary>
        public const string TitelNachErbquoteZuVerteilenderNachlassReinwertText = "TXT_ERBST_TITEL_NACH_ERBQUOTE_ZU_VERTEILENDER_REINWERT_UND_NACHLASS";

        public const string TitelNachErbquoteZuVerteilenderNachlassReinwertTextValue = "$$ERBST_Titel_nach_Erbquote_zu_verteilender_Reinwert_und_Nachlass";

        /// <summary>
        /// Section title pairs for the taxable acquisition, the tax calculation and the individual
        /// calculations.
        /// </summary>
        public const string TitelBerechnungDesSteuerpflichtigenErwerbsText = "TXT_ERBST_TITEL_BERECHNUNG_DES_STEUERPFLICHTIGEN_ERWERBS";

		public const string TitelBerechnungDesSteuerpflichtigenErwerbsTextValue = "$$ERBST_Titel_Berechnung_des_steuerpflichtigen_Erwerbs";

        public const string TitelBerechnungDerErbschaftsteuerText = "TXT_ERBST_TITEL_BERECHNUNG_DER_ERBSCHAFTSTEUER";

		public const string TitelBerechnungDerErbschaftsteuerTextValue = "$$ERBST_Titel_Berechnung_der_Erbschaftsteuer";

        public const string TitelEinzelneBerechnungenText = "TXT_ERBST_TITEL_EINZELNE_BERECHNUNGEN";

        public const string TitelEinzelneBerechnungenTextValue = "$$ERBST_Titel_Einzelne_Berechnungen";

        /// <summary>
        /// A general title pair for the unmet 13a Abs8 condition, followed by separate title and
        /// end pairs for Erbanfall and Verfuegung. The general title has no end partner.
        /// </summary>
        public const string TitelVoraussetzung13aAbs8NichtErfuelltText = "TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLT";

		public const string TitelVoraussetzung13aAbs8NichtErfuelltTextValue = "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuellt";

		public const string TitelVoraussetzung13aAbs8NichtErfuelltErbanfallText = "TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL";

		public const string TitelVoraussetzung13aAbs8NichtErfuelltErbanfallTextValue = "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltErbanfall";

		public const string EndeVoraussetzung13aAbs8NichtErfuelltErbanfallText = "TXT_ERBST_ENDEVORAUSSETZUNG13AABS8NICHTERFUELLTERBANFALL";

		public const string EndeVoraussetzung13aAbs8NichtErfuelltErbanfallTextValue = "$$ERBST_EndeVoraussetzung13aAbs8NichtErfuelltErbanfall";

        public const string TitelVoraussetzung13aAbs8NichtErfuelltVerfuegungText = "TXT_ERBST_TITELVORAUSSETZUNG13AABS8NICHTERFUELLTVERFUEGUNG";

		public const string TitelVoraussetzung13aAbs8NichtErfuelltVerfuegungTextValue = "$$ERBST_TitelVoraussetzung13aAbs8NichtErfuelltVerfuegung";

		public const string EndeVoraussetzung13aAbs8NichtErfuelltVerfuegungText = "TXT_ERBST_ENDEVORAUSSETZUNG13AABS8NICHTERFUELLTVERFUEGUNG";

		public const string EndeVoraussetzung13aAbs8NichtErfuelltVerfuegungTextValue = "$$ERBST_EndeVoraussetzung13aAbs8NichtErfuelltVerfuegung";


        /// <summary>
        /// The Erbanfall pair runs its words together, while the Verfuegung pair uses underscores
        /// in both strings. The Verfuegung identifier reads 131Abs8 where its strings read 13A_ABS8
        /// and 13a_Abs8, so refer to it by the identifier exactly as written.
        /// </summary>
        public const string UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung13aAbs8ErbanfallText = "TXT_ERBST_UNBESCHRAENKTABZIEHBARESCHULDENDESERWERBERSWGNICHTERFUELLUNG13AABS8ERBANFALL";

		public const string UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung13aAbs8ErbanfallTextValue = "$$ERBST_UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung13aAbs8Erbanfall";

		public const string UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung131Abs8VerfuegungText = "TXT_ERBST_UNBESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_WG_NICHTERFUELLUNG_13A_ABS8_VERFUEGUNG";

        public const string UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung131Abs8VerfuegungTextValue = "$$ERBST_Unbeschraenkt_abziehbare_Schulden_des_Erwerbers_wg_Nichterfuellung_13a_Abs8_Verfuegung";


        /// <summary>
        /// Bis20 debt keys for NiNoAnt and NoAnt. They complement the Grund Bis20 Text keys near
        /// the top and close with their own end pair. Euewr values write EUEWR in upper case, and
        /// the Inl values end in BIS20.
        /// </summary>
        public const string BeschrAbziehbSchulden13aInlNiNoAntBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AINLNINOANTBIS20";

		public const string BeschrAbziehbSchulden13aInlNiNoAntBis20TextValue = "$$ERBST_PBeschrSchuldBeg13aInlNiNoAntBIS20";

		public const string BeschrAbziehbSchulden13aEuewrNiNoAntBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRNINOANTBIS20";

		public const string BeschrAbziehbSchulden13aEuewrNiNoAntBis20TextValue = "$$ERBST_PBeschrSchuldBeg13aEUEWRNiNoAntBis20";

        public const string BeschrAbziehbSchulden13aInlNoAntBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AINLNOANTBIS20";

		public const string BeschrAbziehbSchulden13aInlNoAntBis20TextValue = "$$ERBST_PBeschrSchuldBeg13aInlNoAntBIS20";

		public const string BeschrAbziehbSchulden13aEuewrNoAntBis20Text = "TXT_ERBST_PBESCHRSCHULDBEG13AEUEWRNOANTBIS20";

		public const string BeschrAbziehbSchulden13aEuewrNoAntBis20TextValue = "$$ERBST_PBeschrSchuldBeg13aEUEWRNoAntBis20";

        public const string BeschrAbziehbSchulden13aBis20EndeText = "TXT_ERBST_PBESCHRSCHULD13ABIS20ENDE";

		public const string BeschrAbziehbSchulden13aBis20EndeTextValue = "$$ERBST_PBeschrSchuld13aBis20Ende";

        /// <summary>
        /// The Tarifbegrenzung strings include 19A, but the Entlastungsbetrag strings drop the
        /// section number even though the identifier keeps it.
        /// </summary>
        public const string Tarifbegrenzung19aText = "TXT_ERBST_TARIFBEGRENZUNG19A";

		public const string Tarifbegrenzung19aTextValue = "$$ERBST_Tarifbegrenzung19a";

		public const string Entlastungsbetrag19aText = "TXT_ERBST_ENTLASTUNGSBETRAG";

		public const string Entlastungsbetrag19aTextValue = "$$ERBST_Entlastungsbetrag";

        /// <summary>
        /// The identifier says Angabe, while both strings say ANGABEN.
        /// </summary>
        public const string KeineAngabeZumVerwaltungsvermoegenVorhandenText = "TXT_ERBST_KEINE_ANGABEN_ZUM_VERWALTUNGSVERMOEGEN_VORHANDEN";

		public const string KeineAngabeZumVerwaltungsvermoegenVorhandenTextValue = "$$ERBST_Keine_Angaben_Zum_Verwaltungsvermoegen_Vorhanden";

        /// <summary>
        /// The Text key of this pair sits under a name without the Text suffix, and its value
        /// partner is HinweisFehlerSchuldenbefreiungTextValue. The strings say
        /// HINWEISSCHULDEN_OPTIONSVERSCHONUNG, not Schuldenbefreiung.
        /// </summary>
        public const string HinweisFehlerSchuldenbefreiung = "TXT_ERBST_HINWEISSCHULDEN_OPTIONSVERSCHONUNG";

		public const string HinweisFehlerSchuldenbefreiungTextValue = "$$ERBST_HINWEISSCHULDEN_OPTIONSVERSCHONUNG";

        /// <summary>
        /// The four hint Text keys are numbered HINWEIS1 to HINWEIS4, while their values follow a
        /// different stem, Hinweis_ErbStHinweis_TxtBSt, with the same digit. Adding a fifth means
        /// extending both numbering schemes.
        /// </summary>
        public const string Hinweis1Text = "TXT_ERBST_HINWEIS1";

		public const string Hinweis1TextValue = "$$ERBST_Hinweis_ErbStHinweis_TxtBSt1";

		public const string Hinweis2Text = "TXT_ERBST_HINWEIS2";

		public const string Hinweis2TextValue = "$$ERBST_Hinweis_ErbStHinweis_TxtBSt2";

		public const string Hinweis3Text = "TXT_ERBST_HINWEIS3";

		public const string Hinweis3TextValue = "$$ERBST_Hinweis_ErbStHinweis_TxtBSt3";

		public const string Hinweis4Text = "TXT_ERBST_HINWEIS4";

		public const string Hinweis4TextValue = "$$ERBST_Hinweis_ErbStHinweis_TxtBSt4";

        /// <summary>
        /// A standalone hint pair; the value runs its words together.
        /// </summary>
        public const string HinweisMindestfaktorText = "TXT_ERBST_HINWEISMINDESTFAKTOR";

		public const string HinweisMindestfaktorTextValue = "$$ERBST_HinweisMindestfaktor";

        /// <summary>
        /// Two top-level keys in the bare NWBEG13A_ style of the nested classes, with no TXT_ or $$
        /// prefix. The second string drops the 28a that its identifier carries.
        /// </summary>
        public const string NWBEG13A_VerfuegbaresNettoVerwAusVerfueg28a = "NWBEG13A_Verfuegbares_NettoVerm_aus_Verfueg_28a";

        public const string NWBEG13A_ZuErlassendeSteuer28a = "NWBEG13A_Zu_erlassende_Steuer";

		/// <summary>
		/// The Text string uses the TXTBST_ prefix and the value uses $$NOTIZ_, so neither matches
		/// the TXT_ERBST_ and $$ERBST_ prefixes used elsewhere in this class.
		/// </summary>
		public const string FamilienwohnheimText = "TXTBST_FAMHEIM";

		public const string FamilienwohnheimTextValue = "$$NOTIZ_VORAB_ERBST";

		/// <summary>
		/// Two person-row keys with names that do not follow the Text and TextValue pattern. The
		/// second value starts $$TXT_, so it is used under the identifier as it stands.
		/// </summary>
		public const string PersonenNeunundneunziger = "PERSONEN_ZEILEN";

		public const string PersonenZeilenname = "$$TXT_PERSONEN_ZEILE";

		/// <summary>
		/// The private constructor is the only constructor, so no instance of this class can be
		/// created.
		/// </summary>
		private ErbStTextKeys()
		{}

        /// <summary>
        /// A public nested class, with CA1034 suppressed for code analysis. Like every nested class
        /// here it is sealed, has a private constructor and holds const strings only. Its keys are
        /// plain underscore-joined words without prefix.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
		public sealed class AufteilungDerTariflichenErbSt28a
		{
			/// <summary>
			/// Three title keys sit among the item keys, one each for the check, the allocation and
			/// the share. Their order follows the printout sections their names suggest.
			/// </summary>
			public const string TitelVerschonungsbedarfspruefung28a = "Titel_Verschonungsbedarfspruefung_28a";

			public const string TitelErmittlungDerAufDasBegVermEntfallendeSteuer28a = "Titel_Ermittlung_der_auf_das_beg_Verm_entfallende_Steuer_28a";

			public const string TitelAnteilDesBegVerm28a = "Titel_Anteil_des_beg_Verm_28a";

			/// <summary>
			/// The gross Beg_Verm key is followed by two debt keys, one for Erbfall and one for
			/// Verfuegung, and then by the Netto key.
			/// </summary>
			public const string BegVerm13a28a = "Beg_Verm_13a_28a";

			public const string BeschraenktAbziehbareSchuldenWg13aErbfall28a = "Beschraenkt_abziehbare_Schulden_wg_13a_Erbfall_28a";

			public const string BeschraenktAbziehbareSchuldenWg13aVerfuegung28a = "Beschraenkt_abziehbare_Schulden_wg_13a_Verfuegung_28a";

			public const string BegVerm13aNetto28a = "Beg_Verm_13a_Netto_28a";

			/// <summary>
			/// The quotient key is followed by a title and four keys: Tarifbegrenzung, foreign tax,
			/// reduction 27, and the final share. Their names tie them to the top-level pairs of
			/// the same topics.
			/// </summary>
			public const string Aufteilungsquotient28a = "Aufteilungsquotient_28a";

			public const string TitelAufDasBegVermEntfallendeSteuer28a = "Titel_Auf_das_beg_Verm_entfallende_Steuer_28a";

			public const string Tarifbegrenzung19a28a = "Tarifbegrenzung_19a_28a";

			public const string AnrechenbareAuslaendischeErbSt28a = "Anrechenbare_Auslaendische_ErbSt_28a";

			public const string Steuerermaessigung2728a = "Steuerermaessigung_27_28a";

			public const string AufDasBegVermEntfallendeSteuer28a = "Auf_das_beg_Verm_entfallende_Steuer_28a";

			/// <summary>
			/// Private constructor, so the nested class stays a pure holder of constants.
			/// </summary>
			private AufteilungDerTariflichenErbSt28a()
			{}
		}

        /// <summary>
        /// Keys for the Rw side of the 28a net-value figures. A parallel Verfueg class follows.
        /// Every identifier and value starts with NWBEG13A_ in the same style as the two top-level
        /// NWBEG13A_ keys.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
		public sealed class Beg13aVermNettoWert28aRw
        {
            /// <summary>
            /// Three title keys open the list of assets not subject to tax. The second string
            /// spells Erbanfall in full although the identifier reads Erbfanfall.
            /// </summary>
            public const string NWBEG13A_TitelErmittlungDesVerfuegbarenVermoegens28aRw = "NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a_Rw";

            public const string NWBEG13A_TitelVerfuegbaresVermoegenAusErbfanfall28aRw = "NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Erbanfall_28a_Rw";

            public const string NWBEG13A_TitelVermDasNichtDerBesteuerungUnterliegt28aRw = "NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a_Rw";

            /// <summary>
            /// Regional triples for Luf, Grund, Betrieb, NiNoAnt and NoAnt. Identifiers switch
            /// between NiBegFaehige and NiBegFaehiges, and the strings switch between BegFaehiges
            /// and BegFaehige. Each entry keeps its own spelling.
            /// </summary>
            public const string NWBEG13A_NiBegFaehige13aInlLuf28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aEuewrLuf28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aAuslLuf28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a_Rw";

			public const string NWBEG13A_NiBegFaehige13aInlGrund28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aEuewrGrund28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aAuslGrund28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a_Rw";

            public const string NWBEG13A_NiBegFaehiges13aInlBetrieb28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBegFaehiges13aEuewrBetrieb28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBegFaehiges13aAuslBetrieb28aRw = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aInlNiNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aEuewrNiNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aAuslNiNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aInlNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aEuewrNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a_Rw";

            public const string NWBEG13A_NiBegFaehige13aAuslNoAnt28aRw = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a_Rw";

			/// <summary>
			/// Single keys for the asset kinds without regional split. The identifiers here spell
			/// the words out more fully than the matching Verfueg class does, for example
			/// Versicherungen and Zahlungsmittel.
			/// </summary>
			public const string NWBEG13A_InUndAuslaendischeWertpapiere28aRw = "NWBEG13A_In_und_auslaendische_Wertpapiere_28a_Rw";

            public const string NWBEG13A_Kapforder28aRw = "NWBEG13A_Kapforder_28a_Rw";

            public const string NWBEG13A_Versicherungen28aRw = "NWBEG13A_Versicherungen_28a_Rw";

            public const string NWBEG13A_Renten28aRw = "NWBEG13A_Renten_28a_Rw";

            public const string NWBEG13A_Zahlungsmittel28aRw = "NWBEG13A_Zahlungsmittel_28a_Rw";

            public const string NWBEG13A_Edelmetalle28aRw = "NWBEG13A_Edelmetalle_28a_Rw";

            public const string NWBEG13A_Hausrat28aRw = "NWBEG13A_Hausrat_28a_Rw";

            public const string NWBEG13A_AndereBeweglKoerperlGgSt28aRw = "NWBEG13A_Andere_bewegliche_koerperl_GgSt_28a_Rw";

            public const string NWBEG13A_AndereGgSt28aRw = "NWBEG13A_Andere_GgSt_28a_Rw";

            public const string NWBEG13A_Rechte28aRw = "NWBEG13A_Rechte_28a_Rw";

            /// <summary>
            /// The NiBeg list covers only Inl and Euewr for Luf and only Inl for Grund. The
            /// Betrieb, NiNoAnt and NoAnt entries keep full triples.
            /// </summary>
            public const string NWBEG13A_TitelNichtBegVerm28aRw = "NWBEG13A_Titel_nicht_beg_Verm_28a_Rw";

            public const string NWBEG13A_NiBeg13aInlLuf28aRw = "NWBEG13A_Ni_Beg_13a_Inl_Luf_28a_Rw";

            public const string NWBEG13A_NiBeg13aEuewrLuf28aRw = "NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a_Rw";

            /// <summary>
            /// The identifier keeps the NWBEG13A_ prefix but adds "Ant" after Grund. Reference it
            /// by that exact name; the Verfueg class repeats the same form.
            /// </summary>
            public const string NWBEG13A_NiBeg13aInlGrundAnt28aRw = "NEWBEG13A_Ni_Beg_13a_Inl_Grund_28a_Rw";

            public const string NWBEG13A_NiBeg13aInlBetrieb28aRw = "NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBeg13aEuewrBetrieb28aRw = "NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBeg13aAuslBetrieb28aRw = "NWBEG13A_Ni_Beg_13a_Ausl_Betrieb_28a_Rw";

            public const string NWBEG13A_NiBeg13aInlNiNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBeg13aEuewrNiNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBeg13aAuslNiNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Ausl_NiNoAnt_28a_Rw";

            public const string NWBEG13A_NiBeg13aInlNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a_Rw";

            public const string NWBEG13A_NiBeg13aEuewrNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a_Rw";

            public const string NWBEG13A_NiBeg13aAuslNoAnt28aRw = "NWBEG13A_Ni_Beg_13a_Ausl_NoAnt_28a_Rw";

            /// <summary>
            /// A single key for the combined total of the two lists above.
            /// </summary>
            public const string NWBEG13A_NiBegFaehiges13aVermUndNiBeg13aVerm28aRw = "NWBEG13A_Ni_begFaehiges_13a_Verm_und_ni_beg_13a_Verm_28a_Rw";

            /// <summary>
            /// The Verbindlichkeiten title is followed by three debt keys. A second title,
            /// Nachlassverbindlichkeiten, is followed by four more.
            /// </summary>
            public const string NWBEG13A_TitelVerbindlichkeiten28aRw = "NWBEG13A_Titel_Verbindlichkeiten_28a_Rw";

            public const string NWBEG13A_GegenstaendenZugeordneteSchulden28aRw = "NWBEG13A_Gegenstaenden_zugeordnete_Schulden_28a_Rw";

            public const string NWBEG13A_SonstigeSchulden28aRw = "NWBEG13A_Sonstige_Schulden_28a_Rw";

            public const string NWBEG13A_Lasten28aRw = "NWBEG13A_Lasten_28a_Rw";

            public const string NWBEG13A_TitelNachlassverbindlichkeiten28aRw = "NWBEG13A_Titel_Nachlassverbindlichkeiten_28a_Rw";

            public const string NWBEG13A_AndereVermaechtnisse28aRw = "NWBEG13A_Andere_Vermaechtnisse_28a_Rw";

            public const string NWBEG13A_Auflagen28aRw = "NWBEG13A_Auflagen_28a_Rw";

            public const string NWBEG13A_Erbfallkosten28aRw = "NWBEG13A_Erbfallkosten_28a_Rw";

            public const string NWBEG13A_GeltendeGemachtePflichtteile28aRw = "NWBEG13A_Geltend_gemachte_Pflichtteile_28a_Rw";

            /// <summary>
            /// Two total keys. The identifier for the second shortens Summe to Summ, while its
            /// string keeps Summe.
            /// </summary>
            public const string NWBEG13A_SummeVerfuegbaresVermoegen28aRw = "NWBEG13A_Summe_verfuegbares_Vermoegen_28a_Rw";

            public const string NWBEG13A_SummVerbindlichkeiten28aRw = "NWBEG13A_Summe_Verbindlichkeiten_28a_Rw";

			/// <summary>
			/// These four keys have the same strings as the last four keys of
			/// Beg13aVermNettoWert28aVerfueg, so either class's constant yields the identical key.
			/// Their values use NWBEG13a with a lower-case a.
			/// </summary>
			public const string NWBEG13A_Beg13aVerm = "NWBEG13a_Beg_13a_Verm";

			public const string NWBEG13A_BeschrAbziehbSchuldenDesErwerbers13aErbanfall = "NWBEG13a_Beschr_abziehbare_Schulden_des_Erwerbers_13a_Erbfall";

			public const string NWBEG13A_BeschrAbziehbSchuldenDesErwerbers13aVerfueg = "NWBEG13a_Beschr_abziehbare_Schulden_des_Erwerbers_13a_Verfueg";

			public const string NWBEG13A_Beg13aVermNettowert28a = "NWBEG13a_Beg_13a_Verm_Nettowert_28a";

            /// <summary>
            /// Private constructor; the class only groups constants.
            /// </summary>
            private Beg13aVermNettoWert28aRw()
			{}
        }

        /// <summary>
        /// The Verfueg counterpart of the Rw class. It adds an Ausl Luf NiBeg key, has no
        /// Nachlassverbindlichkeiten entries, and keeps debts attached to assets in a separate
        /// nested class.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
		public sealed class Beg13aVermNettoWert28aVerfueg
        {
            /// <summary>
            /// Titles mirror the Rw class, with Verfueg in place of Erbanfall and Rw.
            /// </summary>
            public const string NWBEG13A_TitelErmittlungDesVerfuegbarenVermoegens28aVerfueg = "NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a_Verfueg";

            public const string NWBEG13A_TitelVerfuegbaresVermoegenAusVerfueg28aVerfueg = "NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Verfueg_28a_Verfueg";

            public const string NWBEG13A_TitelVermDasNichtDerBesteuerungUnterliegt28aVerfueg = "NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a_Verfueg";

            /// <summary>
            /// The NiBegFaehige entries match the Rw class one to one with the suffix 28a_Verfueg.
            /// </summary>
            public const string NWBEG13A_NiBegFaehige13aInlLuf28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aEuewrLuf28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aAuslLuf28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aInlGrund28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aEuewrGrund28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aAuslGrund28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehiges13aInlBetrieb28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehiges13aEuewrBetrieb28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehiges13aAuslBetrieb28aVerfueg = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aInlNiNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aEuewrNiNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aAuslNiNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aInlNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aEuewrNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBegFaehige13aAuslNoAnt28aVerfueg = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a_Verfueg";

            /// <summary>
            /// Unlike the Rw class, these identifiers use the short forms Versicher, Zahlmit,
            /// Edelmet and AndBeweglKoerperl, and include 1312 for other assets.
            /// </summary>
            public const string NWBEG13A_InUndAuslaendischeWertpapiere28aVerfueg = "NWBEG13A_In_und_auslaendische_Wertpapiere_28a_Verfueg";

            public const string NWBEG13A_Kapforder28aVerfueg = "NWBEG13A_Kapforder_28a_Verfueg";

            public const string NWBEG13A_Versicher28aVerfueg = "NWBEG13A_Versicher_28a_Verfueg";

            public const string NWBEG13A_Renten28aVerfueg = "NWBEG13A_Renten_28a_Verfueg";

            public const string NWBEG13A_Zahlmit28aVerfueg = "NWBEG13A_Zahlmit_28a_Verfueg";

            public const string NWBEG13A_Edelmet28aVerfueg = "NWBEG13A_Edelmet_28a_Verfueg";

            public const string NWBEG13A_Hausrat28aVerfueg = "NWBEG13A_Hausrat_28a_Verfueg";

            public const string NWBEG13A_AndBeweglKoerperlGgSt28aVerfueg = "NWBEG13A_And_bewegl_koerperl_GgSt_28a_Verfueg";

            public const string NWBEG13A_AndGgSt1312_28aVerfueg = "NWBEG13A_And_GgSt_1312_28a_Verfueg";

            public const string NWBEG13A_Rechte28aVerfueg = "NWBEG13A_Rechte_28a_Verfueg";

            public const string NWBEG13A_TitelNichtBegVerm28aVerfueg = "NWBEG13A_Titel_nicht_beg_Verm_28a_Verfueg";

            /// <summary>
            /// This NiBeg list has an Ausl Luf entry that the Rw list does not have.
            /// </summary>
            public const string NWBEG13A_NiBeg13aInlLuf28aVerfueg = "NWBEG13A_Ni_Beg_13a_Inl_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aEuewrLuf28aVerfueg = "NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aAuslLuf28aVerfueg = "NWBEG13A_Ni_Beg_13a_Ausl_Luf_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aInlGrundAnt28aVerfueg = "NEWBEG13A_Ni_Beg_13a_Inl_Grund_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aInlBetrieb28aVerfueg = "NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aEuewrBetrieb28aVerfueg = "NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aAuslBetrieb28aVerfueg = "NWBEG13A_Ni_Beg_13a_Ausl_Betrieb_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aInlNiNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aEuewrNiNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aAuslNiNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Ausl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aInlNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a_Verfueg";

            public const string NWBEG13A_NiBeg13aEuewrNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a_Verfueg";

			public const string NWBEG13A_NiBeg13aAuslNoAnt28aVerfueg = "NWBEG13A_Ni_Beg_13a_Ausl_NoAnt_28a_Verfueg";

            /// <summary>
            /// Only Sonstige and Lasten follow the Verbindlichkeiten title here; the attached debts
            /// are in GegenstaendenZugeordneteSchulden28aVerfueg.
            /// </summary>
            public const string NWBEG13A_TitelVerbindlichkeiten28aVerfueg = "NWBEG13A_Titel_Verbindlichkeiten_28a_Verfueg";

            public const string NWBEG13A_SonstigeSchulden28aVerfueg = "NWBEG13A_Sonstige_Schulden_28a_Verfueg";

            public const string NWBEG13A_Lasten28aVerfueg = "NWBEG13A_Lasten_28a_Verfueg";

            /// <summary>
            /// This total's string ends 28A_Verfueg with an upper-case A, unlike the 28a used by
            /// its neighbours.
            /// </summary>
            public const string NWBEG13A_SummeVerfuegbaresVermoegen28aVerfueg = "NWBEG13A_Summe_verfuegbares_Vermoegen_28A_Verfueg";


			/// <summary>
			/// The same four strings as at the end of the Rw class, so the keys are shared between
			/// both classes.
			/// </summary>
			public const string NWBEG13A_Beg13aVerm = "NWBEG13a_Beg_13a_Verm";

			public const string NWBEG13A_BeschrAbziehbSchuldenDesErwerbers13aErbanfall = "NWBEG13a_Beschr_abziehbare_Schulden_des_Erwerbers_13a_Erbfall";

			public const string NWBEG13A_BeschrAbziehbSchuldenDesErwerbers13aVerfueg = "NWBEG13a_Beschr_abziehbare_Schulden_des_Erwerbers_13a_Verfueg";

			public const string NWBEG13A_Beg13aVermNettowert28a = "NWBEG13a_Beg_13a_Verm_Nettowert_28a";

			/// <summary>
			/// Private constructor keeps the class uninstantiable.
			/// </summary>
			private Beg13aVermNettoWert28aVerfueg()
			{}
        }

        /// <summary>
        /// Keys for debts attached to assets on the Verfueg side. Each string begins
        /// NWBEG13A_Schuld, and a title and a total key bracket the items.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
		public sealed class GegenstaendenZugeordneteSchulden28aVerfueg
        {
            public const string NWBEG13A_TitelGegenstaendenZugordneteSchuldenAusVerfueg28a = "NWBEG13A_Titel_Gegenstaenden_zugeordnete_Schulden_aus_Verfueg_28a";

            /// <summary>
            /// NiNoAnt and NoAnt triples come before Grund, the reverse of the asset order used in
            /// the net-value classes above.
            /// </summary>
            public const string NWBEG13A_SchuldInlNiNoAnt28aVerfueg = "NWBEG13A_Schuld_Inl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_SchuldEuewrNiNoAnt28aVerfueg = "NWBEG13A_Schuld_Euewr_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_SchuldAuslNiNoAnt28aVerfueg = "NWBEG13A_Schuld_Ausl_NiNoAnt_28a_Verfueg";

            public const string NWBEG13A_SchuldInlNoAnt28aVerfueg = "NWBEG13A_Schuld_Inl_NoAnt_28a_Verfueg";

            public const string NWBEG13A_SchuldEuewrNoAnt28aVerfueg = "NWBEG13A_Schuld_Euewr_NoAnt_28a_Verfueg";

            public const string NWBEG13A_SchuldAuslNoAnt28aVerfueg = "NWBEG13A_Schuld_Ausl_NoAnt_28a_Verfueg";

			public const string NWBEG13A_SchuldInlGrund28aVerfueg = "NWBEG13A_Schuld_Inl_Grund_28a_Verfueg";

            public const string NWBEG13A_SchuldEuewrGrund28aVerfueg = "NWBEG13A_Schuld_Euewr_Grund_28a_Verfueg";

            public const string NWBEG13A_SchuldAuslGrund28aVerfueg = "NWBEG13A_Schuld_Ausl_Grund_28a_Verfueg";

            /// <summary>
            /// The identifier for other assets contains 1312 followed by 100 and the 28a suffix;
            /// the digits in the string run together as 1312100_28a. Use the identifier exactly as
            /// written.
            /// </summary>
            public const string NWBEG13A_SchuldAndBeweglKoerperlGgst28aVerfueg = "NWBEG13A_Schuld_And_bewegl_koerperl_GgSt_28a_Verfueg";

            public const string NWBEG13A_SchuldAndGgst131210028aVerfueg = "NWBEG13A_Schuld_And_Ggst_1312100_28a_Verfueg";

            public const string NWBEG13A_SchuldSonstigeSchulden28aVerfueg = "NWBEG13A_Schuld_Sonstige_Schulden_28a_Verfueg";

            public const string NWBEG13A_SchuldLast28aVerfueg = "NWBEG13A_Schuld_Last_28a_Verfueg";

			/// <summary>
			/// The total key for the attached debts. Its string repeats the title string without
			/// the Titel segment.
			/// </summary>
			public const string NWBEG13A_GegenstaendenZugeordneteSchuldenAusVerfueg28a = "NWBEG13A_Gegenstaenden_zugeordnete_Schulden_aus_Verfueg_28a";

			private GegenstaendenZugeordneteSchulden28aVerfueg()
			{}
        }

        /// <summary>
        /// Every identifier and string starts with Vermoegensanfall_, including the class's own
        /// title key. The entries below are bare keys with no TXT_ or $$ prefix.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class Vermoegensanfall
        {
            public const string Vermoegensanfall_TitelVermoegensanfall = "Vermoegensanfall_Titel_Vermoegensanfall";

            /// <summary>
            /// Gesamtwert, Sachvermaechtnisse, their debts and the resulting Vermoegensanfall come
            /// first, followed by its Anteil. The Anteil identifier contains an underscore inside
            /// its name.
            /// </summary>
            public const string Vermoegensanfall_GesamtWertVermoegen = "Vermoegensanfall_Gesamtwert_Vermoegen";

            public const string Vermoegensanfall_SachvermaechtnisseGesamt = "Vermoegensanfall_Sachvermaechtnisse_gesamt";

            public const string Vermoegensanfall_SchuldSachvermaechtGesamt = "Vermoegensanfall_Schuld_Sachvermaechtnisse_gesamt";

            public const string Vermoegensanfall_Vermoegensanfall = "Vermoegensanfall_Vermoegensanfall";

            public const string Vermoegensanfall_Anteil_Vermoegensanfall = "Vermoegensanfall_Anteil_Vermoegensanfall";

            /// <summary>
            /// Debt keys for 13a from Erbfall and Verfuegungen, a 13d Rw sum, and other
            /// acquisitions from Verfuegungen, followed by the 13d Verfuegungen debt key.
            /// </summary>
            public const string Vermoegensanfall_AbzugsbetragDerSchulden13aAusErbfall = "Vermoegensanfall_Abzugsbetrag_der_Schulden_13a_aus_Erbanfall";

            public const string Vermoegensanfall_AbzugsbetragDerSchulden13aAusVerfuegungen = "Vermoegensanfall_Abzugsbetrag_der_Schulden_13a_aus_Verfuegungen";

            public const string Vermoegensanfall_SchuldBeg13dSummeRw = "Vermoegensanfall_Schuld_beg_13d_Summe_Rw";

            public const string Vermoegensanfall_SonstigeErwerbeAusVerfuegungen = "Vermoegensanfall_Sonstige_Erwerbe_aus_Verfuegungen";

            public const string Vermoegensanfall_AbzugsbetragDerSchulden13dAusVerfuegungen = "Vermoegensanfall_Abzugsbetrag_der_Schulden_13d_aus_Verfuegungen";

            /// <summary>
            /// Relief keys for 13a, 13c, the 13a Abzugsbetrag, the combined Vorwegabschlaege and
            /// 13d. Their names match the top-level pairs of the same topics.
            /// </summary>
            public const string Vermoegensanfall_Verschonungsabschlag13a = "Vermoegensanfall_Verschonungsabschlag_13a";

            public const string Vermoegensanfall_Verschonungsabschlag13c = "Vermoegensanfall_Verschonungsabschlag_13c";

            public const string Vermoegensanfall_AbzugsbetragNach13aAnsatz = "Vermoegensanfall_Abzugsbetrag_nach_13a_Ansatz";

            public const string Vermoegensanfall_SummeVorwegabschlaegeRwUndVerfueg = "Vermoegensanfall_Summe_Vorwegabschlaege_Rw_und_Verfueg";

            public const string Vermoegensanfall_Verschonungsabschlag13d = "Vermoegensanfall_Verschonungsabschlag_13d";

            /// <summary>
            /// The Freibetrag keys follow the top-level 1a, 1b, 1c and Nr2 entries. The last
            /// identifier shortens Abs to Ab, while its string keeps Abs.
            /// </summary>
            public const string Vermoegensanfall_Freibetrag13Abs1Nr1a = "Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1a";

            public const string Vermoegensanfall_Freibetrag13Abs1Nr1b = "Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1b";

            public const string Vermoegensanfall_Freibetrag13Abs1Nr1c = "Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1c";

			public const string Vermoegensanfall_SonstigeFreibetraege13Ab1Nr2 = "Vermoegensanfall_Sonstige_Freibetraege_13_Abs_1_Nr_2";

			/// <summary>
			/// Other acquisitions, unattached debts, unlimited-deduction debts from Verfuegungen,
			/// Auflagen and Vermaechtnisse, and finally the result key.
			/// </summary>
			public const string Vermoegensanfall_SonstigeErwerbe = "Vermoegensanfall_Sonstige_Erwerbe";

            public const string Vermoegensanfall_GesamtwertNiBegSchuldMitZuordnung = "Vermoegensanfall_Gesamtwert_Ni_Beg_Schuld_mit_Zuordnung";

            public const string Vermoegensanfall_UnbeschraenktAbziehbareSchuldenAusVerfuegungen = "Vermoegensanfall_Unbeschraenkt_abziehbare_Schulden_aus_Verfuegungen";

            public const string Vermoegensanfall_ErwerbeAusAuflagen = "Vermoegensanfall_Erwerbe_aus_Auflagen";

			public const string Vermoegensanfall_ErwerbeAusVermaechtnissen = "Vermoegensanfall_Erwerbe_aus_Vermaechtnissen";

			public const string Vermoegensanfall_Ergebnis_Vermoegensanfall = "Vermoegensanfall_Ergebnis_Vermoegensanfall";

			/// <summary>
			/// Private constructor, so no instance can be created.
			/// </summary>
			private Vermoegensanfall()
			{}
        }

        /// <summary>
        /// Keys for the 26 Mio Grenze figures. A main title and an Erbanfall title are followed by
        /// Gr20Kl90 and Bis20 acquisition and Vorwegabschlag pairs and a sum. The same shape
        /// repeats for Verfuegungen, and a combined Vorwegabschlaege key and a grand total close
        /// the list.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class Ermittlung_26_Mio_Grenze
        {
            public const string Ermittlung26MioGrenzeTitel = "Ermittlung_26_Mio_Grenze_Titel";

            public const string Ermittlung26MioGrenzeTitel_Erbanfall = "Ermittlung_26_Mio_Grenze_Titel_Erbanfall";

            /// <summary>
            /// On the Rw side, the Gr20Kl90 pair precedes the Bis20 pair. The Verfueg side below
            /// keeps the same order, so entries at matching positions correspond.
            /// </summary>
            public const string Ermittlung26MioGrenzeErwerbeGr20Kl90Rw = "Ermittlung_26_Mio_Grenze_Erwerbe_gr_20_kl_90_Rw";

            public const string Ermittlung26MioGrenzeVorwegabschlagGr20Kl90Rw = "Ermittlung_26_Mio_Grenze_Vorwegabschlag_gr_20_kl_90_Rw";

            public const string Ermittlung26MioGrenzeErwerbeBis20Rw = "Ermittlung_26_Mio_Grenze_Erwerbe_bis_20_Rw";

            public const string Ermittlung26MioGrenzeVorwegabschlagBis20Rw = "Ermittlung_26_Mio_Grenze_Vorwegabschlag_bis_20_Rw";

            public const string Ermittlung26MioGrenzeSummeErbanfall = "Ermittlung_26_Mio_Grenze_Summe_Erbanfall";

            public const string Ermittlung26MioGrenzeTitelVerfuegungen = "Ermittlung_26_Mio_Grenze_Titel_Verfuegungen";

            public const string Ermittlung26MioGrenzeErwerbeGr20Kl90Verfueg = "Ermittlung_26_Mio_Grenze_Erwerbe_gr_20_kl_90_Verfueg";

            public const string Ermittlung26MioGrenzeVorwegabschlagGr20Kl90Verfueg = "Ermittlung_26_Mio_Grenze_Vorwegabschlag_gr_20_kl_90_Verfueg";

            public const string Ermittlung26MioGrenzeErwerbeBis20Verfueg = "Ermittlung_26_Mio_Grenze_Erwerbe_bis_20_Verfueg";

            public const string Ermittlung26MioGrenzeVorwegabschlagBis20Verfueg = "Ermittlung_26_Mio_Grenze_Vorwegabschlag_bis_20_Verfueg";

            public const string Ermittlung26MioGrenzeSummeVerfueg = "Ermittlung_26_Mio_Grenze_Summe_Verfueg";

            /// <summary>
            /// The combined Vorwegabschlaege key sits between the Verfueg sum and the Gesamtsumme
            /// key, joining both sides.
            /// </summary>
            public const string Ermittlung26MioGrenzeVorwegabschlaegeRwUndVerfueg = "Ermittlung_26_Mio_Grenze_Vorwegabschlaege_Rw_und_Verfueg";

            public const string Ermittlung26MioGrenzeGesamtsumme = "Ermittlung_26_Mio_Grenze_Gesamtsumme";

			/// <summary>
			/// Private constructor, as in every class here, leaving the constants as the only
			/// members.
			/// </summary>
			private Ermittlung_26_Mio_Grenze()
			{}
        }
    }
}
