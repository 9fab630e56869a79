/*
 * Plain carrier for the result of a lock attempt: a locked flag plus a user name and a workstation
 * name. It holds no logic, and the fields stay null, null and false until someone sets them.
 */
namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Container- Klasse für das Rückwert des Locking des IdAblage hinsichtlich Status und Werten erfolgreich vergebenen Locks (Schreibschutze, Reservierung IdAblage)
	/// </summary>
	public class IdAblageLockedData
	{
		/// <summary>
		/// Name des Anwenders
		/// </summary>
		private string user;
		/// <summary>
		/// Name der Workstation des Anwenders
		/// </summary>
		private string workstation;
		/// <summary>
		/// Flag, ob der IdAblage Locked ist
		/// </summary>
		private bool isLocked;
		/// <summary>
		/// Property für den Namen des Anwenders
		/// </summary>
		public string User
		{
			get{return user;}
			set{user = value;}
		}
		
		/// <summary>
		/// Property für den Namen der Workstation
		/// </summary>
		public string Workstation
		{
			get{return workstation;}
			set{workstation = value;}
		}
		/// <summary>
		/// Property für das Flag, ob der IdAblage Locked ist
		/// </summary>
		public bool IsLocked
		{
			get{return isLocked;}
			set{isLocked = value;}
		}
	}
}
