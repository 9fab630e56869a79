/*
 * Contract for handling links in the HTML start page view. It builds a Uri or a file-system path
 * from a base path and a target, and reads an EGSLinkInfo target from a clicked HtmlElement. It
 * also tells web, dialog-step and document-preview targets apart, and makes sure linked content is
 * loaded.
 */
using System;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Workflow
{
	public interface ILinkEvaluator
	{
		Uri GetValidUri(string basePath, string moveTo);

		string GetValidFileSystemPath(string basePath, string moveTo);

		void HandleLink(HtmlElement htmlElement, string startPage);
		void EnsureContentLoaded(EGSLinkInfo egsLinkInfo);
		string GetFirstClassInfo(HtmlElement htmlElement);
		bool IsDialogAbfrageschritt(string ziel);
		bool IsLexDokVorschau(EGSLinkInfo egsLinkInfo);
		bool IsWwwLink(WebBrowserNavigatingEventArgs e);
		bool IsWwwLink(EGSLinkInfo egsLinkInfo);
		EGSLinkInfo GetLinkZiel(HtmlElement htmlElement, string startPage);
		string GetLink(string link);
	}
}
