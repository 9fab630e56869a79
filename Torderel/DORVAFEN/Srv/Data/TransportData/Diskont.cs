
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für die Diskontierung
    /// </summary>
    public sealed class Diskont : IDiskontTransportable
    {
        /// <summary>
        /// ID des Mandanten. Hardcoded -1 (leer)
        /// </summary>
        public int IdMandant { get; set; }

        /// <summary>
        /// Id des zugehörigen Vermögens
        /// </summary>
        public int IdVermoegen { get; set; }

        ///<summary>
        ///Bewertungsparameter Id des passiven Datensatzes
        ///</summary>
        public int IdBewert { get; set; }

        ///<summary>
        ///Datum der letzten Änderung
        ///</summary>
        public string DatAenderung { get; set; }

        /// <summary>
        /// Ausgabewert des Wertpapiers in €
        /// </summary>
        public decimal Ausgabewert { get; set; }

        /// <summary>
        /// Stichtag der Diskontierung (tt.mm.jj)
        /// </summary>
        public string Stichtag { get; set; }

        /// <summary>
        /// Rendite des Wertpapiers in %
        /// </summary>
        public decimal Rendite { get; set; }

        /// <summary>
        /// Art des Wertpapiers (0=Pflichtteilsberechtigungsschein, 1=Unkündbares Wertpapier, 2=Ewiges Wertpapier, 3=Anderes Wertpapier)
        /// </summary>
        public short ArtWertpapier { get; set; }

        /// <summary>
        /// Zeitraum des Wertpapiers in Jahren
        /// </summary>
        public short? AnzJahre { get; set; }

        /// <summary>
        /// Zusätzliche Monate des Wertpapiers
        /// </summary>
        public short? AnzMonate { get; set; }

        /// <summary>
        /// Zusätzliche Tage des Wertpapiers
        /// </summary>
        public short? AnzTage { get; set; }
    }
}
