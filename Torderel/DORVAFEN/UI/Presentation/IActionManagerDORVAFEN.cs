/*
 * Declares actions that the shell offers to screens. These cover sending an ExtendedGrid straight
 * to the print service, rejecting list changes, and toggling the search panel of a list browser or
 * the grouping area of a grid. Other actions set the visible state of a command, set the text of
 * two menu entries, call the communication kit by id, and prepare a print URI and a mail subject.
 */
using System;
using System.Windows.Forms;
using Torderel.DORVAFEN.UI.Workflow;
using Torderel.Framework.ActionModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.Presentation
{
	/// <summary>
	/// Every method returns nothing except EditUriForDruckservice and
	/// EditHtmlDataPathForEmailBetreff, which hand an edited string back to the caller.
	/// </summary>
	public interface IActionManagerDORVAFEN
	{
        /// <summary>
        /// Erstellung der Druckvorlage, um vom ExtendedGrid aus direkt in den Druckdienst zu springen.
        /// </summary>
        void GridDruck(string tabeName, ExtendedGrid extendedGrid, int mode);

		/// <summary>
		/// Method to undo (reject) the changes for a list.
		/// </summary>
		void UndoListe();

		/// <summary>
		/// Method to switch the visibility of the search settings.
		/// </summary>
		/// <param name="listBrowserSmartPart">The SmartPart for which the search is switched.</param>
		void SwitchListBrowserSmartPartSearchVisibility(IListBrowserSmartPart listBrowserSmartPart);

		/// <summary>
		/// Method to switch the visibility of the grouping settings.
		/// </summary>
		/// <param name="grid">The ExtendedGrid for which the grouping is switched.</param>
		void SwitchGridGroupVisibility(ExtendedGrid grid);
		/// <summary>
		/// Method to set the Visibility from View.
		/// </summary>
		/// <param name="status">Command Status</param>
		/// <param name="isVisible">Sichtbarkeit</param>
		void SetStatusFromViewVisibility(CommandStatusQueryResult status, bool isVisible);

        /// <summary>
        /// Takes a Uri but returns a string, so the caller gets text to pass on rather than a Uri
        /// object.
        /// </summary>
        string EditUriForDruckservice(System.Uri uriName); 

        /// <summary>
        /// Lexinform an Kom.Kit ansteuern
        /// </summary>
        /// <param name="compId">Kommunikations-Kit id</param>
	    void CallLexinform(string compId);
        
		///<summary>
        /// Setzt text im Menue:Ansicht für:FilePrint
        /// </summary>
        void SetMenueTextFilePrint(int anzeigetext);

        ///<summary>
        /// Setzt text im Menue:Ansicht für:ViewOverviewPanel
        /// </summary>
        void SetMenueTextViewOverviewPanel(int anzeigetext);

        ///<summary>
        /// Setzt Betreff für MailMessage
        /// </summary>
        string EditHtmlDataPathForEmailBetreff(string htmlDataPath);
	}
}
