using System;

namespace Torderel.DORVAFEN.Basis.Globals
{
    /// <summary>
    /// Schlüsselliste zur Ablage in den abgesetzten State.
    /// Die Klasse darf nicht in der Presentation liegen, weil der Zugriff die Business erfolgt !!!
    /// </summary>
    public static class StateKeys
    {
        /// <summary>
        /// Key für die Person, welche bearbeitet werden kann
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Smartpart")]
        public const string PersonBearbeitenSmartpart = "Torderel.DORVAFEN.State.PersonBearbeitenSmartpart";

        /// <summary>
        /// Key für die Maskendaten der Personen
        /// </summary>
        public const string QuotenPersonenMaskenDaten = "DORVAFEN.State.QuotenPersonenMaskenDaten";
        /// <summary>
        /// Key für den PersonenListeSmartpart
        /// </summary>
        public const string PersonenListeSmartPart = "Torderel.DORVAFEN.StateKeys.PersonenListeSmartPart";
        /// <summary>
        /// Key für den PersonenGrafikSmartpart
        /// </summary>
        public const string PersonenGrafikSmartPart = "Torderel.DORVAFEN.StateKeys.PersonenGrafikSmartPart";

        /// <summary>
        /// Ergebnis Darstellung der Prüfung des DialogFensters Person
        /// </summary>
        public const string CheckPersonAngaben = "DORVAFEN.State.CheckPersonAngaben"; 

        /// <summary>
        /// Key für die Personendaten bzw Eingaben des DialogFensters Person
        /// </summary>
        public const string PersonDialogDaten = "Dat.DORVAFEN.State.PersonDialogDaten";

        /// <summary>
        /// Key für die Parentelendarstellung der Personen
        /// </summary>
        public const string Parenteldarstellung = "DORVAFEN.State.QuotenPersonen.Grafik";

        /// <summary>
        /// Key für die Personenliste
        /// </summary>
        public const string PersonenListe = "DORVAFEN.State.PersonenListe";

        /// <summary>
        /// Key für die Maskedaten beim Person bearbeiten Editor
        /// </summary>
        public const string PersonBearbeitenMaskendaten = "DORVAFEN.State.PersonBearbeitenMaskendaten";

        /// <summary>
        /// Person die bearbeitet werden soll
        /// </summary>
        public const string QuotenPersonenDatenToShow = "DORVAFEN.State.QuotenPersonenDatenToShow";

        /// <summary>
        /// Daten beim Speichern der Person bearbeiten
        /// </summary>
        public const string SavePersonBearbeitenMaskenDaten = "DORVAFEN.State.SavePersonBearbeitenMaskenDaten";

        /// <summary>
        /// Wird das DialogFenster mit Ok beendet? bool
        /// </summary>
        public const string PersonDialogInputOk = "DORVAFEN.State.PersonDialogInputOk";
        /// <summary>
        /// Alle Pflichfelder im PersondialogFenster korrekt eingegeben?
        /// </summary>
        public const string PersonDialogSchliessenErlaubt = "DORVAFEN.State.PersonDialogSchliessenErlaubt";
        /// <summary>
        /// Smartpart Titel mit nicht gespeicherten Änderungen
        /// </summary>
        public const string SmartPartTitel = "DORVAFEN.State.SmartPartTitel";

        /// <summary>
        /// Key für WorkContext. Dieses Objekt sorgt dafür, dass die ganzen Werte unterschiedlicher Art
        /// von einer Funkstion zur anderen übergeben werden können.
        /// </summary>
        public const string WorkContextKey = "DORVAFEN.State.WorkContextKey";

        /// <summary>
        /// Art des Gegenstands
        /// </summary>
        public const string ArtGegenstand = "DORVAFEN.State.ArtGegenstand";
        /// <summary>
        /// Gegenstands-Id des Gegenstands
        /// </summary>
        public const string IdGegenstand = "DORVAFEN.State.IdGegenstand";
        /// <summary>
        /// das Resultat der Berechnung in den Tabellen Berechnungstabelle, Rechenweg zusammengefasst
        /// Als String mit '<=>' separiert in den folgenden Spalten, Spalten mit '<->' getrennt:
        /// DatNr, DatNrZuw, DatNrSchenk, Beteiligter, BetrproVermKat, BetrGes, BetrKapwert, StbVerb, 
        /// VermoegKat, BetrInsgesProKat, VermoegKatZuw, BetrGesZuw, BetrKapwertZuw, StbVerbZuw, VermoegKatZuw, BetrInsgesProKatZuw
        /// </summary>
        public const string ResultFilepath = "DORVAFEN.State.ResultFilepath";

    }
}
