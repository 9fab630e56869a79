/*
 * Shows messages in two ways: as entries in a tool window, or as modal dialogs that return a
 * MessageResult. Each method takes either a message id or a prepared IMessageObject. The id
 * overloads look the message up by number; the params overloads pass values into it. Modal calls
 * block until the user answers, so the answer can be read from the result.
 */
namespace Torderel.DORVAFEN.Basis
{
    using Torderel.Framework.Messages;

    /// <summary>
    /// IMessageService
    /// </summary>
    public interface IMessageService
    {
        #region tool window methods

        /// <summary>
        /// Clears the tool window, for example before a new set of messages is shown with
        /// ShowInToolWindow.
        /// </summary>
        void ClearToolWindow();

        /// <summary>
        /// zeigt eine Meldung im ToolWindow an.
        /// </summary>
        /// <param name="messageId">Nummer der Leistung + fortlaufende Nummer der Meldung</param>
        void ShowInToolWindow(string messageId);

        /// <summary>
        /// zeigt eine Meldung im ToolWindow an.
        /// </summary>
        void ShowInToolWindow(IMessageObject mo);

        #endregion

        #region Modal Methods

        /// <summary>
        ///  zeigt eine Meldung modal an.
        /// </summary>
        /// <param name="messageId">Nummer der Leistung + fortlaufende Nummer der Meldung</param>
        MessageResult ShowModal(string messageId);

        /// <summary>
        /// zeigt eine Meldung modal an.
        /// </summary>
        MessageResult ShowModal(IMessageObject mo);

        /// <summary>
        /// zeigt eine Meldung mit eigenem Titel modal an.
        /// </summary>
        /// <param name="mo">Messageobjekt</param>
        /// <param name="title">Spezifischer Titel der Meldung</param>
        MessageResult ShowModal(IMessageObject mo, string title);

        /// <summary>
        ///  zeigt eine Meldung mit Werten modal an.
        /// </summary>
        /// <param name="messageId">Nummer der Leistung + fortlaufende Nummer der Meldung</param>
        /// <param name="parameters">zu übergebende Parameter</param>
        MessageResult ShowModal(string messageId, params object[] parameters);

        /// <summary>
        ///  zeigt eine Meldung mit Werten modal ohne Hauptfenster an.
        /// </summary>
        /// <param name="messageId">Nummer der Leistung + fortlaufende Nummer der Meldung</param>
        /// <param name="parameters">zu übergebende Parameter</param>
        MessageResult ShowModalWithoutMainWindow(string messageId, params object[] parameters);
        
        #endregion

        /// <summary>
        /// Returns only the message text for an id, without showing anything, so it can fill a
        /// tooltip.
        /// </summary>
        string RetrieveMessagetextForTooltip(string messageId);
    }
}
