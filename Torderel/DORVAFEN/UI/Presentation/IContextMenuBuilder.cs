/*
 * Describes building a context menu from keyed entries and hanging it on grids and other controls.
 * Items and popup menus are added by key, either at the root or inside a popup named by its own
 * key, and beginGroup starts a new group. Separate members create or remove the menu's host, and
 * set or reset properties across a control collection.
 */
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.Presentation
{
	/// <summary>
	/// Contract of ContextMenuBuilder
	/// </summary>
	public interface IContextMenuBuilder
	{
		/// <summary>
		/// Unlike the other attach methods, this one takes an ExtendedGrid together with its owning
		/// UIWorkItem.
		/// </summary>
		void AttachToGrid(ExtendedGrid extendedGrid, UIWorkItem ownerWorkItem);

		/// <summary>
		/// Add an ContextMenu item
		/// </summary>
		/// <param name="menuItemKey">key of the db entry</param>
		void AddMenuItem(string menuItemKey);

		/// <summary>
		/// Add an ContextMenu item with a beginGroup
		/// </summary>
		/// <param name="menuItemKey">key of the db entry</param>
		void AddMenuItemWithBeginGroup(string menuItemKey);

		/// <summary>
		/// Adds an item to the root MenuItemCollection of the control
		/// </summary>
		/// <param name="menuItemKey">db-entry</param>
		/// <param name="beginGroup">indicates whether to begin a new MenuItem group, and draw a separator (if needed)</param>
		void AddMenuItem(string menuItemKey, bool beginGroup);

		/// <summary>
		/// The popupMenuKey given here is the key AddMenuItemToPopupMenu uses to address this
		/// popup.
		/// </summary>
		void AddPopupMenu(string popupMenuKey, bool beginGroup);

		/// <summary>
		/// Add an menu item to a popup-menu
		/// </summary>
		/// <param name="popupMenuKey">db-entry of the popup menu</param>
		/// <param name="menuItemKey">db-entry of the menu item to add</param>
		/// <param name="beginGroup">indicates whether to begin a new MenuItem group, and draw a separator (if needed)</param>
		void AddMenuItemToPopupMenu(string popupMenuKey, string menuItemKey, bool beginGroup);

		/// <summary>
		/// Comes in two forms: one for a whole ControlCollection and one for a single Control.
		/// </summary>
		void AttachContextMenuToControls(Control.ControlCollection col);
		void AttachContextMenuToControl(Control ctrl);

		/// <summary>
		/// CreateHost and RemoveHost form a pair, as do SetControlProperties and
		/// ResetControlProperties, which both take a ControlCollection.
		/// </summary>
		void CreateHost();

        void CreateContextMenuControl(string menuTemplateKey);

		void RemoveHost();

		void SetControlProperties(Control.ControlCollection col);

		void ResetControlProperties(Control.ControlCollection col);
	}
}
