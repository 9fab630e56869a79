/*
 * Carries the data of one business asset between service and client: identifiers, name, tax and
 * market value, location and tax office, exemption and foreign flags, legal form, the
 * administrative-assets values and the §13a flag. It can be built empty, with IdMandant preset to
 * -1, or from an IBetrieb, whose values it copies one property at a time. The copy constructor is
 * the only place where the two types meet. A property added to both must also get its own
 * assignment there to be carried over.
 */
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt aller Vermögensobjekte vom Typ Betrieb
    /// <remarks>
    /// Durch die Datenbankstruktur sind leider die Werte IdVermoegen, IdGgst, IsPauschalWert etc. in diesem Objekt vorhanden,
    /// eigentlich sollten sie in das TransportDataVermoegen-Objekt wandern. Da das aber schon zu funktionierenden Produkt
    /// fuehrt, soll die schon vorhandene Struktur in diesem Fall nicht verandert werden.
    /// </remarks>
    /// </summary>
    public sealed class BetriebTransportable : IBetriebTransportable
    {
        #region Public Constructors
        
        /// <summary>
        /// default Konstruktor
        /// </summary>
        public BetriebTransportable()
        {
            // Only the parameterless constructor presets -1. The IBetrieb constructor takes
            // IdMandant straight from its source, so an object built from data shows -1 only if
            // the source held it.
            this.IdMandant = -1;
        }

        /// <summary>
        /// [Hilfskonstruktor zum Strukturaufbau zum Eigentuemer in INachlass:CreateTransportData]
        /// </summary>
        /// <param name="value"></param>
        public BetriebTransportable(IBetrieb value)
        {
            // Runs before the first read from value, since every following line dereferences it.
            Guard.ArgumentNotNull(value, "value");
            // The assignments are independent of each other, so their order carries no meaning.
            // The decimal and short members are copied as values, and strings are shared but
            // immutable, so later changes to value do not reach this object.
            this.IdRecSet = value.IdRecSet;
            this.IdMandant = value.IdMandant;
            this.IdVermoegen = value.IdVermoegen;
            this.IdGgst = value.IdGgst;
            this.Bezeich = value.Bezeich;
            this.StWert = value.StWert;
            this.VKWert = value.VKWert;
            this.Waehrung = value.Waehrung;
            this.DatAenderung = value.DatAenderung;
            this.IdBewert = value.IdBewert;
            // The nullable flags from here on keep a null from the source as null rather than
            // turning it into 0.
            this.IsAusland = value.IsAusland;
            this.IsDbaBefreit = value.IsDbaBefreit;
            this.IsInlandP121 = value.IsInlandP121;
            this.Strasse = value.Strasse;
            this.Abfindung = value.Abfindung;
            this.Plz = value.Plz;
            this.Ort = value.Ort;
            this.FinanzAmt = value.FinanzAmt;
            this.SteuerNr = value.SteuerNr;
            this.ArtGesellschaftsForm = value.ArtGesellschaftsForm;
            // IsVerwaltVermGr50Proz is a plain short here, so unlike the neighbouring flags it can
            // never carry null, and the source value must already be a number.
            this.IsVerwaltVermGr50Proz = value.IsVerwaltVermGr50Proz;
            this.JungesVerwaltVerm = value.JungesVerwaltVerm;
            // This is the last copied property. IBetrieb values that have no matching assignment
            // above are not carried into the transfer object.
            this.IsBeguenstNach13a = value.IsBeguenstNach13a;
        }
        #endregion
        #region Public Properties
        
        ///<summary>
        ///ID des Passiv-Datensatzes  
        ///</summary>
        public int IdRecSet {get;set;}
        
        ///<summary>
        ///ID des Mandanten 
        ///</summary>
        public int IdMandant {get;set;}
        
        ///<summary>
        ///Id des zugehöriges Vermögen
        ///</summary>
        public int IdVermoegen {get;set;}
        
        ///<summary>
        ///Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst. Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        ///</summary>
        public short IsPauschalwert {get;set;}
        
        ///<summary>
        ///Id des Gegenstandes
        ///</summary>
        public int IdGgst {get;set;}

        /// <summary>
        /// Bezeichnung des Betriebes
        /// </summary>
        public string Bezeich { get; set; }

        ///<summary>
        ///Steuerwert in €
        ///</summary>
        public decimal StWert {get;set;}
            
        ///<summary>
        ///Verkehrswert in €
        ///</summary>
        public decimal VKWert {get;set;}
            
        ///<summary>
        ///Zur Verwendung von CURRENCY schreiben, Defaultwert 
        ///</summary>
        public short Waehrung {get;set;}
        
        ///<summary>
        ///Datum der letzten Änderung
        ///</summary>
        public string DatAenderung {get;set;}
        #region Infoparams
        
        ///<summary>
        ///[Hardcoded ID=1; Id des Parametersets] Id des Bewertungsdatensatzes, nicht mehr genutzt.
        ///</summary>
        public int? IdBewert {get;set;}

        ///<summary>
        ///ist Auslandsbetrieb
        ///</summary>
        public short? IsAusland { get; set; }
        
        ///<summary>
        ///Stasse des Betriebes 
        ///</summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Abfindungswert
        /// </summary>
        public decimal? Abfindung { get; set; }

        ///<summary>
        ///PLZ des Betriebes
        ///</summary>
        public string Plz { get; set; }

        ///<summary>
        ///Ort des Betriebes
        ///</summary>
        public string Ort { get; set; }

        ///<summary>
        ///Finanzamt des Betriebes 
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FinanzAmt")]
        public string FinanzAmt { get; set; }
        
        ///<summary>
        ///Steuernummer des Betriebes
        ///</summary>
        public string SteuerNr { get; set; }
        
        /// <summary>
        ///Komplettsteuerbefreiung nach DBA (0=kein, 1=Draggabetrieb, 2=Draggayachten, 3=Steuerbefreiung insgesamt, 4=Steuerbefreiung fuer Flottenbetriebe des internationalen Verkehrs)
        /// </summary>
        public short? IsDbaBefreit { get; set; }

        ///<summary>
        /// Grund und Art des beteiligungsfähigen Eigenvermögens (bei Beteiligung an) einer gewerblich geprägten PersonenGS
        ///</summary>
        public short? IsInlandP121 { get; set; }

        ///<summary>
        ///Im Betrieb vorhandene Gesellschaftsform (0=Einzelunternehmen, 1=Subcharakter PersonenGS, 2=originaeren Charakter PersonenGS, 3=und Agg. AbgrundsteuersatzGS, 4=EU, 5=EU&amp;Subcharakter PGS, 6=EU&amp;originaeren Charakter PGS, 7=EU&amp;agg. AGSt-satzGS)
        ///</summary>
        public short? ArtGesellschaftsForm { get; set; }
        
        ///<summary>
        ///Liegt Verwaltungsvermögen mit &gt;50% vor
        ///</summary>
        public short IsVerwaltVermGr50Proz { get; set; }

        /// <summary>
        /// Übernommenes Junges Verwaltungsvermögen
        /// </summary>
        public decimal? JungesVerwaltVerm { get; set; }

        /// <summary>
        /// Begünstigtes Vermögen nach §13a ErbStG
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public short? IsBeguenstNach13a { get; set; }
        #endregion
        #endregion
    }
}
