// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the common
// part of the edit controls that carry their own caption (text box, combo box, option set). Each is
// a UserControl holding a caption label and the WinForms edit control it extends (InnerControl),
// laid out by CaptionAlign; its Validating/Validated events fire when focus leaves the field.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Torderel.Framework.Dataelements;
using Torderel.Framework.PresentationModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A field with a caption and one edit control.</summary>
    [ToolboxItem(false)]
    public abstract class CaptionedControl : UserControl, IExtendedSolveriaContext
    {
        private readonly Label captionLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private CaptionAlignment captionAlign = CaptionAlignment.Default;
        private UIWorkItem ownerWorkItem;

        protected CaptionedControl()
        {
            captionLabel.Visible = false;
            Controls.Add(captionLabel);
        }

        /// <summary>The edit control the field wraps.</summary>
        protected abstract Control EditControl { get; }

        /// <summary>The part a marker colours (MarkerProvider).</summary>
        internal Control MarkTarget
        {
            get { return EditControl; }
        }

        /// <summary>The work item the field works in.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIWorkItem OwnerWorkItem
        {
            get { return ownerWorkItem; }
            set
            {
                ownerWorkItem = value;
                OnOwnerWorkItemChanged();
            }
        }

        /// <summary>The caption shown with the field; empty shows none.</summary>
        [DefaultValue("")]
        public string Caption
        {
            get { return captionLabel.Text; }
            set
            {
                captionLabel.Text = value ?? string.Empty;
                captionLabel.Visible = captionLabel.Text.Length > 0;
                PerformLayout();
            }
        }

        /// <summary>Where the caption stands.</summary>
        [DefaultValue(CaptionAlignment.Default)]
        public CaptionAlignment CaptionAlign
        {
            get { return captionAlign; }
            set
            {
                captionAlign = value;
                PerformLayout();
            }
        }

        protected virtual void OnOwnerWorkItemChanged()
        {
        }

        /// <summary>Adds the edit control below the caption and forwards its events to the field.</summary>
        protected void AddEditControl(Control edit)
        {
            edit.TextChanged += (s, e) => OnTextChanged(e);
            edit.KeyDown += (s, e) => OnKeyDown(e);
            edit.KeyPress += (s, e) => OnKeyPress(e);
            edit.Click += (s, e) => OnClick(e);
            edit.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(edit);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            captionLabel.Enabled = Enabled;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            captionLabel.ForeColor = ForeColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Control edit = EditControl;
            if (edit == null)
            {
                return;
            }

            Rectangle area = ClientRectangle;
            if (captionLabel.Visible)
            {
                Size captionSize = TextRenderer.MeasureText(captionLabel.Text, captionLabel.Font);
                int width = Math.Min(captionSize.Width + 6, area.Width / 2);
                int height = Math.Min(captionSize.Height + 2, area.Height / 2);
                switch (captionAlign)
                {
                    case CaptionAlignment.Top:
                    case CaptionAlignment.CaptionTop:
                    case CaptionAlignment.North:
                        captionLabel.Bounds = new Rectangle(area.Left, area.Top, area.Width, height);
                        area = new Rectangle(area.Left, area.Top + height, area.Width, area.Height - height);
                        break;
                    case CaptionAlignment.FixedBelow:
                        captionLabel.Bounds = new Rectangle(area.Left, area.Bottom - height, area.Width, height);
                        area = new Rectangle(area.Left, area.Top, area.Width, area.Height - height);
                        break;
                    case CaptionAlignment.Right:
                        captionLabel.Bounds = new Rectangle(area.Right - width, area.Top, width, area.Height);
                        area = new Rectangle(area.Left, area.Top, area.Width - width, area.Height);
                        break;
                    default:
                        captionLabel.TextAlign = captionAlign == CaptionAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                        captionLabel.Bounds = new Rectangle(area.Left, area.Top, width, area.Height);
                        area = new Rectangle(area.Left + width, area.Top, area.Width - width, area.Height);
                        break;
                }
            }

            LayoutEditControl(edit, area);
        }

        /// <summary>
        /// The values of the data element behind <paramref name="controlProperty"/>, each with its
        /// meaning as text: the data element is the one the bound property names ([Dataelement]),
        /// else <paramref name="dataElementId"/>; it is read from the project inventory of the
        /// owner work item's data element manager, and each internal value is converted to the
        /// bound property's type. Empty while the work item or the data element is unknown.
        /// </summary>
        protected IList<ValueItem> ReadDataelementValues(string controlProperty, long dataElementId)
        {
            var items = new List<ValueItem>();
            PropertyDescriptor property = null;
            Binding binding = DataBindings[controlProperty];
            if (binding != null && binding.DataSource != null)
            {
                property = ListBindingHelper.GetListItemProperties(binding.DataSource)
                    .Find(binding.BindingMemberInfo.BindingField, true);
            }

            var element = property == null ? null : property.Attributes[typeof(DataelementAttribute)] as DataelementAttribute;
            int id = element != null ? element.Id : (int)dataElementId;
            string inventoryKey = element != null && element.InventoryKey != null ? element.InventoryKey : DefaultInventoryKey;
            IDataelementManager manager = ownerWorkItem == null ? null : ownerWorkItem.Services.Get<IDataelementManager>();
            if (id == 0 || manager == null)
            {
                return items;
            }

            var dataelement = manager.GetProjectInventory(inventoryKey).GetDataelement<ISingleValueEnumerationDataelement>(id);
            Type valueType = property == null ? null : property.PropertyType;
            if (element != null && element.NullText != null)
            {
                items.Add(new ValueItem(element.NullValue, element.NullText));
            }

            foreach (ISingleValue value in dataelement.SingleValues)
            {
                items.Add(new ValueItem(ToValue(value.InternalValue, valueType), value.MeaningValue));
            }

            return items;
        }

        /// <summary>The inventory of a data element that names none (the program's project inventory).</summary>
        private const string DefaultInventoryKey = "Torderel.DORVAFEN.DEProjectInventory";

        private static object ToValue(string internalValue, Type type)
        {
            if (type == null || type == typeof(object) || type == typeof(string))
            {
                return internalValue;
            }

            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                long number;
                return long.TryParse(internalValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                    ? Enum.ToObject(type, number)
                    : Enum.Parse(type, internalValue, true);
            }

            return Convert.ChangeType(internalValue, type, CultureInfo.InvariantCulture);
        }

        /// <summary>One entry of a value list.</summary>
        public sealed class ValueItem
        {
            public ValueItem(object value, string text)
            {
                Value = value;
                Text = text;
            }

            public object Value { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>Places the edit control in the area the caption leaves.</summary>
        protected virtual void LayoutEditControl(Control edit, Rectangle area)
        {
            edit.Bounds = area;
        }
    }
}
