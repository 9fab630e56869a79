/*
 * Defines the shared context of a running component: client identity and numbers, the case and
 * process ids, data and program paths, the silent and scenario flags, and title text. Identity
 * values have setters, so start-up code can fill them in. Paths, ActionId and LeistungsBezeichnung
 * are read-only here and come from the implementation. InitFromDirectStart takes a dictionary of
 * start values, so a StartParameterDictionary can be passed.
 * EnsureCentralClientCorrespondsToConsultantClient fills the central client number only when it is
 * still empty, so calling it after a central number has been set leaves that number unchanged.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Allgemeiner Anwendungskontext, in dem über die nicht zusammengehörenden Properties/Methoden 
    /// ein Zugriff auf allgemeine Informationen desselben erfolgt.
    /// </summary>
    public interface IApplicationContext
    {
        #region Eigenschaften

        /// <summary>
        /// Identifikationsobjekt, welches stark applikations- und versionsabhängige Werte enthält.
        /// </summary>
        IApplicationIdentification ApplicationIdentification { get; }

        /// <summary>
        /// Guid des Mandanten.
        /// </summary>
        Guid ClientGuid { get; set; }

        /// <summary>
        /// Zentrale Mandantenstammnummer (Berater x Mandant).
        /// </summary>
        int CentralClientNumber { get; set; }

        /// <summary>
        /// Mandantennummer.
        /// </summary>
        int ClientNumber { get; set; }

        /// <summary>
        /// Beraternummer.
        /// </summary>
        int ConsultantNumber { get; set; }

        /// <summary>
        /// Seriennummer.
        /// </summary>
        int SerialNumber { get; set; }

        /// <summary>
        /// Bezeichnung des Falls
        /// </summary>
        string FallBezeichnung { get; set; }

        /// <summary>
        /// Id des Beratungsanlasses (intern)
        /// </summary>
        int IdBeratungsanlassIntern { get; set; }

        /// <summary>
        /// Bezeichnung des Mandanten (Kurzinfo).
        /// </summary>
        string ClientName { get; set; }
      
        /// <summary>
        /// Interne Mandantennummer.
        /// </summary>
        int InternalClientNumber { get; set; }

        /// <summary>
        /// Bezeichnung der Leistung.
        /// </summary>
        string LeistungsBezeichnung { get; }

        /// <summary>
        /// Identifikation der Leistung (0.0.xx).
        /// </summary>
        string ActionId { get; }

        /// <summary>
        /// Id des DORVAFEN-Prozesses
        /// </summary>
        int ProcessId { get; set; }

        /// <summary>
        /// Id des Planfalls.
        /// </summary>
        int IdPlanfall { get; set; }

        /// <summary>
        /// Id des Eigentümers. 
        /// </summary>
        int IdEigentuemer { get; set; }
        
        /// <summary>
        /// Gibt an, ob die Leistung unbeaufsichtigt eingesetzt wird, d.h. kein interaktiver Einsatz.
        /// In diesem Fall muss gewährleistet sein, dass es keine Messageboxen mehr gibt.
        /// Dies muss von allen Komponenten beim Aufruf der Message-Komponente berücksichtigt sein und Boxen unterdrücken.
        /// </summary>
        bool IsSilent { get; set; }

        /// <summary>
        /// Gibt an, ob im Szenario-Kontext gearbeitet wird.
        /// </summary>
        bool IsSzenario { get; set; }

        /// <summary>
        /// Guid des Datenpfads.
        /// </summary>
        Guid DataPathGuid { get; }

        /// <summary>
        /// Pfad auf vorhandene Daten.
        /// </summary>
        string DataPathAsUnc { get; }

        /// <summary>
        /// Datenpfad.
        /// </summary>
        string DataPath { get; }

        /// <summary>
        /// Read-only; the implementation supplies the database path and name.
        /// </summary>
        string DBPathDBName { get; }

        /// <summary>
        /// Pfad auf die Programmdateien.
        /// </summary>
        string ProgramDirectory { get; }
        /// <summary>
        /// A read-only program path, separate from ProgramDirectory.
        /// </summary>
        string ProgramDirectoryWin { get; }

        /// <summary>
        /// Pfad auf das Konfigurationsverzeichnis der Applikation.
        /// </summary>
        string ConfigDirectory { get; }

        /// <summary>
        /// Temporärer Arbeitsordner des Benutzers.
        /// </summary>
        string UserTempWorkingDirectory { get; set; }

        /// <summary>
        /// Erzeugt Filename aus den gerade gültigen Werten
        /// </summary>
        string CreateMandantUniqueDirectoryName { get; }

        #endregion

        #region Methoden

        /// <summary>
        /// These two flags take no arguments and have no setter. Although they sit in the methods
        /// region, they are properties whose value comes wholly from the implementation's current
        /// state.
        /// </summary>
        bool AreStartKeysAndPathComplete { get; }
        bool ArePrerequisitesComplete { get; }

        /// <summary>
        /// Initialisiert Kontext-Daten eines Komponentenstarts wie beim direct-Start, z.B. Vorrechner.
        /// </summary>
        void InitFromDirectStart(IDictionary<string, object> values);

        /// <summary>
        /// Setzt Zentrale Mandantennummer im ApplicationKontext auf die Mandantennummer der Beratung - 
        /// sofern zentrale Mandantennummer nicht bereits gesetzt ist.
        /// </summary>
        void EnsureCentralClientCorrespondsToConsultantClient();

        /// <summary>
        /// Erstellt den Titel des Programm-Fensters.
        /// </summary>
        /// <returns>Programmtitel</returns>
        string CreateProgramTitle();

        /// <summary>
        /// Liefert den Text, der im ProgrammBanner angezeigt wird.
        /// </summary>
        string ProgramBannerText { get; }

        /// <summary>
        /// Liefert die zusammengesetzte Versionsinformation
        /// </summary>
        string CompVersion { get; }

        #endregion


        #region privAbwickl-Methoden

        /// <summary>
        /// Ermittelt die Mandanten-Guid und die zentrale Mandantennummer zu Berater- und Mandantennummer aus der LUE.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "3#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "4#")]
        void GetGuidCentralClientNumberFromLue(int beraterNr, int theClientNumber, out Guid clientGuid, out int theCentralClientNumber);

        /// <summary>
        /// Liefert 'true' wenn DDMA installiert ist
        /// </summary>
        bool DdmaInstalliert { get; }

        #endregion

    }
}
