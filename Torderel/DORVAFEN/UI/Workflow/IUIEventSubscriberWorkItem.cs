namespace Torderel.DORVAFEN.UI.Workflow
{
	/// <summary>
	/// Contract of UIEventSubscriberWorkItem
	/// </summary>
	public interface IUIEventSubscriberWorkItem
	{
		/// <summary>
		/// Init defaults of UIEventSubscriberWorkItem
		/// </summary>
		void Init();

		/// <summary>
		/// Runs BeratungsanlassBearbeitenWorkItem
		/// </summary>
		void RunBeratungsanlassBearbeitenWorkItem();
	}
}
