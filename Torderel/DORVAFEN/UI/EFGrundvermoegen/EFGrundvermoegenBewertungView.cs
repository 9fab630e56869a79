/*
 * Declares an empty user control that is registered as a smart part for property valuation and
 * holds no controls or bindings. Its designer method creates only a component container and sets
 * font scaling, and Dispose releases that container when one exists.
 */
namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using Torderel.Framework.PresentationModel.SmartParts;

    /// <summary>
    /// Represents the Usercontrol of the Grundvermoegendbewertung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFGrundvermoegenBewertungView")]
    public class EFGrundvermoegenBewertungView : UserControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="EFGrundvermoegenBewertungView" /> class.
        /// </summary>
        public EFGrundvermoegenBewertungView()
        {
        }

        /// <summary>
        /// Clean up all Resources
        /// </summary>
        /// <param name="disposing">Gibt an, ob die verwalteten Ressourcen verworfen werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field stays null unless InitializeComponent has run, so the check
            // avoids calling Dispose on null.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base call always runs, including during finalization when disposing is false.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
