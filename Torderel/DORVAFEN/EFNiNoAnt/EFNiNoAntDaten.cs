/*
 * Holds one unlisted company share item with its list of debt lines and its valuation form, and
 * sums those debts on demand. The two SchuldenSumme properties call ErmittleSchuldenZuNiNoAnt on
 * every read. That method copies each debt line, with null values turned into 0, and passes the
 * lines to EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden; the property setters discard
 * what is assigned. The debt list and the form are created in the constructor and are reached only
 * through GetSchuldenListe and the Get and Set methods for the form.
 */
namespace Torderel.DORVAFEN.EFNiNoAnt
{
    [System.Serializable]
    public sealed class EFNiNoAntDaten : Torderel.DORVAFEN.EFNiNoAnt.IEFNiNoAntErfassungMaskenDaten, Torderel.DORVAFEN.EFAllgemein.IEFCommonData
    {
        /// <summary>
        /// Readonly, so the list instance lasts as long as the object; callers change its contents
        /// through GetSchuldenListe, and the debt sums always follow its current lines.
        /// </summary>
        private readonly System.ComponentModel.BindingList<Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntSchuldenZeile> schuldenListe;

        #region START EFNiNoAntDaten
        public int? IdBegUnternehmensvermoegen { get; set; }

        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get
            {
                return Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften;
            }
        }

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public string Bezeichnung { get; set; }

        public bool IsDirty { get; set; }

        public Torderel.DORVAFEN.Basis.Definitions.ArtLand Ausgabeort { get; set; }

        public decimal? Steuerwert { get; set; }

        public decimal? SteuerwertBerechnet { get; set; }

        public decimal? Verkehrswert { get; set; }

        public decimal? AnteilAmNennkapital { get; set; }

        public decimal? Abfindungen { get; set; }

        /// <summary>
        /// Data-element attribute with KeineAngabe as the null value; the constructor also starts
        /// the property at KeineAngabe.
        /// </summary>
        [Torderel.Framework.Dataelements.DataelementAttribute(30013, "Torderel.DORVAFEN.DEProjectInventory", NullText = "", NullValue = Torderel.DORVAFEN.Basis.Definitions.ArtHoeheDesVerwaltVermoegens.Undefined, NullValueTypeName = "ArtHoeheDesVerwaltVermoegens")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public Torderel.DORVAFEN.Basis.Definitions.ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        public decimal? NettoVerwaltVerm { get; set; }

        /// <summary>
        /// Starts as true from the constructor, not false.
        /// </summary>
        public bool IsBeguenstNach13a { get; set; }

        public int? IdBewertung { get; set; }

        public bool IsGesellschaftsvertragEnthaeltBestimmungen { get; set; }

        /// <summary>
        /// Non-nullable, so these read 0 both when never set and when entered as zero.
        /// </summary>
        public decimal HoeheVorwegabschlag { get; set; }

        public decimal VorwegabschlagInProz { get; set; }

        public decimal? Beg13aVermoegen { get; set; }

        public decimal? Handerfasst20ProzGrenze { get; set; }

        public decimal? Handerfasst90ProzGrenze { get; set; }

        /// <summary>
        /// Recomputed from the debt list on every read, so there is no cached total to go stale,
        /// but each read walks the whole list. Any value assigned is ignored.
        /// </summary>
        public decimal? SchuldenSummeVerkehrswert
        {
            get
            {
                return new decimal?(Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten.ErmittleSchuldenZuNiNoAnt(this).SummeSchuldVerkehrswert);
            }
            set
            {
            }
        }

        /// <summary>
        /// Same as above, for tax values; reading both sums runs the summation twice.
        /// </summary>
        public decimal? SchuldenSummeSteuerwert
        {
            get
            {
                return new decimal?(Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten.ErmittleSchuldenZuNiNoAnt(this).SummeSchuldSteuerwert);
            }
            set
            {
            }
        }

        public System.DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Private auto-property that is only reachable through GetBewertungMaskenDaten and
        /// SetBewertungMaskenDaten.
        /// </summary>
        private Torderel.DORVAFEN.NiNoAntErtragswertverfahren.EFNiNoAntErtragswertMaskenDaten BewertungMaskenDaten { get; set; }
        #endregion START EFNiNoAntDaten

        /// <summary>
        /// Creates the debt list and the form up front, so the getters do not return null on a new
        /// object. Ausgabeort defaults to Deutschland and IdBewertung to -1 rather than null.
        /// </summary>
        public EFNiNoAntDaten()
        {
            this.schuldenListe = new System.ComponentModel.BindingList<Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntSchuldenZeile>();
            this.IdGegenstand = -1;
            this.IdRecSet = -1;
            this.IsDirty = false;
            this.IdBewertung = new int?(-1);
            this.IsBeguenstNach13a = true;
            this.Ausgabeort = Torderel.DORVAFEN.Basis.Definitions.ArtLand.Inland;
            this.ArtHoeheDesVerwaltVerm = Torderel.DORVAFEN.Basis.Definitions.ArtHoeheDesVerwaltVermoegens.Undefined;
            this.BewertungMaskenDaten = new Torderel.DORVAFEN.NiNoAntErtragswertverfahren.EFNiNoAntErtragswertMaskenDaten();
        }

        /// <summary>
        /// Copying is left entirely to DORVAFENObjectComparer.CreateCopy.
        /// </summary>
        public static Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten CreateCopy(Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten value)
        {
            return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten>(value);
        }

        /// <summary>
        /// Returns the live list, not a copy, so lines a caller adds or removes directly change
        /// SchuldenSummeVerkehrswert and SchuldenSummeSteuerwert.
        /// </summary>
        public System.ComponentModel.BindingList<Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntSchuldenZeile> GetSchuldenListe()
        {
            return this.schuldenListe;
        }

        public static Torderel.DORVAFEN.Srv.Business.SummeGgstZugeordneteSchulden ErmittleSchuldenZuNiNoAnt(Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntDaten gegenstand)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(gegenstand, "NiNoAnt");
            Torderel.DORVAFEN.Srv.Business.InfoAusZuordGgst infoAusZuordGgst = new Torderel.DORVAFEN.Srv.Business.InfoAusZuordGgst();
            infoAusZuordGgst.ArtGegenstand = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften;
            infoAusZuordGgst.Bezeichnung = gegenstand.Bezeichnung;
            infoAusZuordGgst.ArtLand = gegenstand.Ausgabeort;
            infoAusZuordGgst.IsBeguenstNach13a = gegenstand.IsBeguenstNach13a;
            infoAusZuordGgst.IsMitAbfindung = (gegenstand.Abfindungen.GetValueOrDefault() > new decimal(0));
            infoAusZuordGgst.JungesVermoegen = gegenstand.NettoVerwaltVerm;
            System.Collections.Generic.List<Torderel.DORVAFEN.Srv.EFSchulden.EFSchuldenDatenMitParentInfo> list = new System.Collections.Generic.List<Torderel.DORVAFEN.Srv.EFSchulden.EFSchuldenDatenMitParentInfo>();
            // Each line is wrapped together with its parent item. Null Steuerwert and Verkehrswert
            // become 0, so the summation never sees null amounts.
            foreach (Torderel.DORVAFEN.EFNiNoAnt.EFNiNoAntSchuldenZeile current in gegenstand.GetSchuldenListe())
            {
                Torderel.DORVAFEN.Srv.EFSchulden.EFSchuldenDatenMitParentInfo eFSchuldenDatenMitParentInfo = new Torderel.DORVAFEN.Srv.EFSchulden.EFSchuldenDatenMitParentInfo(current, gegenstand);
                eFSchuldenDatenMitParentInfo.Steuerwert = new decimal?(current.Steuerwert.GetValueOrDefault());
                eFSchuldenDatenMitParentInfo.Verkehrswert = new decimal?(current.Verkehrswert.GetValueOrDefault());
                list.Add(eFSchuldenDatenMitParentInfo);
            }

            // Passes Ausgabeort, false, and whether Abfindungen is above 0, as set in
            // infoAusZuordGgst.IsMitAbfindung.
            return Torderel.DORVAFEN.Srv.EFSchulden.EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden(list, gegenstand.Ausgabeort, false, infoAusZuordGgst.IsMitAbfindung);
        }

        public Torderel.DORVAFEN.NiNoAntErtragswertverfahren.IEFNiNoAntErtragswertMaskenDaten GetBewertungMaskenDaten()
        {
            return this.BewertungMaskenDaten;
        }

        /// <summary>
        /// The as cast yields null for any other implementation of the interface, and
        /// GetBewertungMaskenDaten then returns null.
        /// </summary>
        public void SetBewertungMaskenDaten(Torderel.DORVAFEN.NiNoAntErtragswertverfahren.IEFNiNoAntErtragswertMaskenDaten bewertungMaskenDaten)
        {
            this.BewertungMaskenDaten = (bewertungMaskenDaten as Torderel.DORVAFEN.NiNoAntErtragswertverfahren.EFNiNoAntErtragswertMaskenDaten);
        }
    }
}
