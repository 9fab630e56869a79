namespace Torderel.DORVAFEN.UI.Business
{
    /// <summary>
    /// Art des Zugangs zum Programm.
    /// </summary>
    public enum ArtProgrammZugang
    {
        /// <summary>
        /// Übersicht Ausgangslage öffnen.
        /// </summary>
        UebersichtAusgangslageOeffnen = 0,

        /// <summary>
        /// Übersicht Szenario öffnen.
        /// </summary>
        UebersichtSzenarioOeffnen = 1,

        /// <summary>
        /// Übersicht Ausgangslage neu öffnen.
        /// </summary>
        UebersichtAusgangslageOeffnenNeu = 2,

        /// <summary>
        /// Übersicht Ausgangslage PVA öffnen.
        /// </summary>
        UebersichtAusgangslageOeffnenPVA = 3,

        /// <summary>
        /// Übersicht Szenario neu öffnen.
        /// </summary>
        UebersichtSzenarioOeffnenNeu = 4,

        /// <summary>
        /// Übersicht Bewertungen.
        /// </summary>
        UebersichtBewertungen = 5,

        /// <summary>
        /// Übersicht Gestaltungen.
        /// </summary>
        UebersichtGestaltungen = 6,

        /// <summary>
        /// Übersicht Checklisten.
        /// </summary>
        UebersichtChecklisten = 7,

        /// <summary>
        /// Berechnungen der Erbquoten.
        /// </summary>
        BerechnungenErbquoten = 8,
    }

    /// <summary>
    /// Dienst zum Starten und Beenden der Programmteile.
    /// </summary>
    public interface IProcessCallService
    {
        /// <summary>
        /// Startet die Oberfläche.
        /// </summary>
        /// <param name="startArt">Art des Zugangs</param>
        void StartErbexGui(ArtProgrammZugang startArt);

        /// <summary>
        /// Startet die Quoten und Personen.
        /// </summary>
        void StartQuotstamm();

        /// <summary>
        /// Beendet den Prozess der Oberfläche.
        /// </summary>
        /// <param name="processName">Name des Prozesses</param>
        /// <returns>true, wenn beendet</returns>
        bool CloseProcessErbexGui(string processName);

        /// <summary>
        /// Läuft der Prozess?
        /// </summary>
        /// <param name="processName">Name des Prozesses</param>
        /// <returns>true, wenn er läuft</returns>
        bool IsProcessRunning(string processName);

        /// <summary>
        /// Gibt es einen laufenden Launcher-Prozess?
        /// </summary>
        /// <returns>true, wenn vorhanden</returns>
        bool ExitsRunningDORVAFENLauncherProcess();
    }
}
