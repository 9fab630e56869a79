/*
 * Renders one person of the heir graph as a fixed 200 by 122 pixel child control of a GPanel,
 * which it consults for selection, export mode and the current distribution procedure. The
 * constructors wrap a QuotenPerson, then load bitmaps from a .resx file beside the executable and
 * small icons from the assembly's embedded resources. OnPaint draws a white rounded frame, then
 * the relation, the name, the share text and the order of heirs, each at a fixed offset. Mouse,
 * key and button events are passed back to the parent GPanel. The panel's layout code gets the
 * card's size and extents through GetCoveredArea, LocBottom and LocRight.
 */
#region

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.Framework.Diagnostics;

#endregion

namespace Torderel.DORVAFEN.QuotenPersonen
{
    public sealed class GPerson : Panel, IPrintable
    {
        /// <summary>
        /// Builds a card from a bare surname. QuotenPerson is set before InitBmps runs because the
        /// bitmap choice reads its Geschlecht. Unlike the other constructor, it leaves m_format at
        /// its defaults and does not set DerName.
        /// </summary>
        public GPerson(string name)
        {
            m_Qutperson = new QuotenPerson();
            m_Qutperson.Name = name;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            InitBmps();
            InitImages();
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "maskenDaten")]
        public GPerson(QuotenPerson quotenPerson, IQuotenPersonenMainViewMaskenDaten maskenDaten)
        {
            if (quotenPerson == null)
            {
                var persContainer = new Torderel.DORVAFEN.QuotenPersonen.PersonenInfoContainer(maskenDaten);
                quotenPerson = new QuotenPerson();
                persContainer.SetPerson(quotenPerson);
            }
            QuotenPerson = quotenPerson;

            // Text blocks are anchored at their top-left corner and cut with an ellipsis where a
            // layout bound applies.
            m_format.Alignment = StringAlignment.Near;
            m_format.LineAlignment = StringAlignment.Near;
            m_format.Trimming = StringTrimming.EllipsisCharacter;

            InitBmps();

            if (string.IsNullOrEmpty(QuotenPerson.Vorname))
            {
                DerName = QuotenPerson.Name;
            }
            else
            {
                DerName = QuotenPerson.Vorname + Environment.NewLine + QuotenPerson.Name;
            }
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            m_ptClick = new Point(-1, -1);
        }

        /// <summary>
        /// Chains to the constructor above with a null person, so a new QuotenPerson is created.
        /// The gender is set afterwards. The second InitBmps call loads anything only if the first
        /// call found no gender bitmap for the default gender, because InitBmps returns at once
        /// once m_bmpGeschlecht is set.
        /// </summary>
        public GPerson(Geschlecht gender, IQuotenPersonenMainViewMaskenDaten maskenDaten) : this(null, maskenDaten)
        {
            QuotenPerson.Geschlecht = gender;
            InitBmps();
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "id")]
        private void InitBmps()
        {
            if (m_bmpGeschlecht == null)
            {
                using (var rr = new ResXResourceReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TORDEREL.ERBEX.QuotenApp.resx")))
                {
                    rr.GetEnumerator();
                    foreach (DictionaryEntry d in rr)
                    {
                        if (d.Key.ToString() == "MannLeb" && QuotenPerson.Geschlecht == Geschlecht.IsMale)
                        {
                            m_bmpGeschlecht = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "FrauLebt" && QuotenPerson.Geschlecht == Geschlecht.IsFemale)
                        {
                            m_bmpGeschlecht = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "Ausschl")
                        {
                            m_bmpAusschl = (Bitmap)d.Value;
                            // The overlay bitmaps get 144 dpi, so GDI+ draws them at about two
                            // thirds of their size at 96 dpi when no explicit size is given.
                            m_bmpAusschl.SetResolution(144, 144);
                        }
                        else if (d.Key.ToString() == "Erbverzicht")
                        {
                            m_bmpErbverzicht = (Bitmap)d.Value;
                            m_bmpErbverzicht.SetResolution(144, 144);
                        }
                        else if (d.Key.ToString() == "Verstorben")
                        {
                            m_bmpVerstorben = (Bitmap)d.Value;
                            m_bmpVerstorben.SetResolution(144, 144);
                        }
                        else if (d.Key.ToString() == "1")
                        {
                            m_bmp1 = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "2")
                        {
                            m_bmp2 = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "3")
                        {
                            m_bmp3 = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "4")
                        {
                            m_bmp4 = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "5")
                        {
                            m_bmp5 = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "Sonstige")
                        {
                            m_bmpSonstige = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "Erblasser")
                        {
                            m_bmpErblasser = (Bitmap)d.Value;
                        }
                        else if (d.Key.ToString() == "Gatte")
                        {
                            m_bmpGatte = (Bitmap)d.Value;
                        }
                    }
                }
                InitImages();
            }
        }

        /// <summary>
        /// Loads the 16-pixel icons from manifest resources of the executing assembly. The add,
        /// edit and delete icons become the images of the buttons that OnPaint creates. Any missing
        /// resource leaves its field null.
        /// </summary>
        private void InitImages()
        {
            var thisExe = Assembly.GetExecutingAssembly();

            imageFrau = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.SI_Frau_16x16.png");
            imageMann = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.SI_Mann_16x16.png");
            imageGrabstein = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.SI_Grabstein_16x16.png");
            imageVerwandtenHinzufuegen = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.FI_Hinzufuegen_16x16.png");
            imagePersonBearbeiten = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.FI_Bearbeiten_16x16.png");
            imagePersonLoeschen = ReadImage(thisExe, "Torderel.DORVAFEN.UI.Business.FI_Loeschen_16x16.png");
        }

        /// <summary>
        /// Returns null when the named resource does not exist. The stream is not disposed, and
        /// GDI+ needs the source stream of Image.FromStream to stay open while the image is in use.
        /// </summary>
        private static Image ReadImage(Assembly thisExe, string imageName)
        {
            var file = thisExe.GetManifestResourceStream(imageName);
            return null == file ? null : Image.FromStream(file);
        }

        public QuotenPerson QuotenPerson
        {
            get { return m_Qutperson; }
            set { m_Qutperson = value; }
        }

        /// <summary>
        /// The display name set by the second constructor: first name and surname on two lines, or
        /// the surname alone.
        /// </summary>
        public string DerName
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Lets a card stand in for its display text. A null card becomes the empty string;
        /// otherwise ToString returns the person's VornameName.
        /// </summary>
        public static implicit operator string(GPerson person)
        {
            if (null == person)
            {
                return "";
            }
            return person.ToString();
        }

        /// <summary>
        /// Lets a card be passed where a QuotenPerson is expected. A null card maps to null rather
        /// than throwing.
        /// </summary>
        public static implicit operator QuotenPerson(GPerson person)
        {
            if (null == person)
            {
                return null;
            }
            return person.QuotenPerson;
        }

        public override string ToString()
        {
            return m_Qutperson.VornameName;
        }

        protected override CreateParams CreateParams
        {
            get { return base.CreateParams; }
        }

        /// <summary>
        /// The rectangle last stored by GetCoveredArea(Graphics); it is empty until that method has
        /// run.
        /// </summary>
        public Rectangle coveredArea
        {
            get { return m_rectCoveredArea; }
        }

        /// <summary>
        /// Lets a caller draw the card through its own PaintEventArgs, for example onto another
        /// Graphics, without waiting for a window paint message. It goes through the same OnPaint
        /// path, so parent checks and button creation apply as well.
        /// </summary>
        public void PaintDirect(PaintEventArgs e)
        {
            this.OnPaint(e);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        protected override void OnPaint(PaintEventArgs e)
        {
            Guard.ArgumentNotNull(e, "e");

            base.OnPaint(e);
            Graphics g;

            var panel = (GPanel)Parent;
            g = e.Graphics;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            // The frame is 200 by 102 pixels. The remaining 20 pixels of the 122-pixel covered
            // area hold the buttons at y 104.
            var r = new Rectangle(0, 0, MAX_PERSWIDTH, 102);

            // The focus colour is used only when this card is the panel's clicked person and no
            // graphics export is running. The thicker 2-pixel border follows selection alone, so
            // an exported selected card keeps the thick grey border.
            var color = HasFocusInPanel(panel) ? TorderelColor.Fokusrahmen : TorderelColor.MittelgrauA;
            var linewith = panel != null && panel.PersonClicked != null && panel.PersonClicked == this ? 2 : 1;

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // Width and height are reduced by one pixel so the right and bottom border pixels stay
            // inside the 200 by 102 rectangle.
            DrawRoundedRectangleGraphic(g, color, r.X, r.Y, r.Height - 1, r.Width - 1, 10, linewith);

            // 0.035 times 200 gives a 7-pixel inner margin. The relation line is drawn at (7, 7),
            // the name at (7, 24), the share text at (7, 66), and the order of heirs at (139, 66)
            // once 132 is added.
            const float textDistanceLeft = 0.035F * MAX_PERSWIDTH;

            PaintBeziehung(g, textDistanceLeft);
            PaintName(g, textDistanceLeft);
            PaintGesetzlicheQuote(g, textDistanceLeft);
            PaintErbordnung(g, textDistanceLeft + 66f * 2);

            SuspendLayout();
            // The three 21-pixel buttons, at x 120, 150 and 180, are created and added on the
            // first paint pass in which HasFocusInPanel is true, and taken away again once the
            // card has lost the focus. Their clicks call back into the parent GPanel.
            if (!HasFocusInPanel(panel) && Controls.Count > 0)
            {
                Controls.Clear();
            }
            if (HasFocusInPanel(panel) && Controls.Count == 0)
            {
                var btnPersonNeu = new Button();
                btnPersonNeu.Location = new Point(120, 104);
                btnPersonNeu.Margin = new Padding(0);
                btnPersonNeu.Name = "personNeuButton";
                btnPersonNeu.Size = new Size(21, 21);
                btnPersonNeu.Image = imageVerwandtenHinzufuegen;
                btnPersonNeu.Visible = true;
                toolTip.SetToolTip(btnPersonNeu, "Person anlegen");
                SetButtonTransparent(btnPersonNeu);
                btnPersonNeu.Click += OnPersonNeu;
                Controls.Add(btnPersonNeu);

                var btnPersonBearbeiten = new Button();
                btnPersonBearbeiten.Location = new Point(150, 104);
                btnPersonBearbeiten.Margin = new Padding(0);
                btnPersonBearbeiten.Name = "personBearbeitenButton";
                btnPersonBearbeiten.Size = new Size(21, 21);
                btnPersonBearbeiten.Image = imagePersonBearbeiten;
                btnPersonBearbeiten.Visible = true;
                SetButtonTransparent(btnPersonBearbeiten);
                toolTip.SetToolTip(btnPersonBearbeiten, "Person bearbeiten");
                btnPersonBearbeiten.Click += OnPersonBearbeiten;
                Controls.Add(btnPersonBearbeiten);

                var btnPersonLoeschen = new Button();
                btnPersonLoeschen.Location = new Point(180, 104);
                btnPersonLoeschen.Margin = new Padding(0);
                btnPersonLoeschen.Name = "personLoeschenButton";
                btnPersonLoeschen.Size = new Size(21, 21);
                btnPersonLoeschen.Image = imagePersonLoeschen;
                btnPersonLoeschen.Visible = true;
                toolTip.SetToolTip(btnPersonLoeschen, "Person löschen");
                SetButtonTransparent(btnPersonLoeschen);
                btnPersonLoeschen.Click += OnDeletePerson;
                Controls.Add(btnPersonLoeschen);
            }
            ResumeLayout(false);
            // Raising the card keeps it, with its frame and buttons, above sibling controls after
            // every paint.
            BringToFront();
        }

        /// <summary>
        /// Uses a flat style with a light grey border and a transparent background, so the icon
        /// buttons blend into the card surface.
        /// </summary>
        private static void SetButtonTransparent(Button button)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderColor = TorderelColor.Hellgrau;
            button.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Each of these button handlers passes the action to the parent GPanel, which works on its
        /// selected person. These handlers do not use the card itself, so they rely on the panel
        /// already having this card set as the clicked person.
        /// </summary>
        public void OnDeletePerson(object sender, EventArgs e)
        {
            var panel = (GPanel)Parent;
            panel.DeletePerson();
        }

        public void OnPersonBearbeiten(object sender, EventArgs e)
        {
            var panel = (GPanel)Parent;
            panel.StartPersonBearbeitenDialog();
        }

        public void OnPersonNeu(object sender, EventArgs e)
        {
            var panel = (GPanel)Parent;
            // Passes two nulls to the panel's insert-person form.
            panel.CreateFormInsertPerson(null, null);
        }

        /// <summary>
        /// True only when the panel exists, its clicked person is this exact card, and it is not
        /// exporting a graphics file. It controls both the focus colour and whether the buttons
        /// appear.
        /// </summary>
        private bool HasFocusInPanel(GPanel panel)
        {
            return panel != null && panel.PersonClicked != null && panel.PersonClicked == this && !panel.IsGrafikFileExport;
        }

        /// <summary>
        /// Draws the relation to the deceased in 10.5-pixel type, bold for the deceased himself.
        /// When the formatted short relation text is blank or only whitespace, "Eigentümer" is
        /// shown instead.
        /// </summary>
        private void PaintBeziehung(Graphics g, float textDistanceLeft)
        {
            var styles = FontStyle.Regular;
            if (QuotenPerson.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Self)
            {
                styles = FontStyle.Bold;
            }
            using (var fontb = new Font(fontnameMSSansSerif, 10.5F, styles, GraphicsUnit.Pixel))
            {
                string beziehung = new BzgErblasserFormat(QuotenPerson.BeziehungSteuerklasse.BeziehungExtern, DarstellZiel.GekuerzteForm).ToString();
                if (string.IsNullOrEmpty(beziehung.Trim()))
                {
                    beziehung = "Eigentümer";
                }

                var paintPoint = new PointF(textDistanceLeft, textDistanceLeft);
                using (var b = new SolidBrush(TorderelColor.TextB))
                {
                    g.DrawString(beziehung, fontb, b, paintPoint, m_format);
                }
            }
        }

        /// <summary>
        /// Draws the name at y 24. The first name takes its own line when present. Each line is
        /// shortened on its own when its measured width exceeds 173 pixels, so a long first name
        /// does not shorten the surname.
        /// </summary>
        private void PaintName(Graphics g, float distanceLeft)
        {
            float fontsize = 13.5f;
            var styles = FontStyle.Regular;

            if (QuotenPerson.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Self)
            {
                styles = FontStyle.Regular;
            }

            var lengthInPix = LaengePersonnameInGrafik;

            using (var fontb = new Font(fontnameMSSansSerif, fontsize, styles, GraphicsUnit.Pixel))
            {
                var paintPoint = new PointF(distanceLeft, 24f);

                var textsize = g.MeasureString(QuotenPerson.Name, fontb);
                var textSizeforename = g.MeasureString(QuotenPerson.Vorname, fontb);
                var pername = string.IsNullOrEmpty(QuotenPerson.Vorname) ? string.Empty : QuotenPerson.Vorname + (QuotenPerson.Vorname.Length > 0 ? Environment.NewLine : string.Empty);

                if (textSizeforename.Width > lengthInPix)
                {
                    pername = CreateShorterStringWithDots(g, fontb, QuotenPerson.Vorname, lengthInPix);
                    pername += Environment.NewLine;
                }
                if (textsize.Width > lengthInPix)
                {
                    pername += CreateShorterStringWithDots(g, fontb, QuotenPerson.Name, lengthInPix);
                }
                else
                {
                    pername += QuotenPerson.Name;
                }

                using (var b = new SolidBrush(TorderelColor.Text))
                {
                    g.DrawString(pername, fontb, b, paintPoint, m_format);
                }
            }
        }

        /// <summary>
        /// Cuts two characters and appends three dots, then keeps dropping the dots plus one more
        /// character until the measured width fits. For "Mustermann" the steps are "Musterma..."
        /// and then "Musterm...". The input needs at least two characters, and each loop pass needs
        /// at least four.
        /// </summary>
        private static string CreateShorterStringWithDots(Graphics graphics, Font font, string inputString, float maxNameLength)
        {
            string pername = inputString.Substring(0, inputString.Length - 2) + "...";
            var textsize = graphics.MeasureString(pername, font);
            while (textsize.Width > maxNameLength)
            {
                pername = pername.Substring(0, pername.Length - 4) + "...";
                textsize = graphics.MeasureString(pername, font);
            }
            return pername;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void PaintGeburtsdatum(Graphics g, float distanceLeft)
        {
            using (var fontb = new Font(fontnameMSSansSerif, 12, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                string geburtsdatum = QuotenPerson.Geburtsdatum.ToShortDateString();
                var paintPoint = new PointF(distanceLeft, 66f);

                using (var b = new SolidBrush(TorderelColor.Text))
                {
                    g.DrawString(geburtsdatum, fontb, b, paintPoint, m_format);
                }
            }
        }

        /// <summary>
        /// Builds the share block. The statutory fraction is shown under the statutory procedure,
        /// and the willed fraction under the testament procedure, each only with a numerator above
        /// zero. A compulsory share is added on a second line. A death or waiver text replaces the
        /// whole block, so a deceased person shows "Verstorben" and no fractions. A waiver of the
        /// compulsory share alone does not replace the block, because only the first entry is
        /// tested.
        /// </summary>
        private void PaintGesetzlicheQuote(Graphics g, float distanceLeft)
        {
            var panel = (GPanel)Parent;
            string geseQuote = string.Empty;

            using (var fontb = new Font(fontnameMSSansSerif, 10.5F, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                if (QuotenPerson.GesetzlicheQuote.Zaehler > 0 && panel.AktuellesErbeinsetzungsverfahren() == Erbverteilungsverfahren.Gesetzlich)
                {
                    geseQuote = string.Format(CultureInfo.CurrentCulture, "Gesetzliche Quote: {0}/{1}", QuotenPerson.GesetzlicheQuote.Zaehler, QuotenPerson.GesetzlicheQuote.Nenner);
                }
                if (QuotenPerson.GewillkuerteQuote.Zaehler > 0 && panel.AktuellesErbeinsetzungsverfahren() == Erbverteilungsverfahren.Gewillkuert)
                {
                    geseQuote = string.Format(CultureInfo.CurrentCulture, "Gewillk. Quote: {0}/{1}", QuotenPerson.GewillkuerteQuote.Zaehler, QuotenPerson.GewillkuerteQuote.Nenner);
                }
                if (QuotenPerson.PflichtQuote.Zaehler > 0)
                {
                    string pflichttext = string.Format(CultureInfo.CurrentCulture, "{0}Pflichtteil: {1}/{2}", Environment.NewLine, QuotenPerson.PflichtQuote.Zaehler, QuotenPerson.PflichtQuote.Nenner);
                    geseQuote += pflichttext;
                }
                var ausgeschlagenText = VerzichtstextUsw(QuotenPerson);
                if (!string.IsNullOrEmpty(ausgeschlagenText[0]))
                {
                    // When only the first entry is set, the second is null and concatenates as an
                    // empty string, leaving a blank second line.
                    geseQuote = ausgeschlagenText[0] + Environment.NewLine + ausgeschlagenText[1];
                }

                var paintPoint = new PointF(distanceLeft, 66f);

                using (var b = new SolidBrush(TorderelColor.Text))
                {
                    g.DrawString(geseQuote, fontb, b, paintPoint, m_format);
                }
            }
        }

        /// <summary>
        /// Maps the order of heirs to a label, with an empty label for any other value. The leading
        /// newline puts the label on the second text line, so at x 139 it sits beside a
        /// compulsory-share line.
        /// </summary>
        private void PaintErbordnung(Graphics g, float distanceLeft)
        {
            using (var fontb = new Font(fontnameMSSansSerif, 10.5F, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                string ordnungText;
                string ordnung = string.Empty;

                switch (QuotenPerson.ErbOrdnung)
                {
                    case ErbOrdnung.Gatte:
                        ordnung = "Gatte";
                        break;

                    case ErbOrdnung.Eins:
                        ordnung = "1. Ordnung";
                        break;

                    case ErbOrdnung.Zwei:
                        ordnung = "2. Ordnung";
                        break;

                    case ErbOrdnung.Drei:
                        ordnung = "3. Ordnung";
                        break;

                    case ErbOrdnung.Vier:
                        ordnung = "4. Ordnung";
                        break;

                    case ErbOrdnung.Fuenf:
                        ordnung = "5. Ordnung";
                        break;

                    default:
                        ordnung = string.Empty;
                        break;
                }

                ordnungText = string.Format(CultureInfo.CurrentCulture, "{0}{1}", Environment.NewLine, ordnung);
                var paintPoint = new PointF(distanceLeft, 66f);

                using (var b = new SolidBrush(TorderelColor.Text))
                {
                    g.DrawString(ordnungText, fontb, b, paintPoint, m_format);
                }
            }
        }

        /// <summary>
        /// Returns three entries, of which only the first two are ever set. Death takes priority
        /// over everything. A living person's refusal takes priority over an inheritance waiver in
        /// the first entry, while a waiver of the compulsory share is recorded independently in the
        /// second. An entry with nothing to report stays null.
        /// </summary>
        private static string[] VerzichtstextUsw(QuotenPerson quotenPerson)
        {
            Guard.ArgumentNotNull(quotenPerson, "quotenPerson");
            var ausgeschlagenstext = new string[3];

            if (!quotenPerson.IsLebend)
            {
                ausgeschlagenstext[0] = "Verstorben";
            }
            else
            {
                if (quotenPerson.IsAusschlagung)
                {
                    ausgeschlagenstext[0] = "Schlägt aus";
                }
                else if (quotenPerson.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                {
                    ausgeschlagenstext[0] = "Erbverzicht";
                }

                if (quotenPerson.IsPflichtteilsverzicht)
                {
                    ausgeschlagenstext[1] = "Verzichtet auf Pflichtteil";
                }
            }

            return ausgeschlagenstext;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "g")]
        public RectangleF CalcTextRect(Graphics g, string text, Font font, int bmpWidthHeight, int distanceFromTopInPerson)
        {
            Guard.ArgumentNotNull(g, "g");
            var maxSizePersonText = new SizeF(500, 500);
            int personChars;
            int personLines;
            var sizePersonText = g.MeasureString(text, font, maxSizePersonText, m_format, out personChars, out personLines);

            if (sizePersonText.Width > MAX_PERSWIDTH)
            {
                maxSizePersonText = new SizeF(MAX_PERSWIDTH, 500);
                sizePersonText = g.MeasureString(text, font, maxSizePersonText, m_format, out personChars, out personLines);
            }

            var coveredTextArea = new RectangleF(0, checked(bmpWidthHeight + distanceFromTopInPerson), sizePersonText.Width, sizePersonText.Height + distanceFromTopInPerson);
            return coveredTextArea;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "g")]
        public Rectangle GetCoveredArea(Graphics g)
        {
            int height = m_bmpGeschlecht.Height;
            if (height > MAX_BMP_HEIGHT)
            {
                height = MAX_BMP_HEIGHT;
            }

            RectangleF coveredTextArea = CalcTextRect(g, "", fontSansSerif, height, 0);
            if (coveredTextArea.Width < MIN_PERSWIDTH)
            {
                coveredTextArea.Width = MIN_PERSWIDTH;
            }

            m_rectCoveredArea = new Rectangle(0, 0, MAX_PERSWIDTH, 122);
            Size = new Size(m_rectCoveredArea.Width, m_rectCoveredArea.Height);

            return coveredArea;
        }

        public Rectangle GetCoveredArea()
        {
            return m_rectCoveredArea;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Loc")]
        public int LocBottom
        {
            get { return Location.Y + GetCoveredArea().Height; }
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Loc")]
        public int LocRight
        {
            get { return Location.X + GetCoveredArea().Width; }
        }

        /// <summary>
        /// The centre of the gender bitmap in its own pixel coordinates. Reading it before a bitmap
        /// is loaded throws, because m_bmpGeschlecht is then null.
        /// </summary>
        public Point BitmapCenter
        {
            get { return new Point(m_bmpGeschlecht.Width / 2, m_bmpGeschlecht.Height / 2); }
        }

        public Geschlecht Gender
        {
            get { return QuotenPerson.Geschlecht; }
            set { QuotenPerson.Geschlecht = value; }
        }

        /// <summary>
        /// Expects the point in parent coordinates and excludes all four edges. With Location (10,
        /// 20) and Size 200 by 122, x 10 and x 210 are outside, while x 11 and x 209 are inside.
        /// </summary>
        public bool IsPointInPerson(Point point)
        {
            if (point.X > Location.X)
            {
                if (point.X - Location.X < Size.Width)
                {
                    if (point.Y > Location.Y)
                    {
                        if (point.Y - Location.Y < Size.Height)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The click point is stored in card coordinates, and the panel is told which card was
            // hit and where. OnDoubleClick reuses this stored point.
            Guard.ArgumentNotNull(e, "e");
           
            base.OnMouseDown(e);
            m_ptClick = new Point(e.X, e.Y);

            var panel = (GPanel)Parent;
            var f = HasFocusInPanel(panel);
            panel.GotFocus();
            panel.SetPersonAndClickPoint(this, m_ptClick);
        }

        /// <summary>
        /// Repeats the selection with the last mouse-down point before opening the edit dialog, so
        /// the dialog always works on this card.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            var panel = (GPanel)Parent;
            panel.GotFocus();
            panel.SetPersonAndClickPoint(this, m_ptClick);
            panel.StartPersonBearbeitenDialog();
        }

        /// <summary>
        /// Builds a short share text from the statutory and compulsory fractions. A statutory text
        /// of "0" becomes blank. With a compulsory share above zero, a statutory text of 1/2 and a
        /// compulsory text of 1/4 give "1/2   (1/4)", while a zero statutory share gives "0
        /// (1/4)".
        /// </summary>
        internal string Quotentext
        {
            get
            {
                Bruch gQuote = QuotenPerson.GesetzlicheQuote;
                Bruch pflQuote = QuotenPerson.PflichtQuote;

                string quotText = gQuote + " ";

                if (quotText == "0 ")
                {
                    quotText = " ";
                }

                if (pflQuote.Greater(0))
                {
                    if (quotText == " ")
                    {
                        quotText = "0   (" + pflQuote + ")";
                    }
                    else
                    {
                        quotText = quotText + "  (" + pflQuote + ")";
                    }
                }
                return quotText;
            }
        }

        /// <summary>
        /// Sends every dialog key to the parent GPanel, so keyboard handling for the graph stays in
        /// one place.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (Parent as GPanel).ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Builds the outline from four 90-degree corner arcs, each with a diameter of twice
        /// cornerRadius. It fills the outline white and then strokes it. The arc calls take
        /// yPosition as the horizontal offset and xPosition as the vertical offset, and width and
        /// height in the same crossed way. OnPaint passes 0, 0, height 101, width 199 and radius
        /// 10, so the top-right arc starts at x 179, y 0. The guard keeps cornerRadius * 2 from
        /// overflowing.
        /// </summary>
        public static void DrawRoundedRectangleGraphic(Graphics graphic, Color boxColor, int xPosition, int yPosition, int height, int width, int cornerRadius, int borderlineWidth)
        {
            Guard.ArgumentNotNull(graphic, "graphic");
            Guard.ArgumentMatchesCondition(cornerRadius < int.MaxValue / 2 - 1, "cornerRadius");
           
            using (var pen = new Pen(boxColor, borderlineWidth))
            {
                using (var path = new GraphicsPath())
                {
                    path.StartFigure();
                    path.AddArc(yPosition + width - cornerRadius * 2, xPosition, (cornerRadius * 2), (cornerRadius * 2), 270, 90);
                    path.AddArc(yPosition + width - cornerRadius * 2, xPosition + height - (cornerRadius * 2), cornerRadius * 2, cornerRadius * 2, 0, 90);
                    path.AddArc(yPosition, xPosition + height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
                    path.AddArc(yPosition, xPosition, cornerRadius * 2, cornerRadius * 2, 180, 90);
                    path.CloseFigure();
                    using (Brush fillColor = new SolidBrush(Color.White))
                    {
                        graphic.FillPath(fillColor, path);
                    }

                    graphic.DrawPath(pen, path);
                }
            }
        }

        #region Fields

        /// <summary>
        /// The static bitmaps are shared by all cards and are filled by whichever card last ran
        /// InitBmps.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpAusschl;

        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpVerstorben;

        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpErbverzicht;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpErblasser;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpGatte;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmp1;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmp2;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmp3;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmp4;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmp5;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Maintainability", "CA1504:ReviewMisleadingFieldNames")]
        private static Bitmap m_bmpSonstige;

        /// <summary>
        /// The fixed card width. It sets the frame width, the 7-pixel text margin and the wrap
        /// width in CalcTextRect.
        /// </summary>
        private const int MAX_PERSWIDTH = 200;
        /// <summary>
        /// The widest a single name line may be, in pixels, before CreateShorterStringWithDots
        /// shortens it.
        /// </summary>
        private const float LaengePersonnameInGrafik = 173f;
        private const int DIST_IN_PERSON = 0;
        private string m_name;
        /// <summary>
        /// The only bitmap held per card. InitBmps uses it as the "already loaded" marker, and
        /// GetCoveredArea and BitmapCenter read its size.
        /// </summary>
        private Bitmap m_bmpGeschlecht;
        private Font fontSansSerif = new Font("Microsoft Sans Serif", 12F, GraphicsUnit.Pixel);
        private readonly string fontnameMSSansSerif = "Microsoft Sans Serif";
        /// <summary>
        /// A single StringFormat shared by every DrawString and MeasureString call on this card.
        /// </summary>
        private readonly StringFormat m_format = new StringFormat();
        private const int MIN_PERSWIDTH = 108;
        private const int MAX_BMP_HEIGHT = 22;
        private const int MAX_BMP_WIDTH = 22;
        private readonly ToolTip toolTip = new ToolTip();

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Image imageFrau;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Image imageMann;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Image imageGeschlecht;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Image imageGrabstein;

        private Image imageVerwandtenHinzufuegen;
        private Image imagePersonBearbeiten;
        private Image imagePersonLoeschen;

        /// <summary>
        /// Empty until GetCoveredArea(Graphics) sets it to 200 by 122.
        /// </summary>
        private Rectangle m_rectCoveredArea;
        private Point m_ptClick;
        private const short offsetTexte = 7;
        private const short offsetIcon = 5;

        /// <summary>
        /// These values equal the literal button coordinates written in OnPaint. Changing them here
        /// does not move the buttons.
        /// </summary>
        private const short offsetButtonNeu = 120;
        private const short offsetButtonBearbeiten = 150;
        private const short offsetButtonLoeschen = 180;
        private const short verticalOffsetIcon = 10;
        private const short verticalOffsetButton = 104;

        private QuotenPerson m_Qutperson;

        #endregion Fields
    }
}
