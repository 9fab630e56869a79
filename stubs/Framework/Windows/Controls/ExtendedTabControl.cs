// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the tab
// control whose tabs (ExtendedTabInfo) each show one smart part. It wraps a WinForms TabControl;
// a tab made invisible leaves the tab strip and comes back at its place when shown again.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>One tab: a title and the smart part it shows.</summary>
    public class ExtendedTabInfo
    {
        private ISmartPart smartPart;
        private string title = string.Empty;
        private bool visible = true;

        public ExtendedTabInfo()
        {
            Page = new TabPage { UseVisualStyleBackColor = true };
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? string.Empty;
                Page.Text = title;
            }
        }

        /// <summary>The smart part (a control) the tab shows.</summary>
        public ISmartPart SmartPart
        {
            get { return smartPart; }
            set
            {
                var old = smartPart as Control ?? (smartPart != null ? smartPart.PlatformObject as Control : null);
                if (old != null && old.Parent == Page)
                {
                    Page.Controls.Remove(old);
                }

                smartPart = value;
                // A smart part from the smart part manager is an adapter around the view control.
                var control = value as Control ?? (value != null ? value.PlatformObject as Control : null);
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    Page.Controls.Add(control);
                }
            }
        }

        /// <summary>Whether the tab stands in the tab strip.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Owner?.Rebuild();
            }
        }

        internal TabPage Page { get; private set; }

        internal ExtendedTabControl Owner { get; set; }
    }

    /// <summary>The tabs of an ExtendedTabControl.</summary>
    public class ExtendedTabInfoCollection : Collection<ExtendedTabInfo>
    {
        private readonly ExtendedTabControl owner;

        internal ExtendedTabInfoCollection(ExtendedTabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ExtendedTabInfo item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Rebuild();
        }

        protected override void SetItem(int index, ExtendedTabInfo item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = owner;
            owner.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (ExtendedTabInfo item in this)
            {
                item.Owner = null;
            }

            base.ClearItems();
            owner.Rebuild();
        }
    }

    /// <summary>Raised before another tab is selected; Cancel keeps the current one.</summary>
    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(ExtendedTabInfo tabInfo)
        {
            TabInfo = tabInfo;
        }

        /// <summary>The tab about to be selected.</summary>
        public ExtendedTabInfo TabInfo { get; private set; }
    }

    /// <summary>Raised after another tab was selected.</summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(ExtendedTabInfo tabInfo)
        {
            TabInfo = tabInfo;
        }

        /// <summary>The selected tab.</summary>
        public ExtendedTabInfo TabInfo { get; private set; }
    }

    /// <summary>A tab control whose tabs show smart parts.</summary>
    public class ExtendedTabControl : UserControl
    {
        private readonly TabControl inner = new TabControl { Dock = DockStyle.Fill };
        private readonly ExtendedTabInfoCollection tabs;
        private bool tabAutoSize = true;
        private Size tabSize;
        private bool rebuilding;

        public ExtendedTabControl()
        {
            tabs = new ExtendedTabInfoCollection(this);
            inner.Selecting += InnerSelecting;
            inner.Selected += InnerSelected;
            Controls.Add(inner);
        }

        public event EventHandler<SelectedTabChangingEventArgs> SelectedTabChanging;

        public event EventHandler<SelectedTabChangedEventArgs> SelectedTabChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ExtendedTabInfoCollection Tabs
        {
            get { return tabs; }
        }

        /// <summary>Whether disabled tabs leave the tab strip (kept as set: tabs here have no disabled state).</summary>
        [DefaultValue(false)]
        public bool HideDisabledTabs { get; set; }

        /// <summary>Whether each tab is as wide as its title; otherwise all have TabSize.</summary>
        [DefaultValue(true)]
        public bool TabAutoSize
        {
            get { return tabAutoSize; }
            set
            {
                tabAutoSize = value;
                ApplyTabSize();
            }
        }

        /// <summary>The size of every tab when TabAutoSize is off; an empty size keeps the default.</summary>
        public Size TabSize
        {
            get { return tabSize; }
            set
            {
                tabSize = value;
                ApplyTabSize();
            }
        }

        /// <summary>Whether an ampersand in a title marks a mnemonic; otherwise it is shown as it is.</summary>
        [DefaultValue(false)]
        public bool UseMnemonic { get; set; }

        /// <summary>Selects the tab at <paramref name="index"/> of Tabs.</summary>
        public void SelectTab(int index)
        {
            ExtendedTabInfo tab = tabs[index];
            if (tab.Visible)
            {
                inner.SelectedTab = tab.Page;
            }
        }

        /// <summary>Removes the tab at <paramref name="index"/> of Tabs.</summary>
        public void RemoveTab(int index)
        {
            tabs.RemoveAt(index);
        }

        /// <summary>Brings the tab at <paramref name="index"/> back into the tab strip.</summary>
        public void ShowTab(int index)
        {
            tabs[index].Visible = true;
        }

        /// <summary>Takes the tab at <paramref name="index"/> out of the tab strip.</summary>
        public void HideTab(int index)
        {
            tabs[index].Visible = false;
        }

        /// <summary>
        /// Brings the tab strip in line with Tabs, taking out and putting in only the pages that
        /// changed, so the shown page (and the control with the focus on it) stays, as .NET's tab
        /// control keeps it. Mono's TabControl, emptied while a control on its page has the focus,
        /// moves the focus through its stale selected index and throws.
        /// </summary>
        internal void Rebuild()
        {
            rebuilding = true;
            inner.SuspendLayout();
            foreach (TabPage page in inner.TabPages.Cast<TabPage>().ToList())
            {
                ExtendedTabInfo tab = FindTab(page);
                if (tab == null || !tab.Visible)
                {
                    inner.TabPages.Remove(page);
                }
            }

            int position = 0;
            foreach (ExtendedTabInfo tab in tabs)
            {
                if (tab.Visible)
                {
                    tab.Page.Text = UseMnemonic ? tab.Title : tab.Title.Replace("&", "&&");
                    if (inner.TabPages.IndexOf(tab.Page) != position)
                    {
                        inner.TabPages.Remove(tab.Page);
                        inner.TabPages.Insert(position, tab.Page);
                    }

                    position++;
                }
            }

            inner.ResumeLayout();
            rebuilding = false;
        }

        private void ApplyTabSize()
        {
            if (!tabAutoSize && !tabSize.IsEmpty)
            {
                inner.SizeMode = TabSizeMode.Fixed;
                inner.ItemSize = tabSize;
            }
            else
            {
                inner.SizeMode = TabSizeMode.Normal;
            }
        }

        private ExtendedTabInfo FindTab(TabPage page)
        {
            foreach (ExtendedTabInfo tab in tabs)
            {
                if (tab.Page == page)
                {
                    return tab;
                }
            }

            return null;
        }

        private void InnerSelecting(object sender, TabControlCancelEventArgs e)
        {
            ExtendedTabInfo tab = FindTab(e.TabPage);
            if (rebuilding || tab == null || SelectedTabChanging == null)
            {
                return;
            }

            var args = new SelectedTabChangingEventArgs(tab);
            SelectedTabChanging(this, args);
            e.Cancel = args.Cancel;
        }

        private void InnerSelected(object sender, TabControlEventArgs e)
        {
            ExtendedTabInfo tab = FindTab(e.TabPage);
            if (!rebuilding && tab != null)
            {
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(tab));
            }
        }
    }
}
