/*
 * Holds fixed workspace and tool window names as const strings; const values are built into each
 * calling assembly, so changing one means rebuilding every assembly that uses it.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
	/// <summary>
	/// Constant names of workspaces.
	/// </summary>
	public static class Workspaces
	{
		/// <summary>Name of Bearbeitungsstatus ToolWindow</summary>
		public const string BearbeitungsstatusToolWindow = "Torderel.33.DORVAFEN.ToolWindow.Bearbeitungsstatus";

		/// <summary>Name of Hilfe Workspace</summary>
		public const string HelpToolWindow = "Torderel.30.DORVAFEN.ToolWindow.Hilfe";

		/// <summary>Name of HinweisAltdatenWorkspace</summary>
		public const string HinweisAltdatenWorkspace = "HinweisAltdatenWorkspace";

		/// <summary>Name of PersonBearbeitenWorkspace</summary>
		public const string PersonBearbeitenWorkspace = "PersonBearbeitenWorkspace";

		/// <summary>Name or the Eig.-Forstw.-Allgemein-Workspace</summary>
		public const string EFAllgemeinWorkspace = "Torderel.DORVAFEN.UI.EFAllgemeinWorkspace";

		/// <summary>
		/// Uses the same Torderel.DORVAFEN.UI. prefix as EFAllgemeinWorkspace; the Beg13ab stem also
		/// appears in WorkItemKeys and TypeCatalogKeys.
		/// </summary>
		public const string Beg13abUnternehmensVermEUGmbHTabWorkspace = "Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbHTabWorkspace";
	}
}
