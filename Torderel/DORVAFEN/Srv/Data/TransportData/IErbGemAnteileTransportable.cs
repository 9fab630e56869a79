using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data
    /// </summary>
    public interface IErbGemAnteileTransportable : ITransportData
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
        /// Foreign key auf Erben (ERBENID)
        /// </summary>
        int IdErbenGem { get; set; }

        /// <summary>
        /// Zähler Erbanteil
        /// </summary>
        short? AnteilZaehler { get; set; }

        /// <summary>
        /// Nenner Erbanteil
        /// </summary>
        short? AnteilNenner { get; set; }
    }
}
