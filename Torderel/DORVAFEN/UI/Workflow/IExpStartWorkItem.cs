namespace Torderel.DORVAFEN.UI.Workflow
{
	/// <summary>
	/// Interface of the ExpStartWorkItem
	/// </summary>
	public interface IExpStartWorkItem
	{
		/// <summary>
		/// This method init and starts the ExpStartSmartPart.
		/// </summary>
		void Run();


		/// <summary>
		/// Shows the Startpage
		/// </summary>
		void ShowStartPage();
	}
}
