namespace Torderel.DORVAFEN.VorgangAllgemein
{
    /// <summary>
    /// ErbStDetailsEinzelerfassung: DetailsKomponente: Liste mit ErbStDetailsEinzelerfassungsSet aktualisieren 
    /// Diese Schnittstelle muss bereitgestellt werden, damit die Abarbeitungsklasse Daten liefert
    /// </summary>
    public interface IErbStDetailsEinzelerfassungInput
    {
        /// <summary>
        /// Property SonstigeErwerbeErbStEinzelerfSw
        /// </summary>
        decimal? PSonstigeErwerbeErbStEinzelerfSw { get; set; }

        /// <summary>
        /// Property BesondereAufwendungenSw
        /// </summary>
        decimal? PBesondereAufwendungenSw { get; set; }
    }
}
