// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the text
// field of the entry screens. It wraps a WinForms TextBox (InnerControl) with a caption, takes
// dates, digit masks and number formats, and normalizes its text when focus leaves it, before the
// view's Validating handlers and the data binding read it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A captioned text field.</summary>
    public class ExtendedTextBox : CaptionedControl
    {
        /// <summary>What the field takes.</summary>
        public enum TextBoxTypes
        {
            /// <summary>Any text.</summary>
            Text,
            /// <summary>A date, written as dd.MM.yyyy once entered.</summary>
            Date,
            /// <summary>A date that must exist in the calendar.</summary>
            RealDate,
            /// <summary>A date; F4 or Alt+Down opens a calendar.</summary>
            DatePicker
        }

        private readonly TextBox inner = new TextBox();
        private Alignment textAlign = Alignment.Left;
        private MonthCalendar calendar;
        private bool reportingChange;

        public ExtendedTextBox()
        {
            MillenniumThreshold = 20;
            MinYear = 1;
            inner.KeyPress += InnerKeyPress;
            inner.KeyDown += InnerKeyDown;
            AddEditControl(inner);
            Size = new Size(150, inner.PreferredHeight);
            DataBindings.CollectionChanged += BindingAdded;
        }

        /// <summary>The TextBox the field wraps.</summary>
        [Browsable(false)]
        public TextBox InnerControl
        {
            get { return inner; }
        }

        protected override Control EditControl
        {
            get { return inner; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return inner.Text; }
            set
            {
                // As on .NET, the same text again changes nothing (Mono's TextBox would report a
                // change, and a binding pushing a value back would write it again); nor does a
                // value its binding writes back while the field reports its own change (on .NET
                // the binding does not read a value while it writes one), so the text being typed
                // keeps its caret and is not reformatted under it.
                if (!reportingChange && inner.Text != (value ?? string.Empty))
                {
                    inner.Text = value;
                }
            }
        }

        /// <summary>
        /// Makes a binding of the field behave as .NET's does where Mono's differs: a number is
        /// read with the culture's group separators; a date field shows a bound date as a date;
        /// and a value the binding shows is not written back to its source as a change of the
        /// field (Mono's reads it back at once, so a setter that recomputes, as the share count's
        /// sets the tax value, would run on merely showing a record). Mono raises Format before
        /// that write and BindingComplete after it.
        /// </summary>
        private void BindingAdded(object sender, CollectionChangeEventArgs e)
        {
            Binding binding = e.Element as Binding;
            if (e.Action != CollectionChangeAction.Add || binding == null)
            {
                return;
            }

            // Mono's binding reads a number through the type's converter, which refuses the 6.000
            // that its own N0 format shows, so the field kept the focus and took no other value.
            binding.Parse += (s, a) =>
            {
                decimal number;
                if (a.Value is string && IsNumber(a.DesiredType)
                    && decimal.TryParse((string)a.Value, NumberStyles.Any, binding.FormatInfo ?? CultureInfo.CurrentCulture, out number))
                {
                    a.Value = Convert.ChangeType(number, Nullable.GetUnderlyingType(a.DesiredType) ?? a.DesiredType, CultureInfo.CurrentCulture);
                }
            };
            bool showing = false;
            binding.Format += (s, a) =>
            {
                if (TextBoxType != TextBoxTypes.Text && a.Value is DateTime)
                {
                    a.Value = ((DateTime)a.Value).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                }

                if (binding.FormattingEnabled && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                {
                    showing = true;
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            };
            binding.BindingComplete += (s, a) =>
            {
                if (showing && a.BindingCompleteContext == BindingCompleteContext.ControlUpdate)
                {
                    showing = false;
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                }
            };
        }

        protected override void OnTextChanged(EventArgs e)
        {
            bool outer = reportingChange;
            reportingChange = true;
            try
            {
                base.OnTextChanged(e);
            }
            finally
            {
                reportingChange = outer;
            }
        }

        [DefaultValue(Alignment.Left)]
        public Alignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                inner.TextAlign = ExtendedLabel.ToHorizontalAlignment(value);
            }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return inner.ReadOnly; }
            set { inner.ReadOnly = value; }
        }

        public int MaxLength
        {
            get { return inner.MaxLength; }
            set { inner.MaxLength = value; }
        }

        [DefaultValue(false)]
        public bool Multiline
        {
            get { return inner.Multiline; }
            set
            {
                inner.Multiline = value;
                PerformLayout();
            }
        }

        [DefaultValue(ScrollBars.None)]
        public ScrollBars ScrollBars
        {
            get { return inner.ScrollBars; }
            set { inner.ScrollBars = value; }
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get { return inner.SelectionStart; }
            set { inner.SelectionStart = value; }
        }

        [Browsable(false)]
        public int SelectionLength
        {
            get { return inner.SelectionLength; }
            set { inner.SelectionLength = value; }
        }

        /// <summary>What the field takes; date types are normalized to dd.MM.yyyy.</summary>
        [DefaultValue(TextBoxTypes.Text)]
        public TextBoxTypes TextBoxType { get; set; }

        /// <summary>A two-digit year below this value lies in the 2000s, otherwise in the 1900s.</summary>
        public int MillenniumThreshold { get; set; }

        /// <summary>The earliest year a date may have.</summary>
        public int MinYear { get; set; }

        /// <summary>Person numbers take digits only.</summary>
        [DefaultValue(FormatType.None)]
        public FormatType TorderelFormatType { get; set; }

        /// <summary>Number format applied to a numeric entry when focus leaves the field.</summary>
        public string FormatString { get; set; }

        /// <summary>Input mask: each '#' stands for one digit; the mask's length limits the entry.</summary>
        public string InputMask { get; set; }

        /// <summary>Key of the data element inventory entry that describes the field.</summary>
        public string DEProjectInventoryKey { get; set; }

        /// <summary>Whether the caption is taken from the bound data element (off in all screens).</summary>
        [DefaultValue(false)]
        public bool AutoSetCaption { get; set; }

        protected override void LayoutEditControl(Control edit, Rectangle area)
        {
            if (inner.Multiline)
            {
                edit.Bounds = area;
            }
            else
            {
                edit.Bounds = new Rectangle(area.Left, area.Top, area.Width, Math.Min(area.Height, inner.PreferredHeight));
            }
        }

        private void InnerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            string mask = InputMask;
            bool digitsOnly = TorderelFormatType == FormatType.Person;
            if (!string.IsNullOrEmpty(mask))
            {
                int position = inner.SelectionStart;
                if (inner.TextLength - inner.SelectionLength >= mask.Length)
                {
                    e.Handled = true;
                    return;
                }

                digitsOnly |= position < mask.Length && mask[position] == '#';
            }

            if (digitsOnly && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void InnerKeyDown(object sender, KeyEventArgs e)
        {
            if (TextBoxType == TextBoxTypes.DatePicker && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowCalendar();
                e.Handled = true;
            }
        }

        private void ShowCalendar()
        {
            if (calendar == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1, Visible = false };
                calendar.DateSelected += (s, e) =>
                {
                    inner.Text = e.Start.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                    calendar.Visible = false;
                    inner.Focus();
                };
                calendar.Leave += (s, e) => calendar.Visible = false;
            }

            Form form = FindForm();
            if (form == null)
            {
                return;
            }

            DateTime current;
            if (TryParseDate(inner.Text, out current))
            {
                calendar.SetDate(current);
            }

            form.Controls.Add(calendar);
            calendar.Location = form.PointToClient(inner.PointToScreen(new Point(0, inner.Height)));
            calendar.Visible = true;
            calendar.BringToFront();
            calendar.Focus();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            NormalizeText();
            base.OnValidating(e);

            // As .NET's binding does when the field is validated, a number written to its source
            // is shown again in the binding's format (N0: 10000 becomes 10.000); Mono's leaves the
            // typed text, so a field showed 2.000.000,75 where the list and a reopened screen show
            // 2.000.001.
            foreach (Binding binding in DataBindings)
            {
                PropertyDescriptor property = binding.BindingManagerBase == null ? null
                    : binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true);
                if (!e.Cancel && binding.FormattingEnabled && !string.IsNullOrEmpty(binding.FormatString)
                    && property != null && IsNumber(property.PropertyType))
                {
                    binding.ReadValue();
                }
            }
        }

        /// <summary>Whether the type (or the type a Nullable wraps) is a number other than an enum.</summary>
        private static bool IsNumber(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            TypeCode code = Type.GetTypeCode(type);
            return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        private void NormalizeText()
        {
            string text = inner.Text.Trim();
            if (text.Length == 0)
            {
                return;
            }

            if (TextBoxType != TextBoxTypes.Text)
            {
                DateTime date;
                if (TryParseDate(text, out date))
                {
                    inner.Text = date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                }
                return;
            }

            decimal number;
            if (!string.IsNullOrEmpty(FormatString)
                && decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                inner.Text = number.ToString(FormatString, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Reads d.M.yy, d.M.yyyy, ddMMyy and ddMMyyyy; a date before MinYear is no date.
        /// </summary>
        private bool TryParseDate(string text, out DateTime date)
        {
            date = DateTime.MinValue;
            string[] parts = text.Split('.', '/', '-');
            if (parts.Length == 1 && (text.Length == 6 || text.Length == 8))
            {
                parts = new[] { text.Substring(0, 2), text.Substring(2, 2), text.Substring(4) };
            }

            int day, month, year;
            if (parts.Length != 3
                || !int.TryParse(parts[0], out day)
                || !int.TryParse(parts[1], out month)
                || !int.TryParse(parts[2], out year))
            {
                return false;
            }

            if (parts[2].Length <= 2)
            {
                year += year < MillenniumThreshold ? 2000 : 1900;
            }

            if (year < Math.Max(1, MinYear) || year > 9999 || month < 1 || month > 12
                || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                return false;
            }

            date = new DateTime(year, month, day);
            return true;
        }
    }
}
