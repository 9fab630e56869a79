/*
 * The family-tree panel: one GPerson card per person of the mask data, laid out in rows by
 * generation around the deceased, with the marriage and parent lines drawn on a background panel
 * behind the cards. The layout runs on the first paint of the background (InitializeComponents);
 * InitializeComponent starts it over for new data. A click selects a card or a line; the buttons
 * of the selected card and the keys hand new, edit and delete on to the view's events. The whole
 * graphic can be printed or saved to a picture file.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Drawing.Printing;
  using System.Windows.Forms;

  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.Framework.Diagnostics;

  /// <summary>
  /// GPanel.cs
  /// Erbrechtliches Panel zur Anzeige eines Stammbaums.
  /// </summary>
  public class GPanel : GPanelCalculations, IGPanel, IPrintable
  {
    /// <summary>
    /// The lines between the persons, painted by the background panel.
    /// </summary>
    public ArrayList m_listRelations = new ArrayList();

    private Panel panelBackground;

    public GPanel(IParenteldarstellungEvents events)
    {
      Events = events;
      AutoScroll = true;
      BackColor = Color.White;
      InitializeComponent();
    }

    /// <summary>
    /// Receives the actions started from the graphic (new, edit, delete, context menu, help).
    /// </summary>
    public IParenteldarstellungEvents Events { get; private set; }

    /// <summary>
    /// The card the user clicked last; its frame is highlighted and carries the action buttons.
    /// </summary>
    public GPerson PersonClicked { get; private set; }

    /// <summary>
    /// The line the user clicked last.
    /// </summary>
    public GRelation relationClicked { get; private set; }

    /// <summary>
    /// Set while the graphic is written to a file or printed, so no card shows its buttons.
    /// </summary>
    public bool IsGrafikFileExport { get; private set; }

    public Panel MPanelBackground
    {
      get { return panelBackground; }
      set { panelBackground = value; }
    }

    /// <summary>
    /// Starts the graphic over: the cards and lines go, and a new background lays them out again
    /// on its first paint.
    /// </summary>
    public void InitializeComponent()
    {
      SuspendLayout();
      foreach (Control control in new ArrayList(Controls))
      {
        // Hidden first: a card taken off the panel must not paint any more, it needs its panel.
        control.Visible = false;
        Controls.Remove(control);
        control.Dispose();
      }
      m_listRelations.Clear();
      PersonClicked = null;
      relationClicked = null;
      MArrayLinkedPersonen = new GArrayPersLinkedCollection(0);
      AutoScrollPosition = new Point(0, 0);

      MPanelBackground = new GPanelBackground();
      MPanelBackground.BackColor = Color.White;
      MPanelBackground.Location = new Point(0, 0);
      MPanelBackground.Size = ClientSize;
      Controls.Add(MPanelBackground);
      ResumeLayout();
      Invalidate(true);
    }

    /// <summary>
    /// Lays the persons out: a card per person, the rows by generation from the deceased (spouses
    /// and persons linked to nobody in rows of their own), then the lines.
    /// </summary>
    public void InitializeComponents(Graphics grafics)
    {
      Guard.ArgumentNotNull(grafics, "grafics");
      if (MaskenDaten == null)
      {
        return;
      }

      SuspendLayout();
      foreach (QuotenPerson person in MaskenDaten.ThePersons)
      {
        var card = new GPerson(person, MaskenDaten);
        Controls.Add(card);
        card.GetCoveredArea(grafics);
      }

      int firstLevel = SortInLevels();
      bool allPositioned = false;
      int posY = 0;
      for (int level = firstLevel; !allPositioned; level++)
      {
        SortPersonsForMarriage(MArrayLinkedPersonen.GetArrayPersList(level));
        posY = PositionChildrenInLevel(level, posY, out allPositioned, grafics);
      }

      int maxX;
      MoveControls(out maxX);
      CreateRelations();
      MPanelBackground.Location = new Point(0, 0);
      MPanelBackground.Size = new Size(Math.Max(PosRightPerson() + DIST_PERSONS, ClientSize.Width), Math.Max(PosBottomPerson() + DIST_PERSONS, ClientSize.Height));
      MPanelBackground.SendToBack();
      InitializeSelection();
      ResumeLayout();
    }

    /// <summary>
    /// Fills the level lists and returns the first level. The deceased's parents and children are
    /// followed first; a person reached only as a spouse joins the spouse's row and is followed in
    /// turn; whoever is left gets a row below the others.
    /// </summary>
    private int SortInLevels()
    {
      var handled = new GArrayPersListCollection();
      var sonstige = new ArrayList();
      int firstLevel = 0;
      GPerson start = GetErblasser();
      if (start == null && Controls.Count > 1)
      {
        start = FirstCard();
      }
      if (start != null)
      {
        firstLevel = Math.Min(firstLevel, SortAllChildrenAndParentsInLevels(start, 0, ref handled, sonstige));
      }

      bool found = true;
      while (found)
      {
        found = false;
        foreach (Control control in Controls)
        {
          var card = control as GPerson;
          if (card == null || handled.Find(card))
          {
            continue;
          }
          GPerson spouse = GetSpouse(card);
          GArrayPersLinkedCollection spouseList = spouse == null ? null : MArrayLinkedPersonen.FindList(spouse);
          if (spouseList != null)
          {
            int level = LevelOf(spouseList);
            firstLevel = Math.Min(firstLevel, SortAllChildrenAndParentsInLevels(card, level, ref handled, sonstige));
            found = true;
            break;
          }
        }
      }

      int lastLevel = firstLevel + MArrayLinkedPersonen.GetFirstArrayPersList().GetNumberOfLevels() - 1;
      foreach (Control control in Controls)
      {
        var card = control as GPerson;
        if (card != null && !handled.Find(card))
        {
          handled.Add(card);
          MArrayLinkedPersonen.GetArrayPersList(lastLevel + 1).Add(card);
        }
      }
      return firstLevel;
    }

    private int LevelOf(GArrayPersLinkedCollection list)
    {
      int level = 0;
      GArrayPersLinkedCollection own = MArrayLinkedPersonen;
      for (GArrayPersLinkedCollection l = own; l != null; l = l.GetPreviousArrayPersList(), level--)
      {
        if (l == list) return level;
      }
      level = 0;
      for (GArrayPersLinkedCollection l = own; l != null; l = l.GetNextArrayPersList(), level++)
      {
        if (l == list) return level;
      }
      return 0;
    }

    private GPerson FirstCard()
    {
      foreach (Control control in Controls)
      {
        var card = control as GPerson;
        if (card != null) return card;
      }
      return null;
    }

    /// <summary>
    /// A marriage line per married couple, a line from both parents to each child of two parents
    /// and from the single parent otherwise.
    /// </summary>
    private void CreateRelations()
    {
      m_listRelations.Clear();
      var container = new PersonenInfoContainer(MaskenDaten);
      foreach (FamilienRelation relation in container.TheRelations)
      {
        if (relation.RelationType == ArtFamilienBeziehung.IsMarriedTo)
        {
          GPerson person1 = GetGPerson(relation.Person1);
          GPerson person2 = GetGPerson(relation.Person2);
          if (person1 != null && person2 != null)
          {
            m_listRelations.Add(new GMarriage(person1, person2, this));
          }
        }
      }

      foreach (Control control in Controls)
      {
        var child = control as GPerson;
        if (child == null) continue;
        GArrayPersListCollection parents = GetParents(child);
        if (parents.Count == 2 && parents[0] != null && parents[1] != null)
        {
          m_listRelations.Add(new GParents(parents[0], parents[1], child, this));
        }
        else
        {
          foreach (GPerson parent in parents)
          {
            if (parent != null)
            {
              m_listRelations.Add(new GSingleParent(child, parent, this));
            }
          }
        }
      }

      foreach (GRelation relation in m_listRelations)
      {
        relation.InitializeComponents();
        relation.CalcSize();
      }
    }

    /// <summary>
    /// Selects the card of the mask data's selected person.
    /// </summary>
    public void InitializeSelection()
    {
      if (MaskenDaten != null && MaskenDaten.SelectedPerson != null)
      {
        PersonClicked = GetGPerson(MaskenDaten.SelectedPerson);
      }
    }

    public int PosRightPerson()
    {
      int right = 0;
      foreach (Control control in Controls)
      {
        var card = control as GPerson;
        if (card != null && card.LocRight - AutoScrollPosition.X > right)
        {
          right = card.LocRight - AutoScrollPosition.X;
        }
      }
      return right;
    }

    public int PosBottomPerson()
    {
      int bottom = 0;
      foreach (Control control in Controls)
      {
        var card = control as GPerson;
        if (card != null && card.LocBottom - AutoScrollPosition.Y > bottom)
        {
          bottom = card.LocBottom - AutoScrollPosition.Y;
        }
      }
      return bottom;
    }

    public Erbverteilungsverfahren AktuellesErbeinsetzungsverfahren()
    {
      return MaskenDaten != null ? MaskenDaten.Erbverteilungsverfahren : Erbverteilungsverfahren.Gesetzlich;
    }

    #region Selection and input

    public void SetPersonAndClickPoint(GPerson person, Point clickPoint)
    {
      PersonClicked = person;
      relationClicked = null;
      Invalidate(true);
    }

    public void HandleClickedRelation(Point screenPoint, GRelation relation)
    {
      relationClicked = relation;
      PersonClicked = null;
      Invalidate(true);
    }

    public new void GotFocus()
    {
      Focus();
    }

    public new void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      PersonClicked = null;
      relationClicked = null;
      Invalidate(true);
    }

    /// <summary>
    /// Delete, Enter and Insert act on the selected card like its buttons.
    /// </summary>
    public new bool ProcessDialogKey(Keys keyData)
    {
      if (PersonClicked != null)
      {
        switch (keyData)
        {
          case Keys.Delete:
            DeletePerson();
            return true;
          case Keys.Enter:
            StartPersonBearbeitenDialog();
            return true;
          case Keys.Insert:
            CreateFormInsertPerson(null, null);
            return true;
        }
      }
      return base.ProcessDialogKey(keyData);
    }

    public void DeletePerson()
    {
      if (PersonClicked != null && Events != null)
      {
        Events.StartDeletePerson(PersonClicked.QuotenPerson.DBIndex);
      }
    }

    public void StartPersonBearbeitenDialog()
    {
      if (PersonClicked != null && Events != null)
      {
        Events.StartPersonBearbeitenDialog(PersonClicked.QuotenPerson.DBIndex);
      }
    }

    /// <summary>
    /// Opens the dialog for a new person; the selected card is the person it starts from.
    /// </summary>
    public void CreateFormInsertPerson(object sender, EventArgs e)
    {
      if (Events != null)
      {
        Events.StartPersonDialog(PersonClicked != null ? PersonClicked.QuotenPerson.DBIndex : -1);
      }
    }

    #endregion

    #region Printing and saving

    /// <summary>
    /// Paints the background with its lines and every card onto the given graphics, as they lie
    /// in the scrolled area.
    /// </summary>
    public void PaintDirect(PaintEventArgs e)
    {
      Guard.ArgumentNotNull(e, "e");
      Graphics g = e.Graphics;
      g.FillRectangle(Brushes.White, new Rectangle(0, 0, PosRightPerson() + DIST_PERSONS, PosBottomPerson() + DIST_PERSONS));
      foreach (GRelation relation in m_listRelations)
      {
        relation.CalcSize();
        relation.IsPrinting = true;
        relation.PaintDirect(e);
        relation.IsPrinting = false;
      }
      foreach (Control control in Controls)
      {
        var card = control as GPerson;
        if (card == null) continue;
        var state = g.Save();
        g.TranslateTransform(card.Left - AutoScrollPosition.X, card.Top - AutoScrollPosition.Y);
        card.PaintDirect(new PaintEventArgs(g, new Rectangle(Point.Empty, card.Size)));
        g.Restore(state);
      }
    }

    private Bitmap CreateBitmap()
    {
      var bitmap = new Bitmap(Math.Max(1, PosRightPerson() + DIST_PERSONS), Math.Max(1, PosBottomPerson() + DIST_PERSONS));
      IsGrafikFileExport = true;
      try
      {
        using (Graphics g = Graphics.FromImage(bitmap))
        {
          PaintDirect(new PaintEventArgs(g, new Rectangle(Point.Empty, bitmap.Size)));
        }
      }
      finally
      {
        IsGrafikFileExport = false;
      }
      return bitmap;
    }

    /// <summary>
    /// Prints the graphic in landscape, shrunk to the page when it is larger.
    /// </summary>
    public void GrafikDrucken(object sender, EventArgs e)
    {
      using (Bitmap bitmap = CreateBitmap())
      using (var document = new PrintDocument())
      using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
      {
        document.DefaultPageSettings.Landscape = true;
        document.PrintPage += (s, args) =>
        {
          Rectangle area = args.MarginBounds;
          float scale = Math.Min(1f, Math.Min((float)area.Width / bitmap.Width, (float)area.Height / bitmap.Height));
          args.Graphics.DrawImage(bitmap, area.Left, area.Top, bitmap.Width * scale, bitmap.Height * scale);
        };
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          document.Print();
        }
      }
    }

    /// <summary>
    /// Writes the graphic to fileName as PNG, scaled to the given size in centimetres at the
    /// screen resolution; with bmpVerkleinern a larger graphic is shrunk to fit, but to no less
    /// than half its size.
    /// </summary>
    public void SaveGraphicToFile(String fileName, float widthOfGraphicCM, float heightOfGraphicCM, bool bmpVerkleinern)
    {
      using (Bitmap bitmap = CreateBitmap())
      {
        float scale = 1f;
        if (bmpVerkleinern && widthOfGraphicCM > 0 && heightOfGraphicCM > 0)
        {
          // The screen's resolution (a new bitmap has none of its own under Mono).
          float dpiX, dpiY;
          using (Graphics screen = CreateGraphics())
          {
            dpiX = screen.DpiX;
            dpiY = screen.DpiY;
          }
          float widthPx = widthOfGraphicCM / 2.54f * dpiX;
          float heightPx = heightOfGraphicCM / 2.54f * dpiY;
          scale = Math.Max(0.5f, Math.Min(1f, Math.Min(widthPx / bitmap.Width, heightPx / bitmap.Height)));
        }
        using (var scaled = new Bitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale))))
        {
          scaled.Save(fileName, ImageFormat.Png);
        }
      }
    }

    #endregion
  }
}
