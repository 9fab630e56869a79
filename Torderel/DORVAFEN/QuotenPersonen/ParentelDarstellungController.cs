/*
 * Lets the kinship-order display add new views through the work item's smart part manager and
 * raise property change notifications.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;


namespace Torderel.DORVAFEN.QuotenPersonen
{
	public sealed class ParentelDarstellungController : Controller, INotifyPropertyChanged
	{
		/// <summary>
		/// Looks up ISmartPartManager in the services of this controller's WorkItem and adds the
		/// view under smartPartKey for that same WorkItem, so the service must be registered there
		/// before this is called.
		/// </summary>
		public void CreateSmartPart(string smartPartKey, Type smartPartType)
		{
			this.WorkItem.Services.Get<ISmartPartManager>().AddNewSmartPart(smartPartKey, smartPartType, this.WorkItem);
		}

		#region NotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[SuppressMessage("Microsoft.Design", "CA1047:DoNotDeclareProtectedMembersInSealedTypes")]
		protected void OnPropertyChanged(string propertyName)
		{
			// Checking for subscribers first avoids a null reference when nobody is listening.
			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
