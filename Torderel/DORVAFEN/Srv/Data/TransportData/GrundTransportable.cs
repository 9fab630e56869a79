/*
 * Carries the master data of one real estate asset between service and client: its identifiers
 * (client, record set, asset, object, valuation set), name, tax and market value, location, tax
 * office and land register entries, ownership share, exemption flags, copy source and a split of
 * usable area by use. The ownership share travels as two separate integers, AnteilZaehler over
 * AnteilNenner, so a half share is 1 and 2, and nothing here reduces or divides them. The only
 * logic is the constructor presetting IdMandant. This class neither applies the documented
 * defaults nor enforces the maximum lengths.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt aller Vermögensobjekte vom Typ Grundwertteil
    /// </summary>
    public sealed class GrundTransportable : IGrundTransportable
    {

        #region Public Constructors
        /// <summary>
        /// default Konstruktor
        /// </summary>
        public GrundTransportable()
        {
            // Presets IdMandant to -1 instead of the int default 0, so an object built without a
            // client can be told apart from one assigned client 0. Every other property keeps its
            // type default, 0 or null, including AnteilNenner and IdBewert. An object initializer
            // runs after this body, so new GrundTransportable { IdMandant = 7 } ends with 7, while
            // new GrundTransportable() alone ends with -1.
            this.IdMandant = -1;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// [Immer 0] ID des Passiv-Datensatzes 
        /// <remarks>
        /// Addata Version &lt;=1.5
        /// </remarks>
        /// </summary>
        public int IdRecSet { get; set; }
        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant { get; set; }
        /// <summary>
        /// [Hardcoded 153] Id des Anlagevermögens
        /// <remarks>
        /// Addata Version &lt;=1.5
        /// </remarks>
        /// </summary>
        public int IdVermoegen { get; set; }
        /// <summary>
        /// [Kapitalanteil 0, Grundstueck 1] Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst.
        /// Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        /// </summary>
        public short IsPauschalwert { get; set; }
        /// <summary>
        /// Id des zugehoerigen Grundstuecks
        /// </summary>
        public int IdGgst { get; set; }
        /// <summary>
        /// Bezeichung des Grundstückes (fehlend in Addata Version &lt;=1.5)
        /// </summary>
        public string Bezeich { get; set; }
        /// <summary>
        /// Steuerwert in €
        /// </summary>
        public decimal StWert { get; set; }
        /// <summary>
        ///  Verkehrswert in €
        /// </summary>
        public decimal VKWert { get; set; }
        /// <summary>
        /// [Hardcoded 0] 
        /// </summary>
        public short Waehrung { get; set; }
        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }
        /// <summary>
        /// Id der zugehoerigen Bewertungsparameter
        /// </summary>
        /// <remarks>
        /// sollten eigentlich außerhalb des Grund-Objektes mit dem Vermögenobjekt gemeinsam übertragen werden
        /// Defaultwert 1
        /// </remarks>
        public int? IdBewert { get; set; }
        /// <summary>
        /// ist Auslandsgrundstück
        /// <remarks>
        /// Defaultwert 0
        /// </remarks>
        /// </summary>
        public short? IsAusland { get; set; }
        /// <summary>
        /// Strasse und Hausnummer Grundstückslage
        /// <remarks>
        /// maximallänge 196 Zeichen
        /// </remarks>
        /// </summary>
        public string Strasse { get; set; }
        /// <summary>
        /// PLZ des Grundstücks
        /// <remarks>
        /// maximallänge 16 Zeichen
        /// </remarks>
        /// </summary>
        public string Plz { get; set; }
        /// <summary>
        /// Ort des Grundstücks
        /// <remarks>
        /// maximallänge 70 Zeichen
        /// </remarks>
        /// </summary>
        public string Ort { get; set; }
        /// <summary>
        /// Zaehler der Eigentuemeranteile 
        /// <remarks>
        /// Defaultwert 0
        /// </remarks>
        /// </summary>
        public int? AnteilZaehler { get; set; }
        /// <summary>
        /// Nenner der Eigentuemeranteile
        /// <remarks>
        /// Defaultwert 1
        /// </remarks>
        /// </summary>
        public int? AnteilNenner { get; set; }
        /// <summary>
        /// Finanzamt
        /// <remarks>
        /// maximallänge 46 Zeichen
        /// </remarks>
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FinanzAmt")]
        public string FinanzAmt { get; set; }
        /// <summary>
        /// Steuernummer
        /// <remarks>
        /// maximallänge 31 Zeichen
        /// </remarks>
        /// </summary>
        public string SteuerNr { get; set; }
        /// <summary>
        /// Grundbuch
        /// </summary>
        /// <remarks>
        /// maximallänge 500 Zeichen
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "GrundBuch")]
        public string GrundBuch { get; set; }
        /// <summary>
        /// Handelt es sich um ein LuF-Grundstück?
        /// <remarks>
        /// Defaultwert 0
        /// </remarks>
        /// </summary>
        public short? IsLuFGrund { get; set; }
        /// <summary>
        /// Grund fuer die Steuerfreiheit
        /// <remarks>
        /// Defaultwert 0
        /// </remarks>
        /// </summary>
        public string ProzSteuerbefreit { get; set; }
        /// <summary>
        /// Grund fuer die Hausratsteuerbefreiung nach DBA (0=kein, 1=nur Frankreich, 2=nur Schweiz, 3=Schweiz &amp; Frankreich)
        /// <remarks>
        /// Defaultwert 0
        /// </remarks>
        /// </summary>
        public short? IsDbaBefreit { get; set; }
        /// <summary>
        /// Das Grundstück wurde aus diesem Grund kopiert.
        /// </summary>
        /// <remarks>
        /// Defaultwert: null
        /// </remarks>
        public Nullable<int> IdKopierQuelle { get; set; }

        /// <summary>
        /// Davon wohnwirtschaftlich vermietet – Nutzfläche in qm
        /// </summary>
        public decimal? DavonWohnVermietetSW { get; set; }

        /// <summary>
        /// Davon betrieblich genutzt – Nutzfläche in qm
        /// </summary>
        public decimal? DavonBvsw { get; set; }

        /// <summary>
        /// Davon übriges Sachwert-Grundvermögen – Nutzfläche in qm
        /// </summary>
        public decimal? DavonUebrigesSW { get; set; }

        /// <summary>
        /// Davon vorläufiges Vergleichswertverfahren – Nutzfläche in qm
        /// </summary>
        public decimal? DavonBvvw { get; set; }

        #endregion
    }
}
