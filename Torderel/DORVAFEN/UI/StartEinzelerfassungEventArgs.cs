/*
 * Event data naming the single entry to start; the name sits in a backing field and is null until
 * set.
 */
using System;

namespace Torderel.DORVAFEN.UI
{
	/// <summary>
	/// Für das Event zum Start einer Einzelerfassung
	/// </summary>
	public class StartEinzelerfassungEventArgs : EventArgs
	{
		#region Instanzvariablen
		private string einzelerfassungName;
		#endregion
		#region Eigenschaften
		/// <summary>
		/// Name der Einzelerfassung
		/// </summary>
		public string EinzelerfassungName
		{
			get
			{
				return this.einzelerfassungName;
			}
			set
			{
				this.einzelerfassungName = value;
			}
		}
		#endregion
	}
}
