// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the choice
// field of the entry screens. It wraps a WinForms ComboBox (InnerControl) with a caption. Its items
// come from DataSource, or, when the view sets none, from the data element of the property its
// SelectedValue (else its Text) is bound to, read through the owner work item's data element manager. Filling the
// list, and showing a value the list lacks, report no value of their own: SelectedValueChanged also
// drives the SelectedValue binding, which would write back a value the user did not choose.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A captioned combo box.</summary>
    public class ExtendedComboBox : CaptionedControl
    {
        /// <summary>Whether the text part can be edited.</summary>
        public enum ExtendedComboBoxStyle
        {
            DropDown,
            DropDownList
        }

        private readonly ComboBox inner = new InnerComboBox();
        private ExtendedComboBoxStyle dropDownStyle = ExtendedComboBoxStyle.DropDown;
        private bool valueListFromBinding;
        private bool listByText;
        private object pendingValue;
        private bool hasPendingValue;
        private string nullValueText;
        private int filling;
        private int selecting;

        public ExtendedComboBox()
        {
            inner.SelectedIndexChanged += (s, e) =>
            {
                if (filling == 0)
                {
                    OnSelectedItemChanged(e);
                    if (listByText)
                    {
                        // .NET reports a picked entry as a change of the text; Mono's list box does not.
                        OnTextChanged(e);
                    }
                }
            };
            inner.SelectedValueChanged += (s, e) =>
            {
                if (filling == 0 && selecting == 0)
                {
                    OnSelectedValueChanged(e);
                }
            };
            inner.DrawItem += InnerDrawItem;
            AddEditControl(inner);
            DataBindings.CollectionChanged += (s, e) => FillFromBinding();
            Size = new Size(150, inner.PreferredHeight);
        }

        /// <summary>Raised when another item is selected.</summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>Raised when SelectedValue changes (also drives the SelectedValue binding).</summary>
        public event EventHandler SelectedValueChanged;

        /// <summary>The ComboBox the field wraps.</summary>
        [Browsable(false)]
        public ComboBox InnerControl
        {
            get { return inner; }
        }

        protected override Control EditControl
        {
            get { return inner; }
        }

        [DefaultValue(ExtendedComboBoxStyle.DropDown)]
        public ExtendedComboBoxStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                inner.DropDownStyle = value == ExtendedComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return inner.DataSource; }
            set
            {
                Fill(() =>
                {
                    valueListFromBinding = false;
                    inner.DataSource = value;
                    ApplyPendingValue();
                });
            }
        }

        public string DisplayMember
        {
            get { return inner.DisplayMember; }
            set { inner.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return inner.ValueMember; }
            set { inner.ValueMember = value; }
        }

        [Bindable(true)]
        [Browsable(false)]
        public object SelectedValue
        {
            get { return inner.DataSource == null ? inner.SelectedItem : inner.SelectedValue; }
            set
            {
                if (inner.DataSource == null && inner.Items.Count == 0)
                {
                    // No items yet: the value is selected once they arrive.
                    pendingValue = value;
                    hasPendingValue = true;
                    return;
                }

                SelectValue(value);
            }
        }

        /// <summary>The selected entry; setting one the list lacks leaves the selection as it is (as a WinForms ComboBox on .NET).</summary>
        [Bindable(true)]
        [Browsable(false)]
        public object SelectedItem
        {
            get { return inner.SelectedItem; }
            set
            {
                int index = value == null ? -1 : inner.Items.IndexOf(value);
                if (value == null || index >= 0)
                {
                    inner.SelectedIndex = index;
                }
            }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return inner.SelectedIndex; }
            set { inner.SelectedIndex = value; }
        }

        [Browsable(false)]
        public ComboBox.ObjectCollection Items
        {
            get { return inner.Items; }
        }

        public int MaxLength
        {
            get { return inner.MaxLength; }
            set { inner.MaxLength = value; }
        }

        /// <summary>The text shown while no item is selected.</summary>
        public string NullValueText
        {
            get { return nullValueText; }
            set
            {
                nullValueText = value;
                inner.DrawMode = string.IsNullOrEmpty(value) ? DrawMode.Normal : DrawMode.OwnerDrawFixed;
            }
        }

        public override string Text
        {
            get { return inner.Text; }
            set { inner.Text = value; }
        }

        protected virtual void OnSelectedItemChanged(EventArgs e)
        {
            SelectedItemChanged?.Invoke(this, e);
        }

        protected virtual void OnSelectedValueChanged(EventArgs e)
        {
            SelectedValueChanged?.Invoke(this, e);
        }

        protected override void OnOwnerWorkItemChanged()
        {
            FillFromBinding();
        }

        private void FillFromBinding()
        {
            if (inner.DataSource != null && !valueListFromBinding)
            {
                return;
            }

            // A field bound by its Text alone (no SelectedValue) lists the values its text carries.
            bool byText = DataBindings["SelectedValue"] == null && DataBindings["Text"] != null;
            IList<ValueItem> items = ReadDataelementValues(byText ? "Text" : "SelectedValue", 0);
            if (items.Count == 0)
            {
                return;
            }

            object current = byText ? inner.Text : SelectedValue;
            bool hadValue = inner.DataSource != null;
            var list = new List<ValueItem>(items);
            if (!string.IsNullOrEmpty(nullValueText) && !list.Exists(i => i.Value == null))
            {
                list.Insert(0, new ValueItem(null, nullValueText));
            }

            Fill(() =>
            {
                inner.DisplayMember = byText ? "Value" : "Text";
                inner.ValueMember = "Value";
                inner.DataSource = list;
                valueListFromBinding = true;
                listByText = byText;
                if (byText)
                {
                    inner.Text = (string)current;
                }
                else if (hadValue && !hasPendingValue)
                {
                    SelectValue(current);
                }

                ApplyPendingValue();
            });
        }

        /// <summary>
        /// Fills the list without reporting the selections made on the way; the views hear of
        /// another item once afterwards, the binding not at all.
        /// </summary>
        private void Fill(Action fill)
        {
            int before = inner.SelectedIndex;
            filling++;
            try
            {
                fill();
            }
            finally
            {
                filling--;
            }

            if (inner.SelectedIndex != before)
            {
                OnSelectedItemChanged(EventArgs.Empty);
            }
        }

        private void ApplyPendingValue()
        {
            if (hasPendingValue && inner.DataSource != null)
            {
                hasPendingValue = false;
                SelectValue(pendingValue);
            }
        }

        /// <summary>
        /// Shows <paramref name="value"/>; a value the list lacks leaves the field empty without
        /// reporting a value (null) of its own.
        /// </summary>
        private void SelectValue(object value)
        {
            int before = inner.SelectedIndex;
            bool empty = value == null || value == DBNull.Value;
            selecting++;
            try
            {
                if (empty)
                {
                    inner.SelectedIndex = -1;
                }
                else if (inner.DataSource == null)
                {
                    inner.SelectedIndex = inner.Items.IndexOf(value);
                }
                else
                {
                    inner.SelectedValue = value;
                }
            }
            finally
            {
                selecting--;
            }

            if (inner.SelectedIndex != before && (empty || inner.SelectedIndex >= 0) && filling == 0 && selecting == 0)
            {
                OnSelectedValueChanged(EventArgs.Empty);
            }
        }

        private void InnerDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index >= 0 ? inner.GetItemText(inner.Items[e.Index]) : nullValueText;
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// The inner combo box: Enter in its open list picks the entry, as on .NET, and does not also
    /// press the window's accept button (Mono passes it on).
    /// </summary>
    internal sealed class InnerComboBox : ComboBox
    {
        protected override bool IsInputKey(Keys keyData)
        {
            return (DroppedDown && (keyData & ~Keys.Alt) == Keys.Return) || base.IsInputKey(keyData);
        }
    }

    /// <summary>A plain combo box used as a cell editor in grids.</summary>
    public class ExtendedGridComboBox : ComboBox
    {
    }
}
