/*
 * The family-tree view of the persons screen: a GPanel over the screen's mask data, shown in the
 * screen's deck workspace beside the persons list. The actions started from the graphic go to the
 * screen's controller, which publishes them to the work item; a refresh of the screen draws the
 * graphic anew.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.UI.Presentation.QuotenPersonen;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Darstellung der Personen als Parentelgrafik.
    /// </summary>
    [SmartPart("DORVAFEN.Type.QuotenPersonenParentelPanelView")]
    public class ParenteldarstellungView : UserControl, IParenteldarstellungEvents
    {
        private QuotenPersonenController controller;

        public ParenteldarstellungView()
        {
            Grafik = new GPanel(this) { Dock = DockStyle.Fill };
            Controls.Add(Grafik);
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The graphic.
        /// </summary>
        public GPanel Grafik { get; private set; }

        [Dependency(NotPresentBehavior = NotPresentBehavior.NotAuthorized)]
        public QuotenPersonenController Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                Grafik.MaskenDaten = controller != null ? controller.MaskenDaten : null;
            }
        }

        /// <summary>
        /// Draws the graphic anew from the current mask data.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.PersonenRefreshDisplay", ThreadOption.UserInterface)]
        public void PersonenRefreshDisplay(object sender, EventArgs eventArgs)
        {
            try
            {
                Grafik.MaskenDaten = Controller != null ? Controller.MaskenDaten : null;
                Grafik.InitializeComponent();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        #region IParenteldarstellungEvents

        public void StartPersonDialog(int dbIndexPerson)
        {
            Controller.StartPersonDialog(dbIndexPerson);
        }

        public void StartPersonBearbeitenDialog(int dbIndexPerson)
        {
            Controller.StartPersonBearbeitenDialog(dbIndexPerson);
        }

        public void StartDeletePerson(int dbIndexPerson)
        {
            Controller.PersonLoeschen(new List<int> { dbIndexPerson });
        }

        public void StartContextMenu(int dbIndexPerson)
        {
            Controller.SetSelectedPerson(dbIndexPerson);
        }

        /// <summary>
        /// Runs the shell's context help action.
        /// </summary>
        public void StartHelp()
        {
            IAction action = Controller.WorkItem.Services.Get<IActionManager>().GetAction("Help.ActiveWindow");
            if (action != null)
            {
                action.Execute();
            }
        }

        #endregion
    }
}
