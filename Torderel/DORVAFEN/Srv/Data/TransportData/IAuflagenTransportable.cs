using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data class
    /// </summary>
    public interface IAuflagenTransportable : ITransportData
    {
        /// <summary>
        /// Id des Datensatzes
        /// </summary>
        int IdRecSet { get; set; }

        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Pauschalwert oder Einzeldatensatz
        /// </summary>
        short IsPauschalwert { get; set; }

        /// <summary>
        /// Foreign key Eintrag Katalog
        /// </summary>
        int IdGgst { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        string Bezeich { get; set; }

        /// <summary>
        /// Steuerlicher Wert des Wirtschaftsguts
        /// </summary>
        decimal StWert { get; set; }

        /// <summary>
        /// Verkehswert des Wirtschaftsguts
        /// </summary>
        decimal VKWert { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        short Waehrung { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Id des 1. Berechtigten bei gemeinsamen Betrieben
        /// </summary>
        int? IdBelast { get; set; }

        /// <summary>
        /// Id des 2. Berechtigten bei gemeinsamen Betrieben
        /// </summary>
        int? IdBerecht { get; set; }

        /// <summary>
        /// Jahreswert bzw. bei Unternehmen: Jahresreinertrag
        /// </summary>
        decimal? Jahreswert { get; set; }

        /// <summary>
        /// Notiz dazu
        /// </summary>
        string Notiz { get; set; }

        /// <summary>
        /// Id des zugehörigen Betriebs etc. ("Bewertung")
        /// </summary>
        int? IdBewert { get; set; }

        /// <summary>
        /// Nummer des 2. Berechtigten (aus tbbeteiligte)
        /// </summary>
        int? IdBerecht2 { get; set; }

        /// <summary>
        /// Bei Unternehmensbewertung: Kapitalisierter Wert ohne Verkehswert-Abschlag des 1. Berechtigten
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "KapWert")]
        decimal? KapWertBerecht1 { get; set; }

        /// <summary>
        /// Bei Unternehmensbewertung: Kapitalisierter Wert ohne Verkehswert-Abschlag des 2. Berechtigten
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "KapWert")]
        decimal? KapWertBerecht2 { get; set; }
    }
}
