namespace Torderel.DORVAFEN.Basis
{
    using Torderel.DORVAFEN.ExternalComponents;

    /// <summary>
    /// Interface definier die allgemein einzeln verfügbaren Produkt-Identifikationen
    /// </summary>
    public interface IApplicationIdentification
    {
        /// <summary>
        /// Komponentenkennung des jeweilugen Produktes, im Zusammenhang mit CLI, DirectStart, AnwSteuerung.
        /// </summary>
        string ComponentKey { get; }

        /// <summary>
        /// Komponentenkennung des jeweilugen ServiceProduktes, im Zusammenhang mit AnwSteuerung.
        /// </summary>
        string ServiceComponentKey { get; }
        
        /// <summary>
        /// Version der Komponente
        /// </summary>
        string ComponentVersion { get; }

        /// <summary>
        /// Kürzel der Leistung
        /// </summary>
        string Kuerzel { get; }

        /// <summary>
        /// Ist der Mandanttyp für den das Produkt nicht zugelässig ist.
        /// </summary>
        TorderelMandantTyp UnzulaessigerMandanttyp { get; }
    }
}
