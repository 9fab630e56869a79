using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// IGPanel.cs
    /// Interface für die Basisfunktionalität des erbrechtlichen 
    /// Panels zur Anzeige eines Stammbaums BL2001.
    /// </summary>
    public interface IGPanel
    {
        /// <summary>
        /// Hinterlegt das Panel des Hintergrunds.
        /// </summary>
        Panel MPanelBackground { get; set; }

        /// <summary>
        /// PaintDirect.
        /// </summary>
        /// <param name="e">Die Ereignisdaten.</param>
        void PaintDirect(PaintEventArgs e);

        /// <summary>
        /// Initialisierungsmethode für die Startparameter der Komponente.
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// Funktion zum Initialisieren der Panelkomponenten.
        /// </summary>
        /// <param name="grafics">Die Zeichenfläche.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "grafics", Justification = "OldCode")]
        void InitializeComponents(Graphics grafics);

        /// <summary>
        /// Methode zum Selektieren der Personendaten aus der Oberfläche (maskenTimeline).
        /// </summary>
        void InitializeSelection();

        /// <summary>
        /// Erstellt die gesamte Grafik auf Papier.
        /// (Drucken im Querformat)
        /// </summary>
        /// <param name="sender">Der Auslöser.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        void GrafikDrucken(object sender, EventArgs e);

        /// <summary>
        /// Hinterlegt die gesamte Grafik zur plattformunabhängigen Nutzung in der an dMan gedachten 
        /// Generierung der Printausgabe!
        /// </summary>
        /// <param name="fileName">Der Name der Ausgabedateneumgebung für die erbrechtliche 
        /// Printausgabe an dMan (doMeffect).</param>
        /// <param name="widthOfGraphicCM">Die Breite der Grafik.</param>
        /// <param name="heightOfGraphicCM">Die Höhe der Grafik.</param>
        /// <param name="bmpVerkleinern">Legt fest, ob die Grafik verkleinert (max. 50%) werden soll,
        /// wenn sie außerhalb der Hinterlegungsdatenumgebung für die Grafik liegt.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "catch che bitmap freigabe")]
        void SaveGraphicToFile(String fileName, float widthOfGraphicCM, float heightOfGraphicCM, bool bmpVerkleinern);
    }
}
