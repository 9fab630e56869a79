namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Interface für den NutzerkontoManager
    /// </summary>
    public interface INukoManager
    {
        /// <summary>
        /// Meldung ob die Leistung vom betreffenden Nutzer verwendet werden darf
        /// </summary>
        /// <param name="compId">Komponenten-ID des zu prüfenden Programmschrittes</param>
        /// <param name="nukoFunction">Funktionsname für den zu prüfenden Programmschritt.</param>
        /// <returns>true: Leistung darf vom Nutzer verwendet werden.</returns>      
        bool IsFunctionAllowed(string compId, string nukoFunction);

        /// <summary>
        /// Prüft, ob der Programmstart für Komponente, Berater und Mandant zulässig ist.
        /// </summary>
        /// <returns>true: erfolgreiche Prüfung</returns>      
        bool IsDorvafenProgrammstartOk(string componentId, int beraternummer, int mandantnummer);

        /// <summary>
        /// Liefert Vornamen des Benutzers
        /// </summary>
        string NukoUserFirstName { get; }

        /// <summary>
        /// Liefert Nachnamen des Benutzers
        /// </summary>
        string NukoUserLastName { get; }

        /// <summary>
        /// Liefert LoginName des Benutzers
        /// </summary>
        string NukoUserName { get; }
    }
}
