// Stand-in for the framework's extender providers (Torderel.Framework.Windows.Controls.
// ExtenderProviders): the marker provider of the entry screens. It marks mandatory fields with a
// background colour and fields with a note with the note colour and a tool tip holding the note.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls.ExtenderProviders
{
    /// <summary>Marks mandatory fields and fields with notes.</summary>
    public class MarkerProvider : Component, IExtenderProvider, ISupportInitialize
    {
        /// <summary>Background of a mandatory field.</summary>
        private static readonly Color MandatoryColor = Color.FromArgb(255, 255, 215);

        private readonly Dictionary<Control, Marks> marks = new Dictionary<Control, Marks>();
        private readonly ToolTip toolTip = new ToolTip();
        private bool initializing;

        public MarkerProvider()
        {
            LegacyFieldColor = Color.Blue;
            NoteFieldColor = Color.Green;
        }

        /// <summary>Colour of fields taken over from earlier data.</summary>
        public Color LegacyFieldColor { get; set; }

        /// <summary>Text colour of fields that carry a note.</summary>
        public Color NoteFieldColor { get; set; }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public void SetMandatory(Control control, bool value)
        {
            Get(control).Mandatory = value;
            Apply(control);
        }

        public void SetNoteText(Control control, string value)
        {
            Get(control).NoteText = value ?? string.Empty;
            Apply(control);
        }

        public void SetNoteLinkText(Control control, string value)
        {
            Get(control).NoteLinkText = value ?? string.Empty;
            Apply(control);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            foreach (Control control in marks.Keys)
            {
                Apply(control);
            }
        }

        private Marks Get(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            Marks m;
            if (!marks.TryGetValue(control, out m))
            {
                var target = control as CaptionedControl;
                Control part = target != null ? target.MarkTarget : control;
                m = new Marks { Part = part };
                marks.Add(control, m);
            }

            return m;
        }

        private void Apply(Control control)
        {
            if (initializing)
            {
                return;
            }

            Marks m = marks[control];
            // Colours are touched only when a mark comes or goes, so unmarked controls keep theirs.
            if (m.Mandatory != m.ShowsMandatory)
            {
                if (m.Mandatory)
                {
                    m.BackColor = m.Part.BackColor;
                }

                m.Part.BackColor = m.Mandatory ? MandatoryColor : m.BackColor;
                m.ShowsMandatory = m.Mandatory;
            }

            bool hasNote = m.NoteText.Length > 0;
            if (hasNote != m.ShowsNote)
            {
                if (hasNote)
                {
                    m.ForeColor = m.Part.ForeColor;
                }

                m.Part.ForeColor = hasNote ? NoteFieldColor : m.ForeColor;
                m.ShowsNote = hasNote;
            }

            string tip = hasNote && m.NoteLinkText.Length > 0 ? m.NoteText + System.Environment.NewLine + m.NoteLinkText : m.NoteText;
            if (tip.Length > 0 || m.ShowsTip)
            {
                toolTip.SetToolTip(m.Part, tip.Length > 0 ? tip : null);
                m.ShowsTip = tip.Length > 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }

            base.Dispose(disposing);
        }

        private sealed class Marks
        {
            public Control Part;
            public Color BackColor;
            public Color ForeColor;
            public bool Mandatory;
            public bool ShowsMandatory;
            public bool ShowsNote;
            public bool ShowsTip;
            public string NoteText = string.Empty;
            public string NoteLinkText = string.Empty;
        }
    }
}
