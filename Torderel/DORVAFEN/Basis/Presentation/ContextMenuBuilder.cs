/*
 * Builds context menus for a grid and for the edit fields of a form through the command-bar
 * framework. AttachToGrid must run first: it stores the owner work item, the presentation manager
 * and the grid's command-bar host, and it creates the grid's popup body, which the AddMenuItem and
 * AddPopupMenu methods then fill. For edit fields, CreateHost gets a separate host from the work
 * item's command-bar manager and CreateContextMenuControl builds a popup on it. The
 * AttachContextMenu methods then walk a control tree and hook that popup to text boxes and
 * editable combo boxes, and RemoveHost takes the host down again. SetControlProperties and
 * ResetControlProperties give the owner work item to the controls and take it back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.Basis.Presentation
{
    /// <summary>
    /// Kontextmenu für Grid anhängen-
    /// </summary>
    [Service(typeof(IContextMenuBuilder))]
    public class ContextMenuBuilder : IContextMenuBuilder
    {
        /// <summary>
        /// WorkItem vom Grid
        /// </summary>
        /// <value>
        /// WorkItem vom Grid
        /// </value>
        public UIWorkItem OwnerWorkItem { get; private set; }

        /// <summary>
        /// Key under which the grid's body popup template is looked up or created, and which is
        /// assigned to the grid's BodyContextMenuKey so that the grid and the template refer to the
        /// same popup.
        /// </summary>
        private const string BodyContextMenuKey = "bodyContextMenu";
        /// <summary>
        /// Set by AttachToGrid; supplies the text and image for each grid menu item, looked up by
        /// the item's key.
        /// </summary>
        private IPresentationManager presentationManager;
        /// <summary>
        /// Host taken from the grid in AttachToGrid; every grid menu template is registered on it
        /// by key, including the body, popups and their buttons.
        /// </summary>
        private ICommandBarHost gridCommandBarHost;
        /// <summary>
        /// Host for the edit-field menus; it stays null until CreateHost succeeds and is reset to
        /// null by RemoveHost.
        /// </summary>
        private ICommandBarHost commandBarHost;
        /// <summary>
        /// Grid body popup created in AttachToGrid; the AddMenuItem and AddPopupMenu methods throw
        /// NullReferenceException if AttachToGrid has not run, because this field and the
        /// presentation manager are still null.
        /// </summary>
        private ICommandBarControlTemplate contextMenuBody;

        /// <summary>
        /// Spezielles Kontextmenü für das Grid definieren. 
        /// </summary>
        /// <param name="extendedGrid">Grid im Dokumentenarchiv</param>
        /// <param name="ownerWorkItem">WorkItem vom Grid</param>
        public void AttachToGrid(ExtendedGrid extendedGrid, UIWorkItem ownerWorkItem)
        {
            Guard.ArgumentNotNull(extendedGrid, "extendedGrid");
            Guard.ArgumentNotNull(ownerWorkItem, "ownerWorkItem");
            // Kept because CreateHost, RemoveHost, SetControlProperties and the presentation
            // lookups all take the work item from here.
            OwnerWorkItem = ownerWorkItem;
            presentationManager = ownerWorkItem.Services.Get<IPresentationManager>();
            gridCommandBarHost = extendedGrid.CommandBarHost;
            // Reuses the template when the grid host already has one under this key, so calling
            // AttachToGrid again for the same grid keeps the items that were added before.
            contextMenuBody = gridCommandBarHost.GetControlTemplate(BodyContextMenuKey)
                              ?? gridCommandBarHost.AddNewControlTemplate(BodyContextMenuKey, BodyContextMenuKey,
                                                                          CommandBarControlTemplateStyle.PopupMenu);
            extendedGrid.BodyContextMenuKey = BodyContextMenuKey;
        }

        /// <summary>
        /// MenuItem mit Standardeinstellung im Kontextmenü anlegen und dem Kontextmenü hinzufügen
        /// </summary>
        /// <param name="menuItemKey">Key vom MenüItem</param>
        public void AddMenuItem(string menuItemKey)
        {
            // The item starts no new group; if a template with this key already exists, its
            // BeginGroup is reset to false.
            AddMenuItem(menuItemKey, false);
        }

        /// <summary>
        /// MenuItem mit BeginnGroup im Kontextmenü anlegen und dem Kontextmenü hinzufügen
        /// </summary>
        /// <param name="menuItemKey">Key vom MenüItem</param>
        public void AddMenuItemWithBeginGroup(string menuItemKey)
        {
            // Same as AddMenuItem, but a separator is drawn above the item.
            AddMenuItem(menuItemKey, true);
        }

        /// <summary>
        /// MenuItem im Kontextmenü anlegen und dem Kontextmenü hinzufügen
        /// </summary>
        /// <param name="menuItemKey">Key vom MenüItem</param>
        /// <param name="beginGroup">BeginnGroup</param>
        public void AddMenuItem(string menuItemKey, bool beginGroup)
        {
            // Creates the button on the grid host or reuses it there, then appends it to the body
            // popup.
            var templateButton = CommandBarControlTemplate(menuItemKey, beginGroup, CommandBarControlTemplateStyle.Button);
            contextMenuBody.AddControlTemplate(templateButton);
        }

        /// <summary>
        /// PopupMenu im Kontextmenü anlegen und dem Kontextmenü hinzufügen
        /// </summary>
        /// <param name="popupMenuKey">Key vom PopupMenu</param>
        /// <param name="beginGroup">BeginnGroup</param>
        public void AddPopupMenu(string popupMenuKey, bool beginGroup)
        {
            // The popup is registered on the grid host under popupMenuKey, so
            // AddMenuItemToPopupMenu can later find it by the same key.
            var templatePopup = CommandBarControlTemplate(popupMenuKey, beginGroup, CommandBarControlTemplateStyle.PopupMenu);
            contextMenuBody.AddControlTemplate(templatePopup);
        }

        /// <summary>
        /// MenuItem im Popup-Menü anlegen und dem Popup-Menü hinzufügen
        /// </summary>
        /// <param name="popupMenuKey">Key vom PopupMenu</param>
        /// <param name="menuItemKey">Key vom MenüItem</param>
        /// <param name="beginGroup">BeginnGroup</param>
        public void AddMenuItemToPopupMenu(string popupMenuKey, string menuItemKey, bool beginGroup)
        {
            // The key is looked up on the whole grid host and the template's style is not checked,
            // so the popup must have been added before through AddPopupMenu.
            var templatePopup = gridCommandBarHost.GetControlTemplate(popupMenuKey);
            if (templatePopup == null)
            {
                throw new ArgumentException("No PopupMenu with this key exists!", "popupMenuKey");
            }

            var templateButton = CommandBarControlTemplate(menuItemKey, beginGroup, CommandBarControlTemplateStyle.Button);
            templatePopup.AddControlTemplate(templateButton);
        }

        /// <summary>
        /// Returns the template for a key on the grid host, creating it in the given style when
        /// missing; the style only matters on creation, so a reused template keeps the style it was
        /// first created with.
        /// </summary>
        private ICommandBarControlTemplate CommandBarControlTemplate(string menuItemKey, bool beginGroup, CommandBarControlTemplateStyle controlTemplateStyle)
        {
            var presentation = presentationManager.GetPresentation(menuItemKey, OwnerWorkItem);
            var templateButton = gridCommandBarHost.GetControlTemplate(menuItemKey)
                                 ?? gridCommandBarHost.AddNewControlTemplate(menuItemKey, menuItemKey, controlTemplateStyle);

            // Text and Image are filled from the presentation only when empty, so values already
            // set on a reused template are kept; a template that already has a text but no image
            // gets only the image.
            if (templateButton.Text == null)
            {
                templateButton.Text = presentation.Text;
            }

            if (templateButton.Image == null)
            {
                templateButton.Image = presentation.Image;
            }

            // Always overwritten with the latest argument: AddMenuItemWithBeginGroup("X") followed
            // by AddMenuItem("X") leaves X without a separator.
            templateButton.BeginGroup = beginGroup;
            return templateButton;
        }

        /// <summary>
        /// Commandbarmanager holen
        /// </summary>
        /// <value>
        /// Commandbarmanager
        /// </value>
        [Browsable(false)]
        public ICommandBarManager CommandBarManager { get; private set; }

        /// <summary>
        /// ActionManager holen
        /// </summary>
        /// <value>
        /// ActionManager
        /// </value>
        [Browsable(false)]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = 
            "Wird evtl. später noch verwendet, damit AddCompletements() auch etwas tut")]
        public IActionManager ActionManager { get; private set; }

        /// <summary>
        /// ActionSourceHost holen
        /// </summary>
        /// <value>
        /// ActionSourceHost
        /// </value>
        [Browsable(false)]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification =
            "Wird evtl. später noch verwendet, damit AddCompletements() auch etwas tut")]
        public IActionSourceHost ActionSourceHost { get; private set; }

        /// <summary>
        /// ContextMenue an eine Control anhängen
        /// </summary>
        /// <param name="ctrl">Das Control an welchem das ContextMenue hängt</param>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification =
            "Done this on purpose to prevent the change of the if cascades.")]
        public void AttachContextMenuToControl(Control ctrl)
        {
            Guard.ArgumentNotNull(ctrl, "ctrl");

            // Stays true for every control except ExtendedTableLayoutPanel, whose children are
            // then not visited.
            bool recursive = true;
            // The if/else chain below stops at the first type that matches, so the order of the
            // checks decides which branch a control takes.
            recursive = true;

            // Prüfen, ob Control mit Kontexmenü versehen werden kann
            if (ctrl is ExtendedTextBox)
            {
                ExtendedTextBox extTxtBox = (ExtendedTextBox)ctrl;
                // An ExtendedTextBox gets the menu on its inner control; without an inner control
                // nothing is attached.
                if (extTxtBox.InnerControl != null)
                {
                    commandBarHost.AttachContextMenu(extTxtBox.InnerControl, "DORVAFEN.Default.ContextMenu");
                }
            }
            else if (ctrl is TextBox)
            {
                commandBarHost.AttachContextMenu(ctrl, "DORVAFEN.Default.ContextMenu");
            }
            else if (ctrl is ExtendedComboBox)
            {
                ExtendedComboBox combo = (ExtendedComboBox)ctrl;
                // List-only combo boxes (DropDownList) have no editable text, so they get no edit
                // menu.
                if ((combo.InnerControl != null) && (combo.DropDownStyle != ExtendedComboBox.ExtendedComboBoxStyle.DropDownList))
                {
                    commandBarHost.AttachContextMenu(combo.InnerControl, "DORVAFEN.Default.ContextMenu");
                }
            }
            else if (ctrl is ComboBox)
            {
                ComboBox combo = (ComboBox)ctrl;
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    commandBarHost.AttachContextMenu(ctrl, "DORVAFEN.Default.ContextMenu");
                }
            }
            else if (ctrl is ExtendedGridComboBox)
            {
                ExtendedGridComboBox gridCombo = (ExtendedGridComboBox)ctrl;
                if (gridCombo.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    // Unlike the extended combo box, the grid combo box gets the menu on itself
                    // and not on an inner control.
                    commandBarHost.AttachContextMenu(gridCombo, "DORVAFEN.Default.ContextMenu");
                }
            }
            

            // Aufruf für Unterebenen
            else if (ctrl is ExtendedTableLayoutPanel)
            {
                // The ExtendedTableLayoutPanel itself gets no menu.
                recursive = false;
            }

            // Controls that matched a branch above still have their children walked, for example a
            // panel whose text boxes sit one level down.
            if (ctrl.HasChildren & recursive)
            {
                AttachContextMenuToControls(ctrl.Controls);
            }
        }

        /// <summary>
        /// ContextMenue an eine Control-Collection anhängen
        /// </summary>
        /// <param name="col">Die control-Collection in welcher Controls mit ContextMenue versehen werden</param>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification =
            "Done this on purpose to prevent the change of the if cascades.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void AttachContextMenuToControls(Control.ControlCollection col)
        {
            Guard.ArgumentNotNull(col, "col");

            bool recursive = true;

            // Walks the collection depth-first, recursing into each control's children before
            // moving on to the next sibling.
            foreach (Control ctrl in col)
            {
                // Reset for each control, so that one ExtendedTableLayoutPanel does not stop the
                // walk into the children of its siblings.
                recursive = true;

                // Prüfen, ob Control mit Kontexmenü versehen werden kann
                if (ctrl is ExtendedTextBox)
                {
                    ExtendedTextBox extTxtBox = (ExtendedTextBox)ctrl;
                    if (extTxtBox.InnerControl != null)
                    {
                        commandBarHost.AttachContextMenu(extTxtBox.InnerControl, "DORVAFEN.Default.ContextMenu");
                    }
                }
                else if (ctrl is TextBox)
                {
                    // commandBarHost must already be set by CreateHost; otherwise this call throws
                    // NullReferenceException as soon as a matching control is found.
                    commandBarHost.AttachContextMenu(ctrl, "DORVAFEN.Default.ContextMenu");
                }
                else if (ctrl is ExtendedComboBox)
                {
                    ExtendedComboBox combo = (ExtendedComboBox)ctrl;
                    if ((combo.InnerControl != null) && (combo.DropDownStyle != ExtendedComboBox.ExtendedComboBoxStyle.DropDownList))
                    {
                        commandBarHost.AttachContextMenu(combo.InnerControl, "DORVAFEN.Default.ContextMenu");
                    }
                }
                else if (ctrl is ComboBox)
                {
                    ComboBox combo = (ComboBox)ctrl;
                    if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        commandBarHost.AttachContextMenu(ctrl, "DORVAFEN.Default.ContextMenu");
                    }
                }

                // Aufruf für Unterebenen
                else if (ctrl is ExtendedTableLayoutPanel)
                {
                    recursive = false;
                }

                if (ctrl.HasChildren & recursive)
                {
                    AttachContextMenuToControls(ctrl.Controls);
                }
            }
        }

        /// <summary>
        /// Commandbarhost erzeugen
        /// </summary>
        public void CreateHost()
        {
            // Commandbarmanager holen, falls noch nicht vorhanden
            if (CommandBarManager == null)
            {
                // Fetched lazily from the owner work item, so AttachToGrid (or another way of
                // setting OwnerWorkItem) must come first; otherwise this throws
                // NullReferenceException.
                CommandBarManager = OwnerWorkItem.Services.Get<ICommandBarManager>();
            }

            // Without a manager no host is created; CreateContextMenuControl then does nothing,
            // and the attach methods have no host to use.
            if (CommandBarManager != null)
            {
                // Commandbarhost holen
                commandBarHost = CommandBarManager.AddNewHost(null, OwnerWorkItem);
            }
        }

        /// <summary>
        /// CommandBar für den ContextMenu-Aufbau erzeugen
        /// </summary>
        /// <param name="menuTemplateKey">Key für die erzeugte ContextMenu-Control</param>
        public void CreateContextMenuControl(string menuTemplateKey)
        {
            // Does nothing until CreateHost has created a host.
            if (commandBarHost != null)
            {
                // The popup is registered under the given key; the attach methods always refer to
                // "DORVAFEN.Default.ContextMenu", so that is the key whose menu the edit fields show.
                var templateContext = commandBarHost.AddNewControlTemplate(menuTemplateKey, menuTemplateKey,
                                                                           CommandBarControlTemplateStyle.PopupMenu);

                // Button "Rueckgaengig" per Commandbarhost erzeugen
                var templateUndo = commandBarHost.AddNewControlTemplate("Edit.Undo", "Edit.Undo",
                                                                        CommandBarControlTemplateStyle.Button);
                // Registers an action source and an action under the button's key when both
                // managers are present.
                AddCompletements(templateUndo);

                // Button "Ausschneiden" per Commandbarhost erzeugen
                var templateCut = commandBarHost.AddNewControlTemplate("Edit.Cut", "Edit.Cut",
                                                                       CommandBarControlTemplateStyle.Button);
                // Cut and Select All begin groups, so the menu reads Undo | Cut, Copy, Paste,
                // Delete | Select All.
                templateCut.BeginGroup = true;
                AddCompletements(templateCut);

                // Button "Kopieren" per Commandbarhost erzeugen
                var templateCopy = commandBarHost.AddNewControlTemplate("Edit.Copy",
                                                                        "Edit.Copy",
                                                                        CommandBarControlTemplateStyle.Button);
                AddCompletements(templateCopy);

                // Button "Einfuegen" per Commandbarhost erzeugen
                var templatePaste = commandBarHost.AddNewControlTemplate("Edit.Paste",
                                                                         "Edit.Paste",
                                                                         CommandBarControlTemplateStyle.Button);
                AddCompletements(templatePaste);

                // Button "Loeschen" per Commandbarhost erzeugen
                var templateDel = commandBarHost.AddNewControlTemplate("Edit.Delete",
                                                                       "Edit.Delete",
                                                                       CommandBarControlTemplateStyle.Button);
                AddCompletements(templateDel);

                // Button "Alles Auswaehlen" per Commandbarhost erzeugen
                var templateSelectAll = commandBarHost.AddNewControlTemplate("VC.SelectAllText",
                                                                             "VC.SelectAllText",
                                                                             CommandBarControlTemplateStyle.Button);
                templateSelectAll.BeginGroup = true;
                AddCompletements(templateSelectAll);

                // Angelegte Buttons den ContextMenu hinzufuegen
                templateContext.AddControlTemplate(commandBarHost.GetControlTemplate("Edit.Undo"));
                // The buttons are added to the popup in this order, and that order is the order
                // the menu shows them in.
                templateContext.AddControlTemplate(commandBarHost.GetControlTemplate("Edit.Cut"));
                templateContext.AddControlTemplate(commandBarHost.GetControlTemplate("Edit.Copy"));
                templateContext.AddControlTemplate(commandBarHost.GetControlTemplate("Edit.Paste"));
                templateContext.AddControlTemplate(commandBarHost.GetControlTemplate("Edit.Delete"));
                templateContext.AddControlTemplate(
                    commandBarHost.GetControlTemplate("VC.SelectAllText"));
            }
        }

        /// <summary>
        /// CommandBar um ActionSource Einträge erweitern sofern der ActionManager vorhanden ist.
        /// </summary>
        /// <param name="commandBarTemplate">CommandBarTemplate für die ControlTemplate nach ActionSource und ActionManager abgesucht wird</param>
        private void AddCompletements(ICommandBarControlTemplate commandBarTemplate)
        {
            // Does nothing unless both ActionManager and ActionSourceHost are set; both have
            // private setters that this class never assigns.
            if (ActionManager != null)
            {
                if (ActionSourceHost != null)
                {
                    // Creates the action source and the action only when none exists under the
                    // key, so calling this again for the same key adds no duplicates.
                    if (ActionSourceHost.GetActionSource(commandBarTemplate.Key) == null)
                    {
                        ActionSourceHost.AddNewActionSource(commandBarTemplate.Key);
                    }

                    if (ActionManager.GetAction(commandBarTemplate.Key) == null)
                    {
                        ActionManager.AddNewAction(commandBarTemplate.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Extendend Controls werden in einer ControlCollection gesetzt.
        /// </summary>
        /// <param name="col">Die contorllCollection in welcher Controls gesetzt werden</param>
        public void SetControlProperties(Control.ControlCollection col)
        {
            Guard.ArgumentNotNull(col, "col");

            foreach (Control ctrl in col)
            {
                // Kontextmenu anhaengen
                IExtendedSolveriaContext xSolveriaContext = ctrl as IExtendedSolveriaContext;
                // Every control that implements IExtendedSolveriaContext, at any depth, gets the owner
                // work item.
                if (xSolveriaContext != null)
                {
                    xSolveriaContext.OwnerWorkItem = this.OwnerWorkItem;
                }

                // Aufruf fuer Unterebenen
                if (ctrl.HasChildren)
                {
                    // Unlike the attach walk, this recursion also enters ExtendedTableLayoutPanel
                    // children.
                    SetControlProperties(ctrl.Controls);
                }
            }
        }

        /// <summary>
        /// Entfernt gesetzte DLFProperties der Controls
        /// </summary>
        /// <param name="col">Collection der Controls der Form</param>
        public void ResetControlProperties(Control.ControlCollection col)
        {
            Guard.ArgumentNotNull(col, "col");

            foreach (Control ctrl in col)
            {
                // Kontextmenü entfernen
                IExtendedSolveriaContext xSolveriaContext = ctrl as IExtendedSolveriaContext;
                if (xSolveriaContext != null)
                {
                    // The mirror image of SetControlProperties: every IExtendedSolveriaContext control
                    // in the tree gets its work item cleared.
                    xSolveriaContext.OwnerWorkItem = null;
                }

                // Aufruf für Unterebenen
                if (ctrl.HasChildren)
                {
                    ResetControlProperties(ctrl.Controls);
                }
            }
        }

        /// <summary>
        /// Commandbarhost entfernen
        /// </summary>
        public void RemoveHost()
        {
            // Commandbarmanager holen, falls noch nicht vorhanden
            if ((CommandBarManager == null) && (OwnerWorkItem != null))
            {
                // OwnerWorkItem is checked here, unlike in CreateHost, so RemoveHost can be called
                // before AttachToGrid without throwing.
                CommandBarManager = OwnerWorkItem.Services.Get<ICommandBarManager>();
            }

            // When no host exists, nothing is removed.
            if ((CommandBarManager != null) && (commandBarHost != null))
            {
                // Host aus dem Baum nehmen
                commandBarHost.Detach();

                // Alle ControlTemplates vom Host entfernen
                commandBarHost.RemoveAllControlTemplates();

                // Alle CommandBars im Host entfernen
                commandBarHost.RemoveAllCommandBars();

                // Host dem WorkItem entfernen
                CommandBarManager.RemoveHost(commandBarHost, OwnerWorkItem);
                // Clearing the reference makes a second call do nothing and lets CreateHost create
                // a fresh host.
                commandBarHost = null;
            }
        }
    }
}
