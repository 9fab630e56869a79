/*
 * Declares a static class that holds only public string constants, which serve as keys for
 * per-person values. It has no methods, no state and no required order of calls, so callers pass
 * these constants to whatever store they read from or write to. Most constants come in groups of
 * four that share a stem and end in VmVw, SatVw, VzgdVw and VzgdSatVw. Many stems also appear with
 * the location prefixes Inl, Euewr and Ausl. Nearly every value is the identifier's own name as
 * text, but a few are not, so code must use the constant rather than a hand-typed string.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// The class is static, so it cannot be instantiated. Because the members are const, the C#
    /// compiler copies each value into every assembly that references it. Changing a value
    /// therefore means rebuilding those assemblies too, or they keep using the old key.
    /// </summary>
    public static class PersZuwendBelastKeys
    {
        #region Schenkung
        /// <summary>
        /// Asset keys follow the pattern P plus location plus category plus suffix. For example,
        /// the stem InlLuf yields PInlLufVmVw, PInlLufSatVw, PInlLufVzgdVw and PInlLufVzgdSatVw.
        /// Values must stay distinct across the whole class, because two constants with the same
        /// text would read and write one and the same stored value.
        /// </summary>
        public const string PInlLufVmVw = "PInlLufVmVw";
        public const string PInlLufSatVw = "PInlLufSatVw";
        public const string PInlLufVzgdVw = "PInlLufVzgdVw";
        public const string PInlLufVzgdSatVw = "PInlLufVzgdSatVw";

        /// <summary>
        /// This is the Euewr variant of the Luf stem. Its keys differ from the Inl keys only in the
        /// prefix, so the suffix set and order are the same in every location group.
        /// </summary>
        public const string PEuewrLufVmVw = "PEuewrLufVmVw";
        public const string PEuewrLufSatVw = "PEuewrLufSatVw";
        public const string PEuewrLufVzgdVw = "PEuewrLufVzgdVw";
        public const string PEuewrLufVzgdSatVw = "PEuewrLufVzgdSatVw";

        /// <summary>
        /// The Ausl group completes the three location variants for Luf. The same Inl, Euewr and
        /// Ausl split repeats for Grund, Betrieb, NiNoAnt and NoAnt below.
        /// </summary>
        public const string PAuslLufVmVw = "PAuslLufVmVw";
        public const string PAuslLufSatVw = "PAuslLufSatVw";
        public const string PAuslLufVzgdVw = "PAuslLufVzgdVw";
        public const string PAuslLufVzgdSatVw = "PAuslLufVzgdSatVw";

        public const string PInlGrundVmVw = "PInlGrundVmVw";
        public const string PInlGrundSatVw = "PInlGrundSatVw";
        public const string PInlGrundVzgdVw = "PInlGrundVzgdVw";
        public const string PInlGrundVzgdSatVw = "PInlGrundVzgdSatVw";

        public const string PEuewrGrundVmVw = "PEuewrGrundVmVw";
        public const string PEuewrGrundSatVw = "PEuewrGrundSatVw";
        public const string PEuewrGrundVzgdVw = "PEuewrGrundVzgdVw";
        public const string PEuewrGrundVzgdSatVw = "PEuewrGrundVzgdSatVw";

        public const string PAuslGrundVmVw = "PAuslGrundVmVw";
        public const string PAuslGrundSatVw = "PAuslGrundSatVw";
        public const string PAuslGrundVzgdVw = "PAuslGrundVzgdVw";
        public const string PAuslGrundVzgdSatVw = "PAuslGrundVzgdSatVw";

        public const string PInlBetriebVmVw = "PInlBetriebVmVw";
        public const string PInlBetriebSatVw = "PInlBetriebSatVw";
        public const string PInlBetriebVzgdVw = "PInlBetriebVzgdVw";
        public const string PInlBetriebVzgdSatVw = "PInlBetriebVzgdSatVw";

        public const string PEuewrBetriebVmVw = "PEuewrBetriebVmVw";
        public const string PEuewrBetriebSatVw = "PEuewrBetriebSatVw";
        public const string PEuewrBetriebVzgdVw = "PEuewrBetriebVzgdVw";
        public const string PEuewrBetriebVzgdSatVw = "PEuewrBetriebVzgdSatVw";

        public const string PAuslBetriebVmVw = "PAuslBetriebVmVw";
        public const string PAuslBetriebSatVw = "PAuslBetriebSatVw";
        public const string PAuslBetriebVzgdVw = "PAuslBetriebVzgdVw";
        public const string PAuslBetriebVzgdSatVw = "PAuslBetriebVzgdSatVw";

        /// <summary>
        /// Abfind appears only for Betrieb and NiNoAnt, as a fourth variant next to the three
        /// locations. Luf, Grund and NoAnt have no Abfind group, so no key exists for such a
        /// combination.
        /// </summary>
        public const string PAbfindBetriebVmVw = "PAbfindBetriebVmVw";
        public const string PAbfindBetriebSatVw = "PAbfindBetriebSatVw";
        public const string PAbfindBetriebVzgdVw = "PAbfindBetriebVzgdVw";
        public const string PAbfindBetriebVzgdSatVw = "PAbfindBetriebVzgdSatVw";

        public const string PInlNiNoAntVmVw = "PInlNiNoAntVmVw";
        public const string PInlNiNoAntSatVw = "PInlNiNoAntSatVw";
        public const string PInlNiNoAntVzgdVw = "PInlNiNoAntVzgdVw";
        public const string PInlNiNoAntVzgdSatVw = "PInlNiNoAntVzgdSatVw";

        public const string PEuewrNiNoAntVmVw = "PEuewrNiNoAntVmVw";
        public const string PEuewrNiNoAntSatVw = "PEuewrNiNoAntSatVw";
        public const string PEuewrNiNoAntVzgdVw = "PEuewrNiNoAntVzgdVw";
        public const string PEuewrNiNoAntVzgdSatVw = "PEuewrNiNoAntVzgdSatVw";

        public const string PAuslNiNoAntVmVw = "PAuslNiNoAntVmVw";
        public const string PAuslNiNoAntSatVw = "PAuslNiNoAntSatVw";
        public const string PAuslNiNoAntVzgdVw = "PAuslNiNoAntVzgdVw";
        public const string PAuslNiNoAntVzgdSatVw = "PAuslNiNoAntVzgdSatVw";

        public const string PAbfindNiNoAntVmVw = "PAbfindNiNoAntVmVw";
        public const string PAbfindNiNoAntSatVw = "PAbfindNiNoAntSatVw";
        public const string PAbfindNiNoAntVzgdVw = "PAbfindNiNoAntVzgdVw";
        public const string PAbfindNiNoAntVzgdSatVw = "PAbfindNiNoAntVzgdSatVw";

        public const string PInlNoAntVmVw = "PInlNoAntVmVw";
        public const string PInlNoAntSatVw = "PInlNoAntSatVw";
        public const string PInlNoAntVzgdVw = "PInlNoAntVzgdVw";
        public const string PInlNoAntVzgdSatVw = "PInlNoAntVzgdSatVw";

        public const string PEuewrNoAntVmVw = "PEuewrNoAntVmVw";
        public const string PEuewrNoAntSatVw = "PEuewrNoAntSatVw";
        public const string PEuewrNoAntVzgdVw = "PEuewrNoAntVzgdVw";
        public const string PEuewrNoAntVzgdSatVw = "PEuewrNoAntVzgdSatVw";

        public const string PAuslNoAntVmVw = "PAuslNoAntVmVw";
        public const string PAuslNoAntSatVw = "PAuslNoAntSatVw";
        public const string PAuslNoAntVzgdVw = "PAuslNoAntVzgdVw";
        public const string PAuslNoAntVzgdSatVw = "PAuslNoAntVzgdSatVw";

        /// <summary>
        /// From here on the categories carry no location prefix. Wertpapi, Kapforder, Versicher,
        /// Renten, Zahlmit, Edelmet, Hausrat, AndBeweglKoerperlGgst, AndGgst1312 and Rechte each
        /// have exactly one group of four keys.
        /// </summary>
        public const string PWertpapiVmVw = "PWertpapiVmVw";
        public const string PWertpapiSatVw = "PWertpapiSatVw";
        public const string PWertpapiVzgdVw = "PWertpapiVzgdVw";
        public const string PWertpapiVzgdSatVw = "PWertpapiVzgdSatVw";

        public const string PKapforderVmVw = "PKapforderVmVw";
        public const string PKapforderSatVw = "PKapforderSatVw";
        public const string PKapforderVzgdVw = "PKapforderVzgdVw";
        public const string PKapforderVzgdSatVw = "PKapforderVzgdSatVw";

        public const string PVersicherVmVw = "PVersicherVmVw";
        public const string PVersicherSatVw = "PVersicherSatVw";
        public const string PVersicherVzgdVw = "PVersicherVzgdVw";
        public const string PVersicherVzgdSatVw = "PVersicherVzgdSatVw";

        public const string PRentenVmVw = "PRentenVmVw";
        public const string PRentenSatVw = "PRentenSatVw";
        public const string PRentenVzgdVw = "PRentenVzgdVw";
        public const string PRentenVzgdSatVw = "PRentenVzgdSatVw";

        public const string PZahlmitVmVw = "PZahlmitVmVw";
        public const string PZahlmitSatVw = "PZahlmitSatVw";
        public const string PZahlmitVzgdVw = "PZahlmitVzgdVw";
        public const string PZahlmitVzgdSatVw = "PZahlmitVzgdSatVw";

        public const string PEdelmetVmVw = "PEdelmetVmVw";
        public const string PEdelmetSatVw = "PEdelmetSatVw";
        public const string PEdelmetVzgdVw = "PEdelmetVzgdVw";
        public const string PEdelmetVzgdSatVw = "PEdelmetVzgdSatVw";

        public const string PHausratVmVw = "PHausratVmVw";
        public const string PHausratSatVw = "PHausratSatVw";
        public const string PHausratVzgdVw = "PHausratVzgdVw";
        public const string PHausratVzgdSatVw = "PHausratVzgdSatVw";

        public const string PAndBeweglKoerperlGgstVmVw = "PAndBeweglKoerperlGgstVmVw";
        public const string PAndBeweglKoerperlGgstSatVw = "PAndBeweglKoerperlGgstSatVw";
        public const string PAndBeweglKoerperlGgstVzgdVw = "PAndBeweglKoerperlGgstVzgdVw";
        public const string PAndBeweglKoerperlGgstVzgdSatVw = "PAndBeweglKoerperlGgstVzgdSatVw";

        /// <summary>
        /// The digits 1312 are part of the key text and must be kept verbatim. The same stem
        /// appears again among the debt keys as PSchuldAndGgst1312.
        /// </summary>
        public const string PAndGgst1312VmVw = "PAndGgst1312VmVw";
        public const string PAndGgst1312SatVw = "PAndGgst1312SatVw";
        public const string PAndGgst1312VzgdVw = "PAndGgst1312VzgdVw";
        public const string PAndGgst1312VzgdSatVw = "PAndGgst1312VzgdSatVw";

        public const string PRechteVmVw = "PRechteVmVw";
        public const string PRechteSatVw = "PRechteSatVw";
        public const string PRechteVzgdVw = "PRechteVzgdVw";
        public const string PRechteVzgdSatVw = "PRechteVzgdSatVw";

        /// <summary>
        /// The identifier has no Vm, but its value ends in SachvermaechtVmVw. A value stored under
        /// this constant is found only by that text, so the constant, not its name, gives the
        /// stored key.
        /// </summary>
        public const string PGesamtwertSachvermaechtVw = "PGesamtwertSachvermaechtVmVw";
        /// <summary>
        /// From here to the end of the first region, keys stand alone rather than in groups of
        /// four. Each names one total or single value.
        /// </summary>
        public const string PGesamtwertBegVermaechtUndAuflagenVw = "PGesamtwertBegVermaechtUndAuflagenVw";
        public const string PBegAndVermaechtVw = "PBegAndVermaechtVw";
        public const string PBegAuflagenVw = "PBegAuflagenVw";

        public const string PSonstigeErwerbeEinzelerfVw = "PSonstigeErwerbeEinzelerfVw";
        public const string PPflichtteilVw = "PPflichtteilVw";
        public const string PGueterrechtlicherZugewinnVw = "PGueterrechtlicherZugewinnVw";
        /// <summary>
        /// The three Verteilungsuebersicht keys cover only the Vzgd, Sat and VzgdSat variants.
        /// There is no VmVw key in this set.
        /// </summary>
        public const string PGesamtwertVerteilungsuebersichtVzgdVw = "PGesamtwertVerteilungsuebersichtVzgdVw";
        public const string PGesamtwertVerteilungsuebersichtSatVw = "PGesamtwertVerteilungsuebersichtSatVw";
        public const string PGesamtwertVerteilungsuebersichtVzgdSatVw = "PGesamtwertVerteilungsuebersichtVzgdSatVw";

        /// <summary>
        /// Versicher and Renten each get a separate Einzelerf key here, besides their four-key
        /// groups above, plus one combined VersicherungUndRenten key. The same category can thus be
        /// stored both within its group and as these single values, under different keys.
        /// </summary>
        public const string PVersicherEinzelerfVw = "PVersicherEinzelerfVw";
        public const string PVersicherungUndRentenEinzelerfVw = "PVersicherungUndRentenEinzelerfVw";
        public const string PRentenEinzelerfVw = "PRentenEinzelerfVw";
        public const string PGesamtzuwendungAusserhalbDesNachlassesVw = "PGesamtzuwendungAusserhalbDesNachlassesVw";

        /// <summary>
        /// This is the last key of the first region; the keys after it belong to the nested regions
        /// that follow.
        /// </summary>
        public const string PGesamtwertBesondereErwerbeVw = "PGesamtwertBesondereErwerbeVw";
        #endregion

        #region vorweggenommene Erbfolge

        #region Von Vermögen abzüglich Schulden
        /// <summary>
        /// Debt keys put Schuld in front of the asset stem, so PSchuldInlGrund pairs with
        /// PInlGrund. Only Grund, NiNoAnt and NoAnt have debt groups by location, with no Luf,
        /// Betrieb or Abfind counterpart. The fourth key of each debt group ends in VzgdSatVmVw
        /// rather than VzgdSatVw, so a debt key is not simply the asset key with Schuld inserted.
        /// </summary>
        public const string PSchuldInlGrundVmVw = "PSchuldInlGrundVmVw";
        public const string PSchuldInlGrundSatVw = "PSchuldInlGrundSatVw";
        public const string PSchuldInlGrundVzgdVw = "PSchuldInlGrundVzgdVw";
        public const string PSchuldInlGrundVzgdSatVmVw = "PSchuldInlGrundVzgdSatVmVw";

        public const string PSchuldEuewrGrundVmVw = "PSchuldEuewrGrundVmVw";
        public const string PSchuldEuewrGrundSatVw = "PSchuldEuewrGrundSatVw";
        public const string PSchuldEuewrGrundVzgdVw = "PSchuldEuewrGrundVzgdVw";
        public const string PSchuldEuewrGrundVzgdSatVmVw = "PSchuldEuewrGrundVzgdSatVmVw";

        public const string PSchuldAuslGrundVmVw = "PSchuldAuslGrundVmVw";
        public const string PSchuldAuslGrundSatVw = "PSchuldAuslGrundSatVw";
        public const string PSchuldAuslGrundVzgdVw = "PSchuldAuslGrundVzgdVw";
        public const string PSchuldAuslGrundVzgdSatVmVw = "PSchuldAuslGrundVzgdSatVmVw";

        /// <summary>
        /// The NiNoAnt debt groups keep the same three locations and the same VzgdSatVmVw ending as
        /// the Grund debt groups above.
        /// </summary>
        public const string PSchuldInlNiNoAntVmVw = "PSchuldInlNiNoAntVmVw";
        public const string PSchuldInlNiNoAntSatVw = "PSchuldInlNiNoAntSatVw";
        public const string PSchuldInlNiNoAntVzgdVw = "PSchuldInlNiNoAntVzgdVw";
        public const string PSchuldInlNiNoAntVzgdSatVmVw = "PSchuldInlNiNoAntVzgdSatVmVw";

        public const string PSchuldEuewrNiNoAntVmVw = "PSchuldEuewrNiNoAntVmVw";
        public const string PSchuldEuewrNiNoAntSatVw = "PSchuldEuewrNiNoAntSatVw";
        public const string PSchuldEuewrNiNoAntVzgdVw = "PSchuldEuewrNiNoAntVzgdVw";
        public const string PSchuldEuewrNiNoAntVzgdSatVmVw = "PSchuldEuewrNiNoAntVzgdSatVmVw";

        public const string PSchuldAuslNiNoAntVmVw = "PSchuldAuslNiNoAntVmVw";
        public const string PSchuldAuslNiNoAntSatVw = "PSchuldAuslNiNoAntSatVw";
        public const string PSchuldAuslNiNoAntVzgdVw = "PSchuldAuslNiNoAntVzgdVw";
        public const string PSchuldAuslNiNoAntVzgdSatVmVw = "PSchuldAuslNiNoAntVzgdSatVmVw";

        public const string PSchuldInlNoAntVmVw = "PSchuldInlNoAntVmVw";
        public const string PSchuldInlNoAntSatVw = "PSchuldInlNoAntSatVw";
        public const string PSchuldInlNoAntVzgdVw = "PSchuldInlNoAntVzgdVw";
        public const string PSchuldInlNoAntVzgdSatVmVw = "PSchuldInlNoAntVzgdSatVmVw";

        public const string PSchuldEuewrNoAntVmVw = "PSchuldEuewrNoAntVmVw";
        public const string PSchuldEuewrNoAntSatVw = "PSchuldEuewrNoAntSatVw";
        public const string PSchuldEuewrNoAntVzgdVw = "PSchuldEuewrNoAntVzgdVw";
        public const string PSchuldEuewrNoAntVzgdSatVmVw = "PSchuldEuewrNoAntVzgdSatVmVw";

        public const string PSchuldAuslNoAntVmVw = "PSchuldAuslNoAntVmVw";
        public const string PSchuldAuslNoAntSatVw = "PSchuldAuslNoAntSatVw";
        public const string PSchuldAuslNoAntVzgdVw = "PSchuldAuslNoAntVzgdVw";
        public const string PSchuldAuslNoAntVzgdSatVmVw = "PSchuldAuslNoAntVzgdSatVmVw";
        #endregion

        #region Von Personenschulden
        /// <summary>
        /// These debt groups have no location prefix. AndBeweglKoerperlGgst and AndGgst1312 mirror
        /// the asset stems of the same name, while SonstigeSchulden has no asset counterpart in
        /// this class.
        /// </summary>
        public const string PSchuldAndBeweglKoerperlGgstVmVw = "PSchuldAndBeweglKoerperlGgstVmVw";
        public const string PSchuldAndBeweglKoerperlGgstSatVw = "PSchuldAndBeweglKoerperlGgstSatVw";
        public const string PSchuldAndBeweglKoerperlGgstVzgdVw = "PSchuldAndBeweglKoerperlGgstVzgdVw";
        public const string PSchuldAndBeweglKoerperlGgstVzgdSatVmVw = "PSchuldAndBeweglKoerperlGgstVzgdSatVmVw";

        public const string PSchuldAndGgst1312VmVw = "PSchuldAndGgst1312VmVw";
        public const string PSchuldAndGgst1312SatVw = "PSchuldAndGgst1312SatVw";
        public const string PSchuldAndGgst1312VzgdVw = "PSchuldAndGgst1312VzgdVw";
        public const string PSchuldAndGgst1312VzgdSatVmVw = "PSchuldAndGgst1312VzgdSatVmVw";

        public const string PSonstigeSchuldenVmVw = "PSonstigeSchuldenVmVw";
        public const string PSonstigeSchuldenSatVw = "PSonstigeSchuldenSatVw";
        public const string PSonstigeSchuldenVzgdVw = "PSonstigeSchuldenVzgdVw";
        public const string PSonstigeSchuldenVzgdSatVmVw = "PSonstigeSchuldenVzgdSatVmVw";
        #endregion

        #region Von sonstigen Lasten
        /// <summary>
        /// The Lasten group also uses the VzgdSatVmVw ending for its fourth key, like every
        /// four-key group in this region.
        /// </summary>
        public const string PLastenVmVw = "PLastenVmVw";
        public const string PLastenSatVw = "PLastenSatVw";
        public const string PLastenVzgdVw = "PLastenVzgdVw";
        public const string PLastenVzgdSatVmVw = "PLastenVzgdSatVmVw";

        public const string PBelAndVermaechtVw = "PBelAndVermaechtVw";
        public const string PBesondereAufwendungenVw = "PBesondereAufwendungenVw";
        /// <summary>
        /// The value PAuflageBelastVw does not match the identifier PBelAuflagenVw. Code must
        /// therefore use the constant, and the text PBelAuflagenVw is not a key defined here.
        /// </summary>
        public const string PBelAuflagenVw = "PAuflageBelastVw";
        public const string PBelVermaechtUndAuflagenVw = "PBelVermaechtUndAuflagenVw";
        #endregion

        #region Schulden aus direkter Verfuegung
        /// <summary>
        /// These five keys include both fourth-key spellings, VzgdSatVw and VzgdSatVmVw, as
        /// separate constants, so they address two different stored values. Unlike the groups
        /// above, this set also orders Vzgd before Sat and Vm.
        /// </summary>
        public const string PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw = "PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw";
        public const string PGesamtwertSchuldenAusDirekterVerfuegungSatVw = "PGesamtwertSchuldenAusDirekterVerfuegungSatVw";
        public const string PGesamtwertSchuldenAusDirekterVerfuegungVmVw = "PGesamtwertSchuldenAusDirekterVerfuegungVmVw";
        public const string PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw = "PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw";
        public const string PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw = "PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw";
        /// <summary>
        /// This is a single key next to the Gesamtwert set; its text shares no suffix with those
        /// keys, so it is a separate entry.
        /// </summary>
        public const string PNettowertDirekteVerfuegungenVw = "PNettowertDirekteVerfuegungenVw";

        public const string PErwerbAusVermaechtUndAuflagenVw = "PErwerbAusVermaechtUndAuflagenVw";
        /// <summary>
        /// PZaehler and PNenner are the only P keys without the Vw ending, so code that selects
        /// keys by that ending will skip them.
        /// </summary>
        public const string PZaehler = "PZaehler";
        public const string PNenner = "PNenner";
        public const string PAnteilAmNachlassVw = "PAnteilAmNachlassVw";
        /// <summary>
        /// This is the only key without the leading P, so code that filters or builds keys by that
        /// prefix will not include it.
        /// </summary>
        public const string NachErbquoteZuVerteilenderNachlassVw = "NachErbquoteZuVerteilenderNachlassVw";
        public const string PNettowertZuwendungenAusserhalbDesNachlassesVw = "PNettowertZuwendungenAusserhalbDesNachlassesVw";
        public const string PNettoerwerbVw = "PNettoerwerbVw";

        /// <summary>
        /// The two Zwischenwert keys differ only in the digit. They are separate entries, so a
        /// value stored under one is never returned for the other.
        /// </summary>
        public const string PZwischenwertStufe1Vw = "PZwischenwertStufe1Vw";
        public const string PZwischenwertStufe2Vw = "PZwischenwertStufe2Vw";

        #endregion
        #endregion
    }
}
