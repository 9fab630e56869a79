// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): a row of
// radio buttons for one value. The options are the values of the data element that the property
// bound to SelectedValue names (or DataElementId), read through the owner work item's data element
// manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A captioned set of radio buttons.</summary>
    public class ExtendedOptionSet : CaptionedControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { WrapContents = true, Margin = Padding.Empty };
        private object selectedValue;
        private bool filling;

        public ExtendedOptionSet()
        {
            AddEditControl(panel);
            DataBindings.CollectionChanged += (s, e) => FillFromBinding();
        }

        /// <summary>Raised when another option is chosen (also drives the SelectedValue binding).</summary>
        public event EventHandler SelectedValueChanged;

        protected override Control EditControl
        {
            get { return panel; }
        }

        /// <summary>Id of the data element whose values are offered when the bound property names none.</summary>
        public long DataElementId { get; set; }

        /// <summary>Key of the data element inventory entry.</summary>
        public string DEProjectInventoryKey { get; set; }

        [Bindable(true)]
        [Browsable(false)]
        public object SelectedValue
        {
            get { return selectedValue; }
            set
            {
                if (Equals(selectedValue, value))
                {
                    return;
                }

                selectedValue = value;
                CheckSelected();
                OnSelectedValueChanged(EventArgs.Empty);
            }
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
            IList<ValueItem> items = ReadDataelementValues("SelectedValue", DataElementId);
            if (items.Count == 0)
            {
                return;
            }

            filling = true;
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (ValueItem item in items)
            {
                var button = new RadioButton { Text = item.Text, Tag = item.Value, AutoSize = true, Margin = new Padding(0, 0, 12, 0) };
                button.CheckedChanged += OptionCheckedChanged;
                panel.Controls.Add(button);
            }

            panel.ResumeLayout();
            filling = false;
            CheckSelected();
        }

        private void CheckSelected()
        {
            filling = true;
            foreach (RadioButton button in panel.Controls)
            {
                button.Checked = Equals(button.Tag, selectedValue);
            }

            filling = false;
        }

        private void OptionCheckedChanged(object sender, EventArgs e)
        {
            var button = (RadioButton)sender;
            if (!filling && button.Checked)
            {
                SelectedValue = button.Tag;
            }
        }
    }
}
