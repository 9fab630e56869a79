/*
 * Keeps one fixed warning text in one place, so every caller shows the same string.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
	public static class WarningProviderMessage
	{
		public const string VerkehrswertIstKleinerSteuerwert = "Der Verkehrswert ist kleiner als der Steuerwert";
	}
}
