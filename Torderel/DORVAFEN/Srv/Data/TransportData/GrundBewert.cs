/*
 * Carries the valuation inputs of one real estate asset between service and client: the land
 * (type, area, standard land value), rent and yield figures, completion and extension years,
 * minimum values, building-lease figures and the data of unfinished buildings and extensions. An
 * instance is tied to an asset by IdVermoegen and to a valuation set by IdBewert, within the
 * client in IdMandant. The type computes nothing, so every valuation is made elsewhere from these
 * raw values. Yes/no answers travel as nullable short flags and dates as plain strings, and
 * neither is checked here.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Has only public auto-properties and no constructor, so a new instance holds 0 in IdMandant,
    /// IdVermoegen, IdBewert, ArtGrund and Flaeche and null in every nullable or string member;
    /// unlike GrundTransportable, IdMandant is not preset to -1. A null flag thus means unanswered,
    /// which differs from any stored number. Paired figures such as EntstandeneHkug and GesamteHkug
    /// are stored independently, so a receiver forming their ratio, for example 40000 of 100000
    /// giving 0.4, must handle a null or zero total itself. Flaeche is a whole-number int while Brw
    /// is decimal, so multiplying 500 square metres by 180.50 gives 90250.00.
    /// </summary>
    public sealed class GrundBewert : IGrundBewertTransportable
    {

        /// <summary>
        /// Id des Mandanten
        /// </summary>
        public int IdMandant { get; set; }

        /// <summary>
        /// Sind Bemessungsgrundlagen vorhanden
        /// </summary>
        public short? IsFremdgrundVorh { get; set; }

        /// <summary>
        /// Id des zugehörigen Vermögens 
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// Id des Bewertungssatzes
        /// </summary>
        public int IdBewert { get; set; }

        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }

        /// <summary>
        /// Art des zugehörige Grundstücks
        /// </summary>
        public short ArtGrund { get; set; }

        /// <summary>
        /// Grundstücksfläche in Quadratmeter
        /// </summary>
        public int Flaeche { get; set; }

        /// <summary>
        /// Bodenrichtwert in €/Quadratmeter
        /// </summary>
        public decimal? Brw { get; set; }

        /// <summary>
        /// Gemeiner Wert
        /// </summary>
        public int? GemWert { get; set; }

        /// <summary>
        /// Übliche Miete
        /// </summary>
        public int? UeblMiete { get; set; }

        /// <summary>
        /// Ertragswert des nachhaltig genutzten Gebäudes
        /// </summary>
        public decimal? ErtragswertGeb { get; set; }

        /// <summary>
        /// Jahr der Aufstellung der Erbschaftsteuererklärung/des Erbscheinantrags
        /// </summary>
        public short? BesteuJahr { get; set; }

        /// <summary>
        /// Bezugsfertigkeit
        /// </summary>
        public short? BezugfertJahr { get; set; }

        /// <summary>
        /// Jahre Verlängerung der tatsächlichen Nutzungsdauer
        /// </summary>
        public short? JahreVerlaengerung { get; set; }

        /// <summary>
        /// Miete ermittelbar?
        /// </summary>
        public short? IsMieteErmittelbar { get; set; }

        /// <summary>
        /// Nachhaltig selbstgenutzt?
        /// </summary>
        public short? IsSelbstgenutzt { get; set; }

        /// <summary>
        /// Objekt nur zu Wohnzwecken?
        /// </summary>
        public short? IsNurWohnzwecke { get; set; }

        /// <summary>
        /// Mindestwert
        /// </summary>
        public decimal? AlterwertMind { get; set; }

        /// <summary>
        /// Hotel, Pension, Pflegeheim, Ferienwohnung?
        /// </summary>
        public short? IsNur2WG { get; set; }

        /// <summary>
        /// Erbbaurecht vorhanden?
        /// </summary>
        public short? IsErbaurechtVorh { get; set; }

        /// <summary>
        /// Nutzungsart des Anbaus gleich Nutzungsart des Hauptgebäudes? Wenn ja, Ertragswert nicht aus Miete ermittelbar, sondern Sachwert
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "WohnZweck")]
        public short? IsNurWohnZweckAnbau { get; set; }

        /// <summary>
        /// spez. Mindestwert vom Anbau
        /// </summary>
        public decimal? AwmAnbau { get; set; }

        /// <summary>
        /// Jahresmiete. Mietpreiseinnahmen für gewerblich genutzte Flächen 
        /// </summary>
        public int? MietzinsFG { get; set; }

        /// <summary>
        /// Jahresmiete. Bruttomietpreis für eine angemessene Wohnung 
        /// </summary>
        public int? Mietzins { get; set; }

        /// <summary>
        ///  Ertrags- oder Sachwert der fertigen Gebäude, Gebäudeteile oder eingeschobenen Stockwerken
        /// </summary>
        public decimal? ErtragswertUnfert { get; set; }

        /// <summary>
        /// Bisherig entstandene Herstellungskosten (unfertiger Gebäude, Gebäudeteile oder eingeschobener Stockwerke)
        /// </summary>
        public int? EntstandeneHkug { get; set; }

        /// <summary>
        /// Gesamte Herstellungskosten (unfertiger Gebäude, Gebäudeteile oder eingeschobener Stockwerke)
        /// </summary>
        public int? GesamteHkug { get; set; }

        /// <summary>
        /// Bisher unter Berücksichtigung des Erbbaurechts gezahlter Erbbauzins
        /// </summary>
        public int? ErbbauzinsEB { get; set; }

        /// <summary>
        /// Gesamter Erbbauzins
        /// </summary>
        public int? ErbbauzinsE { get; set; }

        /// <summary>
        /// Übliche Miete des unfertigen Gebäudes, unfertigen Gebäudeteils oder unfertigen eingeschobenem Stockwerk
        /// </summary>
        public int? UeblMieteUnfertGeb { get; set; }

        /// <summary>
        /// Ertrags- oder Sachwert der unfertigen Gebäude, Gebäudeteile oder eingeschobener Stockwerke
        /// </summary>
        public decimal? ErtragswertUnfertGeb { get; set; }

        /// <summary>
        /// Miete ermittelbar?
        /// </summary>
        public short? IsMieteErmittelbarUnfertGeb { get; set; }

        /// <summary>
        /// Objekt nur zu Wohnzwecken genutzt?
        /// </summary>
        public short? IsNurWohnzweckUnfertGeb { get; set; }

        /// <summary>
        /// Unfertiges Gebäude vorhanden?
        /// </summary>
        public short? IsUnfertGebVorhanden { get; set; }

        /// <summary>
        /// Mietpreiseinnahmen für angebaute Flächen
        /// </summary>
        public int? UeblMieteAnbau { get; set; }

        /// <summary>
        /// Herstellungskosten bis zum Ablauf des tatsächlichen oder nachhaltigen Erbbaurechts
        /// </summary>
        public int? HKBisBesteuerung { get; set; }

        /// <summary>
        /// Gesamte Herstellungskosten des Anbaus
        /// </summary>
        public int? HKGesamtAnbau { get; set; }

        /// <summary>
        /// Jahr der Bezugsfertigkeit oder Herstellung des Anbaus
        /// </summary>
        public short? JahrAnbau { get; set; }

        /// <summary>
        /// Spez. Mindestwert für den Anbau
        /// </summary>
        public short? IsAltwertMindAnbau { get; set; }

        /// <summary>
        /// Stichtag der Datenerhebung (tt.mm.jj)
        /// </summary>
        public string Stichtag { get; set; }

        /// <summary>
        /// Erbbaurecht mit unbefristeter Restlaufzeit ohne Möglichkeit einer Verlängerung?
        /// </summary>
        public short? ArtErbbauRestzeit { get; set; }

        /// <summary>
        /// prozentuale Entschädigung für den Eigentümer vom Gebäude am Ende der Erbbaulaufzeit (mit Heimfallanspruch)
        /// </summary>
        public short? ErbbauProzEntschaed { get; set; }

    }
}
