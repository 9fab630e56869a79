using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.PresentationModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Basis.Presentation
{
  /// <summary>
  /// Generische Schnittselle für den "DataQualtityToolFensterKontextMenuBuilder".
  /// Wird genutzt, von allen ToolWindows die eine ListBox hosten.
  /// </summary>
  public interface IContextMenuBuilder
  {
    /// <summary>
    /// Contexmenü an das ExtendedGrid binden.
    /// </summary>
    /// <param name="extendedGrid">Das Grid, an welchem das ContextMenü gebunden wird.</param>
    /// <param name="ownerWorkItem">Aktuelle WorkItem ( WorkItemName )</param>
    void AttachToGrid(ExtendedGrid extendedGrid, UIWorkItem ownerWorkItem);

    /// <summary>
    /// Fügt ein neues MenuItem dem Kontextmenü hinzu.
    /// </summary>
    /// <param name="menuItemKey">Der Key des MenuItem, welches angezeigt werden soll.</param>
    void AddMenuItem(string menuItemKey);

    /// <summary>
    /// Fügt ein neues MenuItem dem Kontextmenü hinzu mit begin der Gruppe.
    /// </summary>
    /// <param name="menuItemKey">der Key des MenuItem</param>
    void AddMenuItemWithBeginGroup(string menuItemKey);

    /// <summary>
    /// Fügt ein neues MenuItem dem Kontextmenü hinzu.
    /// </summary>
    /// <param name="menuItemKey">der Key des MenuItem</param>
    /// <param name="beginGroup">ist das MenuItem der Anfang einer neuen Gruppe von MenuItems.</param>
    void AddMenuItem(string menuItemKey, bool beginGroup);

    /// <summary>
    /// Fügt ein PopupMenu dem Kontext Menü hinzu.
    /// </summary>
    /// <param name="popupMenuKey">der Key des PopUpMenus</param>
    /// <param name="beginGroup">ist des MenuItem der Anfang der Gruppe</param>
    void AddPopupMenu(string popupMenuKey, bool beginGroup);

    /// <summary>
    /// Ein MenuItem an ein PopUpMenu binden.
    /// </summary>
    /// <param name="popupMenuKey">der PopUpMenuKey, an das MenuItem gebunden wird.</param>
    /// <param name="menuItemKey">der MenuItemKey</param>
    /// <param name="beginGroup">ist das MenuItem der Anfang der Gruppe</param>
    void AddMenuItemToPopupMenu(string popupMenuKey, string menuItemKey, bool beginGroup);

    /// <summary>
    /// Binde dieses Kontexmenü an alle Controls der übergebenen Collection.
    /// </summary>
    /// <param name="col">die ControlColection(Control.ControlCollection), an das Kontextmenü gebunden wird.</param>
    void AttachContextMenuToControls(Control.ControlCollection col);

    /// <summary>
    /// Bindet das Kontextmenü an das übergebene Control.
    /// </summary>
    /// <param name="ctrl">Das Control (Control), an das Kontextmenü gebunden wird.</param>
    void AttachContextMenuToControl(Control ctrl);

    /// <summary>
    /// erzeugt einen Host, aus einem ContextmenuContainer.
    /// </summary>
    void CreateHost();

    /// <summary>
    /// Erzeugt ein MenuControl (im ContextMenuContainer) und fügt das MenuTemplate dem Container hinzu.
    /// </summary>
    /// <param name="menuTemplateKey">der Key des MenuTemplates, welches zur erstellung eines ContextMenüs verwendet wird.</param>
    void CreateContextMenuControl(string menuTemplateKey);

    /// <summary>
    /// Löscht den ContextmenuContainer (wieder).
    /// </summary>
    void RemoveHost();

    /// <summary>
    /// Setzt alle Eigenschaften um das Kontextmenü für alle Text-Controls der übergebenen Collection zur Verfügung zu stellen.
    /// </summary>
    /// <param name="col">die ControlColection(Control.ControlCollection), an das Kontextmenü gebunden wird.</param>
    void SetControlProperties(Control.ControlCollection col);

    /// <summary>
    /// Die alten Eigenschaften des Kontextmenü an den Controls wieder herstellen.
    /// </summary>
    /// <param name="col">die Controls, die nach Ihrer Ursprungsbelegung zurückgesetzt werden.</param>
    void ResetControlProperties(Control.ControlCollection col);
  }
}
