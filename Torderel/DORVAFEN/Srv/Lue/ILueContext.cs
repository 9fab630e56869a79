using System;

namespace Torderel.DORVAFEN.Srv.Lue
{
    /// <summary>
    /// Schnittstelle für die Steuerung von Verfügungen
    /// </summary>
    public interface ILueContext
    {
        /// <summary>
        /// Zentralenmandantennummer
        /// </summary>
        int ZentraleMandantnummer { get; set; }

        /// <summary>
        /// Mandantennummer
        /// </summary>
        int Mandantnummer { get; set; }

        /// <summary>
        /// Beraternummer
        /// </summary>
        int Beraternummer { get; set; }

        /// <summary>
        /// MandantenGUID
        /// </summary>
        Guid MandantGuid { get; set; }

        /// <summary>
        /// Die ID des ausgewählten Beratungsanlasses
        /// </summary>
        int IdBeratungsanlass { get; set; }

        /// <summary>
        /// Zentrale / interne Mandanten-Id
        /// </summary>
        int IdMandantInternal { get; set; }
    }
}
