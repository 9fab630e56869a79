#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data {
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	///Stored Procedure Information Provider
	///</summary>
	public partial class SPInfoProvider {
		
		/// <summary>
		/// Creates the shared instance lazily. The null test means construction runs once, on the
		/// first read, and every later read returns the stored object. Identifiers assigned on that
		/// object are therefore visible to every caller that goes through this property. The getter
		/// never returns null, because a null field is replaced before the return.
		/// </summary>
		public static SPInfoProvider Provider {
			get {
				if ((_Instance == null)) {
					// Storing the new object in the field, rather than only returning it, is what
					// keeps a single instance. Without the assignment, every read would build a
					// fresh object whose identifiers would have to be assigned all over again.
					_Instance = new SPInfoProvider();
				}
				// Every call after the first returns the same reference, so a caller can keep the
				// result or read the property again and get the same object.
				return _Instance;
			}
		}
		
		/// <summary>
		/// Each record kind gets four consecutive properties in the fixed order Select, Delete,
		/// Insert, Update. For example, ZugewinnSelect, ZugewinnDelete, ZugewinnInsert and
		/// ZugewinnUpdate form the set for Zugewinn. Across the class, 69 record kinds times four
		/// operations give 276 properties. A new record kind needs all four added together, or some
		/// operations on it would have no identifier. Renaming a property breaks every reader at
		/// compile time, because readers refer to it by name.
		/// </summary>
		internal SPId ZugewinnSelect { get; private set; }
		
		internal SPId ZugewinnDelete { get; private set; }
		
		internal SPId ZugewinnInsert { get; private set; }
		
		internal SPId ZugewinnUpdate { get; private set; }
		
		internal SPId ZahlMittSelect { get; private set; }
		
		internal SPId ZahlMittDelete { get; private set; }
		
		internal SPId ZahlMittInsert { get; private set; }
		
		internal SPId ZahlMittUpdate { get; private set; }
		
		/// <summary>
		/// Record kinds run in descending, case-insensitive alphabetical order: Zugewinn, then
		/// ZahlMitt, then Werte, then Vorgang, down to BW09 at the end. For example, Werte comes
		/// before Vorgang because W sorts after V, so a new kind's quartet can be placed by name.
		/// </summary>
		internal SPId WerteSelect { get; private set; }
		
		internal SPId WerteDelete { get; private set; }
		
		internal SPId WerteInsert { get; private set; }
		
		internal SPId WerteUpdate { get; private set; }
		
		/// <summary>
		/// The getters hold no logic. A read returns exactly the value last assigned through the
		/// private setter, with no check that an identifier was ever set.
		/// </summary>
		internal SPId VorgangSelect { get; private set; }
		
		internal SPId VorgangDelete { get; private set; }
		
		internal SPId VorgangInsert { get; private set; }
		
		internal SPId VorgangUpdate { get; private set; }
		
		internal SPId VorerwerbeSelect { get; private set; }
		
		internal SPId VorerwerbeDelete { get; private set; }
		
		internal SPId VorerwerbeInsert { get; private set; }
		
		internal SPId VorerwerbeUpdate { get; private set; }
		
		/// <summary>
		/// VMZuordnung and VMVerwalt share a name prefix but are two independent quartets.
		/// Assigning one set leaves the other unchanged. VMZuordnung comes first because Z sorts
		/// after V in the descending order.
		/// </summary>
		internal SPId VMZuordnungSelect { get; private set; }
		
		internal SPId VMZuordnungDelete { get; private set; }
		
		internal SPId VMZuordnungInsert { get; private set; }
		
		internal SPId VMZuordnungUpdate { get; private set; }
		
		internal SPId VMVerwaltSelect { get; private set; }
		
		internal SPId VMVerwaltDelete { get; private set; }
		
		internal SPId VMVerwaltInsert { get; private set; }
		
		internal SPId VMVerwaltUpdate { get; private set; }
		
		internal SPId VersionSelect { get; private set; }
		
		internal SPId VersionDelete { get; private set; }
		
		internal SPId VersionInsert { get; private set; }
		
		internal SPId VersionUpdate { get; private set; }
		
		internal SPId VersichSelect { get; private set; }
		
		internal SPId VersichDelete { get; private set; }
		
		internal SPId VersichInsert { get; private set; }
		
		internal SPId VersichUpdate { get; private set; }
		
		internal SPId VermaechtnisSelect { get; private set; }
		
		internal SPId VermaechtnisDelete { get; private set; }
		
		internal SPId VermaechtnisInsert { get; private set; }
		
		internal SPId VermaechtnisUpdate { get; private set; }
		
		internal SPId StilleSelect { get; private set; }
		
		internal SPId StilleDelete { get; private set; }
		
		internal SPId StilleInsert { get; private set; }
		
		internal SPId StilleUpdate { get; private set; }
		
		internal SPId SonstWertPapSelect { get; private set; }
		
		internal SPId SonstWertPapDelete { get; private set; }
		
		internal SPId SonstWertPapInsert { get; private set; }
		
		internal SPId SonstWertPapUpdate { get; private set; }
		
		internal SPId SonstKGegenstSelect { get; private set; }
		
		internal SPId SonstKGegenstDelete { get; private set; }
		
		internal SPId SonstKGegenstInsert { get; private set; }
		
		internal SPId SonstKGegenstUpdate { get; private set; }
		
		internal SPId SonstigesSelect { get; private set; }
		
		internal SPId SonstigesDelete { get; private set; }
		
		internal SPId SonstigesInsert { get; private set; }
		
		internal SPId SonstigesUpdate { get; private set; }
		
		internal SPId SchVerpfWieNuLeiSelect { get; private set; }
		
		internal SPId SchVerpfWieNuLeiDelete { get; private set; }
		
		internal SPId SchVerpfWieNuLeiInsert { get; private set; }
		
		internal SPId SchVerpfWieNuLeiUpdate { get; private set; }
		
		internal SPId SchuldZuGgstSelect { get; private set; }
		
		internal SPId SchuldZuGgstDelete { get; private set; }
		
		internal SPId SchuldZuGgstInsert { get; private set; }
		
		internal SPId SchuldZuGgstUpdate { get; private set; }
		
		internal SPId SchuldenSelect { get; private set; }
		
		internal SPId SchuldenDelete { get; private set; }
		
		internal SPId SchuldenInsert { get; private set; }
		
		internal SPId SchuldenUpdate { get; private set; }
		
		internal SPId SchSonstErwerbSelect { get; private set; }
		
		internal SPId SchSonstErwerbDelete { get; private set; }
		
		internal SPId SchSonstErwerbInsert { get; private set; }
		
		internal SPId SchSonstErwerbUpdate { get; private set; }
		
		internal SPId SchNiessbrauchSelect { get; private set; }
		
		internal SPId SchNiessbrauchDelete { get; private set; }
		
		internal SPId SchNiessbrauchInsert { get; private set; }
		
		internal SPId SchNiessbrauchUpdate { get; private set; }
		
		internal SPId SchKostGebSelect { get; private set; }
		
		internal SPId SchKostGebDelete { get; private set; }
		
		internal SPId SchKostGebInsert { get; private set; }
		
		internal SPId SchKostGebUpdate { get; private set; }
		
		internal SPId SchGegenleiVerbindSelect { get; private set; }
		
		internal SPId SchGegenleiVerbindDelete { get; private set; }
		
		internal SPId SchGegenleiVerbindInsert { get; private set; }
		
		internal SPId SchGegenleiVerbindUpdate { get; private set; }
		
		internal SPId SchenkDetailsSelect { get; private set; }
		
		internal SPId SchenkDetailsDelete { get; private set; }
		
		internal SPId SchenkDetailsInsert { get; private set; }
		
		internal SPId SchenkDetailsUpdate { get; private set; }
		
		internal SPId ReinwertDetailSelect { get; private set; }
		
		internal SPId ReinwertDetailDelete { get; private set; }
		
		internal SPId ReinwertDetailInsert { get; private set; }
		
		internal SPId ReinwertDetailUpdate { get; private set; }
		
		internal SPId RechteSelect { get; private set; }
		
		internal SPId RechteDelete { get; private set; }
		
		internal SPId RechteInsert { get; private set; }
		
		internal SPId RechteUpdate { get; private set; }
		
		internal SPId PlanFallSelect { get; private set; }
		
		internal SPId PlanFallDelete { get; private set; }
		
		internal SPId PlanFallInsert { get; private set; }
		
		internal SPId PlanFallUpdate { get; private set; }
		
		internal SPId PflichtteileBeansprSelect { get; private set; }
		
		internal SPId PflichtteileBeansprDelete { get; private set; }
		
		internal SPId PflichtteileBeansprInsert { get; private set; }
		
		internal SPId PflichtteileBeansprUpdate { get; private set; }
		
		/// <summary>
		/// PersonenBeziehungen is listed before Personen because, when one name is a prefix of
		/// another, the longer name sorts higher in descending order. The two kinds have separate
		/// identifiers.
		/// </summary>
		internal SPId PersonenBeziehungenSelect { get; private set; }
		
		internal SPId PersonenBeziehungenDelete { get; private set; }
		
		internal SPId PersonenBeziehungenInsert { get; private set; }
		
		internal SPId PersonenBeziehungenUpdate { get; private set; }
		
		/// <summary>
		/// Personen is followed by PersonEigensch because, compared case-insensitively, the n in
		/// Personen sorts after the E in PersonEigensch. The capitalisation of the names does not
		/// affect where a quartet sits.
		/// </summary>
		internal SPId PersonenSelect { get; private set; }
		
		internal SPId PersonenDelete { get; private set; }
		
		internal SPId PersonenInsert { get; private set; }
		
		internal SPId PersonenUpdate { get; private set; }
		
		internal SPId PersonEigenschSelect { get; private set; }
		
		internal SPId PersonEigenschDelete { get; private set; }
		
		internal SPId PersonEigenschInsert { get; private set; }
		
		internal SPId PersonEigenschUpdate { get; private set; }
		
		internal SPId PersAnkerBeziehSelect { get; private set; }
		
		internal SPId PersAnkerBeziehDelete { get; private set; }
		
		internal SPId PersAnkerBeziehInsert { get; private set; }
		
		internal SPId PersAnkerBeziehUpdate { get; private set; }
		
		internal SPId NotizenSelect { get; private set; }
		
		internal SPId NotizenDelete { get; private set; }
		
		internal SPId NotizenInsert { get; private set; }
		
		internal SPId NotizenUpdate { get; private set; }
		
		internal SPId MittGrundSchSelect { get; private set; }
		
		internal SPId MittGrundSchDelete { get; private set; }
		
		internal SPId MittGrundSchInsert { get; private set; }
		
		internal SPId MittGrundSchUpdate { get; private set; }
		
		internal SPId MetaTabsSelect { get; private set; }
		
		internal SPId MetaTabsDelete { get; private set; }
		
		internal SPId MetaTabsInsert { get; private set; }
		
		internal SPId MetaTabsUpdate { get; private set; }
		
		internal SPId MetaDdsFelderSelect { get; private set; }
		
		internal SPId MetaDdsFelderDelete { get; private set; }
		
		internal SPId MetaDdsFelderInsert { get; private set; }
		
		internal SPId MetaDdsFelderUpdate { get; private set; }
		
		internal SPId MehrfacheErwerbeSelect { get; private set; }
		
		internal SPId MehrfacheErwerbeDelete { get; private set; }
		
		internal SPId MehrfacheErwerbeInsert { get; private set; }
		
		internal SPId MehrfacheErwerbeUpdate { get; private set; }
		
		internal SPId MandantVerwaltInfoSelect { get; private set; }
		
		internal SPId MandantVerwaltInfoDelete { get; private set; }
		
		internal SPId MandantVerwaltInfoInsert { get; private set; }
		
		internal SPId MandantVerwaltInfoUpdate { get; private set; }
		
		internal SPId MandantLeistungenSelect { get; private set; }
		
		internal SPId MandantLeistungenDelete { get; private set; }
		
		internal SPId MandantLeistungenInsert { get; private set; }
		
		internal SPId MandantLeistungenUpdate { get; private set; }
		
		/// <summary>
		/// Mandant sits below MandantVerwaltInfo and MandantLeistungen for the same prefix reason.
		/// Its four identifiers serve only the Mandant kind, not the two kinds whose names extend
		/// it.
		/// </summary>
		internal SPId MandantSelect { get; private set; }
		
		internal SPId MandantDelete { get; private set; }
		
		internal SPId MandantInsert { get; private set; }
		
		internal SPId MandantUpdate { get; private set; }
		
		internal SPId LastenSelect { get; private set; }
		
		internal SPId LastenDelete { get; private set; }
		
		internal SPId LastenInsert { get; private set; }
		
		internal SPId LastenUpdate { get; private set; }
		
		internal SPId LandForstSelect { get; private set; }
		
		internal SPId LandForstDelete { get; private set; }
		
		internal SPId LandForstInsert { get; private set; }
		
		internal SPId LandForstUpdate { get; private set; }
		
		internal SPId KapWertBewertSelect { get; private set; }
		
		internal SPId KapWertBewertDelete { get; private set; }
		
		internal SPId KapWertBewertInsert { get; private set; }
		
		internal SPId KapWertBewertUpdate { get; private set; }
		
		internal SPId HinzuRechSelect { get; private set; }
		
		internal SPId HinzuRechDelete { get; private set; }
		
		internal SPId HinzuRechInsert { get; private set; }
		
		internal SPId HinzuRechUpdate { get; private set; }
		
		internal SPId HausratSelect { get; private set; }
		
		internal SPId HausratDelete { get; private set; }
		
		internal SPId HausratInsert { get; private set; }
		
		internal SPId HausratUpdate { get; private set; }
		
		internal SPId GrundZuUnternehmenSelect { get; private set; }
		
		internal SPId GrundZuUnternehmenDelete { get; private set; }
		
		internal SPId GrundZuUnternehmenInsert { get; private set; }
		
		internal SPId GrundZuUnternehmenUpdate { get; private set; }
		
		internal SPId GrundVerkehrswerteSelect { get; private set; }
		
		internal SPId GrundVerkehrswerteDelete { get; private set; }
		
		internal SPId GrundVerkehrswerteInsert { get; private set; }
		
		internal SPId GrundVerkehrswerteUpdate { get; private set; }
		
		internal SPId GrundMischSelect { get; private set; }
		
		internal SPId GrundMischDelete { get; private set; }
		
		internal SPId GrundMischInsert { get; private set; }
		
		internal SPId GrundMischUpdate { get; private set; }
		
		internal SPId GrundMietzeitraumSelect { get; private set; }
		
		internal SPId GrundMietzeitraumDelete { get; private set; }
		
		internal SPId GrundMietzeitraumInsert { get; private set; }
		
		internal SPId GrundMietzeitraumUpdate { get; private set; }
		
		internal SPId GrundMietEinheitSelect { get; private set; }
		
		internal SPId GrundMietEinheitDelete { get; private set; }
		
		internal SPId GrundMietEinheitInsert { get; private set; }
		
		internal SPId GrundMietEinheitUpdate { get; private set; }
		
		/// <summary>
		/// GrundGebaeudeteile09 and GrundGebaeudeteile are distinct record kinds with their own
		/// identifiers. A change to one quartet leaves the other quartet's procedures unaffected,
		/// even though the names differ only by the trailing 09.
		/// </summary>
		internal SPId GrundGebaeudeteile09Select { get; private set; }
		
		internal SPId GrundGebaeudeteile09Delete { get; private set; }
		
		internal SPId GrundGebaeudeteile09Insert { get; private set; }
		
		internal SPId GrundGebaeudeteile09Update { get; private set; }
		
		internal SPId GrundGebaeudeteileSelect { get; private set; }
		
		internal SPId GrundGebaeudeteileDelete { get; private set; }
		
		internal SPId GrundGebaeudeteileInsert { get; private set; }
		
		internal SPId GrundGebaeudeteileUpdate { get; private set; }
		
		internal SPId GrundErtragswertLangSelect { get; private set; }
		
		internal SPId GrundErtragswertLangDelete { get; private set; }
		
		internal SPId GrundErtragswertLangInsert { get; private set; }
		
		internal SPId GrundErtragswertLangUpdate { get; private set; }
		
		internal SPId GrundBrwKorrSelect { get; private set; }
		
		internal SPId GrundBrwKorrDelete { get; private set; }
		
		internal SPId GrundBrwKorrInsert { get; private set; }
		
		internal SPId GrundBrwKorrUpdate { get; private set; }
		
		/// <summary>
		/// GrundBewert09 and GrundBewert follow the same pattern as the Gebaeudeteile pair: two
		/// separate quartets, with the suffixed name listed first because it is longer.
		/// </summary>
		internal SPId GrundBewert09Select { get; private set; }
		
		internal SPId GrundBewert09Delete { get; private set; }
		
		internal SPId GrundBewert09Insert { get; private set; }
		
		internal SPId GrundBewert09Update { get; private set; }
		
		internal SPId GrundBewertSelect { get; private set; }
		
		internal SPId GrundBewertDelete { get; private set; }
		
		internal SPId GrundBewertInsert { get; private set; }
		
		internal SPId GrundBewertUpdate { get; private set; }
		
		internal SPId GrundAussenanlagenSelect { get; private set; }
		
		internal SPId GrundAussenanlagenDelete { get; private set; }
		
		internal SPId GrundAussenanlagenInsert { get; private set; }
		
		internal SPId GrundAussenanlagenUpdate { get; private set; }
		
		/// <summary>
		/// Grund closes the block of Grund kinds because it is the shortest name in that group, so
		/// every longer name starting with Grund sorts above it.
		/// </summary>
		internal SPId GrundSelect { get; private set; }
		
		internal SPId GrundDelete { get; private set; }
		
		internal SPId GrundInsert { get; private set; }
		
		internal SPId GrundUpdate { get; private set; }
		
		internal SPId ForderungSelect { get; private set; }
		
		internal SPId ForderungDelete { get; private set; }
		
		internal SPId ForderungInsert { get; private set; }
		
		internal SPId ForderungUpdate { get; private set; }
		
		internal SPId ErbStDetailSelect { get; private set; }
		
		internal SPId ErbStDetailDelete { get; private set; }
		
		internal SPId ErbStDetailInsert { get; private set; }
		
		internal SPId ErbStDetailUpdate { get; private set; }
		
		internal SPId ErbSonstErwerbSelect { get; private set; }
		
		internal SPId ErbSonstErwerbDelete { get; private set; }
		
		internal SPId ErbSonstErwerbInsert { get; private set; }
		
		internal SPId ErbSonstErwerbUpdate { get; private set; }
		
		internal SPId ErbGemAnteileSelect { get; private set; }
		
		internal SPId ErbGemAnteileDelete { get; private set; }
		
		internal SPId ErbGemAnteileInsert { get; private set; }
		
		internal SPId ErbGemAnteileUpdate { get; private set; }
		
		internal SPId ErbfallKostenSelect { get; private set; }
		
		internal SPId ErbfallKostenDelete { get; private set; }
		
		internal SPId ErbfallKostenInsert { get; private set; }
		
		internal SPId ErbfallKostenUpdate { get; private set; }
		
		internal SPId ErbBesAufwendSelect { get; private set; }
		
		internal SPId ErbBesAufwendDelete { get; private set; }
		
		internal SPId ErbBesAufwendInsert { get; private set; }
		
		internal SPId ErbBesAufwendUpdate { get; private set; }
		
		/// <summary>
		/// EinstellungenGlobal and Einstellungen are separate quartets. Reading one kind's
		/// identifier never yields the other's, since each property is backed by its own
		/// compiler-created field.
		/// </summary>
		internal SPId EinstellungenGlobalSelect { get; private set; }
		
		internal SPId EinstellungenGlobalDelete { get; private set; }
		
		internal SPId EinstellungenGlobalInsert { get; private set; }
		
		internal SPId EinstellungenGlobalUpdate { get; private set; }
		
		internal SPId EinstellungenSelect { get; private set; }
		
		internal SPId EinstellungenDelete { get; private set; }
		
		internal SPId EinstellungenInsert { get; private set; }
		
		internal SPId EinstellungenUpdate { get; private set; }
		
		internal SPId EhenSelect { get; private set; }
		
		internal SPId EhenDelete { get; private set; }
		
		internal SPId EhenInsert { get; private set; }
		
		internal SPId EhenUpdate { get; private set; }
		
		internal SPId EdelMtSTSelect { get; private set; }
		
		internal SPId EdelMtSTDelete { get; private set; }
		
		internal SPId EdelMtSTInsert { get; private set; }
		
		internal SPId EdelMtSTUpdate { get; private set; }
		
		internal SPId DiskontSelect { get; private set; }
		
		internal SPId DiskontDelete { get; private set; }
		
		internal SPId DiskontInsert { get; private set; }
		
		internal SPId DiskontUpdate { get; private set; }
		
		/// <summary>
		/// The two BW09 kinds come last because B is the lowest starting letter among the record
		/// kinds. Ertragswertverfahren comes before ErtragswertJahresdaten because the v sorts
		/// after the J when case is ignored.
		/// </summary>
		internal SPId BW09ErtragswertverfahrenSelect { get; private set; }
		
		internal SPId BW09ErtragswertverfahrenDelete { get; private set; }
		
		internal SPId BW09ErtragswertverfahrenInsert { get; private set; }
		
		internal SPId BW09ErtragswertverfahrenUpdate { get; private set; }
		
		internal SPId BW09ErtragswertJahresdatenSelect { get; private set; }
		
		internal SPId BW09ErtragswertJahresdatenDelete { get; private set; }
		
		internal SPId BW09ErtragswertJahresdatenInsert { get; private set; }
		
		/// <summary>
		/// This property completes the final quartet. A kind whose name sorts below
		/// BW09ErtragswertJahresdaten would go after it; any other kind belongs at its alphabetical
		/// place further up, which keeps the descending order intact.
		/// </summary>
		internal SPId BW09ErtragswertJahresdatenUpdate { get; private set; }
	}
}

#pragma warning restore 1591
