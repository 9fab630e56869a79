namespace Torderel.DORVAFEN.UI.Workflow
{
	/// <summary>
	/// Interface of ContentManager for ExpStartTabView
	/// </summary>
	public interface IExpStartContentManager
	{
		/// <summary>
		/// User TempWorkingdDirectory
		/// </summary>
		string UserTempWorkingDirectory { get; }

		/// <summary>
		/// LinkEvaluator
		/// </summary>
		ILinkEvaluator LinkEvaluator { get; }
	}
}
