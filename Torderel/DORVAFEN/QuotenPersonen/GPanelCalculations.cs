/*
 * Lays out GPerson controls on a Panel by generation, using relation lookups from a new
 * PersonenInfoContainer built from MaskenDaten on each call, with results mapped back to controls
 * through GetGPerson. SortAllChildrenAndParentsInLevels walks parents and children from a start
 * person and fills MArrayLinkedPersonen with one linked list per level. PositionChildrenInLevel
 * and PositionPersons then give each level its own row. The sorting and centring methods shift
 * persons horizontally within a level, relative to the level above or below, and
 * ResolveOverlappings pushes neighbouring groups apart. MoveControls finally translates every
 * control so the layout starts at a fixed margin, and HoleNamen lists the distinct person names
 * independently of the layout.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
  #region Using-Direktiven

  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;
  using System.Windows.Forms;

  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.Framework.Diagnostics;

  #endregion Using-Direktiven

  public class GPanelCalculations : Panel
  {
    /// <summary>
    /// Gap in pixels kept between neighbouring persons, also used as the vertical offset of a row
    /// and as the margin in MoveControls.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
    public static readonly int DIST_PERSONS = 45;
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
    protected const int TopDistance = 3;

    /// <summary>
    /// Holds one person list per level; a level is reached through GetArrayPersList, and
    /// neighbouring levels through GetPreviousArrayPersList and GetNextArrayPersList.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
    protected GArrayPersLinkedCollection MArrayLinkedPersonen = new GArrayPersLinkedCollection(0);

    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
    private IQuotenPersonenMainViewMaskenDaten maskenDaten = null;

    public IQuotenPersonenMainViewMaskenDaten MaskenDaten
    {
      get
      {
        return maskenDaten;
      }
      set
      {
        maskenDaten = value;
      }
    }

    /// <summary>
    /// Scans Controls linearly and returns the first control whose runtime type name is exactly
    /// GPerson and whose QuotenPerson has the same DBIndex. Subclasses of GPerson are not matched
    /// because the type name is compared as a string. Returns null when person is null or when no
    /// control matches.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
    public GPerson GetGPerson(IQuotenPerson person)
    {
      if (person != null)
      {
        foreach (Control myControl in Controls)
        {
          if (myControl.GetType().Name == "GPerson" &&
            ((GPerson)myControl).QuotenPerson.DBIndex == person.DBIndex)
          {
            return (GPerson)myControl;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Returns 0 to 2 entries, and is empty when person is null. An entry can be null when
    /// GetGPerson finds no control for a parent the container reports.
    /// </summary>
    protected GArrayPersListCollection GetParents(GPerson person)
    {
      IQuotenPerson parent1 = null;
      IQuotenPerson parent2 = null;
      if (person != null)
      {
        PersonenInfoContainer personInfo = new PersonenInfoContainer(maskenDaten);

        QuotenPerson quotenPerson = person.QuotenPerson;
        Trace.Assert(quotenPerson != null);
        personInfo.GetParents(quotenPerson.Handle, out parent1, out parent2);
      }
      GArrayPersListCollection parents = new GArrayPersListCollection();
      if (parent1 != null)
      {
        parents.Add(GetGPerson(parent1));
      }
      if (parent2 != null)
      {
        parents.Add(GetGPerson(parent2));
      }
      return parents;
    }

    /// <summary>
    /// Takes the second out value of GetParents as the mother and ignores the first; GetFather
    /// reads the first value instead.
    /// </summary>
    protected GPerson GetMother(GPerson person)
    {
      Guard.ArgumentNotNull(person, "person");
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      Trace.Assert(person != null);
      IQuotenPerson person1, mother;
      personInfo.GetParents(person.QuotenPerson.Handle, out person1, out mother);
      if (mother != null)
      {
        return GetGPerson(mother);
      }
      return null;
    }

    protected GPerson GetFather(GPerson person)
    {
      Guard.ArgumentNotNull(person, "person");
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      Trace.Assert(person != null);
      IQuotenPerson father, mother;
      personInfo.GetParents(person.QuotenPerson.Handle, out father, out mother);
      if (father != null)
      {
        return GetGPerson(father);
      }
      return null;
    }

    /// <summary>
    /// Intersects the two child lists, keeping person2's order: a child is kept only if it also
    /// appears, by ArrayList.Contains, among person1's children. Entries are null for children that
    /// have no GPerson control.
    /// </summary>
    protected GArrayPersListCollection GetChildren(GPerson person1, GPerson person2)
    {
      Guard.ArgumentNotNull(person1, "person1");
      Guard.ArgumentNotNull(person2, "person2");
      GArrayPersListCollection collectionOfChildren = new GArrayPersListCollection();
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      ArrayList collectionChildren1;
      personInfo.GetChildren(person1.QuotenPerson.Handle, out collectionChildren1, ErbBedingung.KeineBedingung);
      ArrayList collectionChildren2;
      personInfo.GetChildren(person2.QuotenPerson.Handle, out collectionChildren2, ErbBedingung.KeineBedingung);
      foreach (QuotenPerson handle in collectionChildren2)
      {
        if (collectionChildren1.Contains(handle))
        {
          collectionOfChildren.Add(GetGPerson(handle));
        }
      }

      return collectionOfChildren;
    }

    /// <summary>
    /// Unlike GetAllChildren, this keeps only those children for which the container's GetParents
    /// returns 1. GetSiblings relies on it for a person with one parent on the panel.
    /// </summary>
    protected GArrayPersListCollection GetChildren(GPerson person)
    {
      Guard.ArgumentNotNull(person, "person");

      GArrayPersListCollection collectionOfChildren = new GArrayPersListCollection();

      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      ArrayList collectionChildren;
      QuotenPerson quotenPerson = person.QuotenPerson;
      personInfo.GetChildren(quotenPerson.Handle, out collectionChildren, ErbBedingung.KeineBedingung);
      foreach (QuotenPerson handle in collectionChildren)
      {
        IQuotenPerson dummy, otherParent;
        if (personInfo.GetParents(handle.Handle, out dummy, out otherParent) == 1)
        {
          collectionOfChildren.Add(GetGPerson(handle));
        }
      }
      return collectionOfChildren;
    }

    /// <summary>
    /// A null person yields an empty list; children without a GPerson control are dropped by
    /// ConvertCollection.
    /// </summary>
    protected GArrayPersListCollection GetAllChildren(GPerson person)
    {
      if (person == null)
      {
        return new GArrayPersListCollection();
      }
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      QuotenPerson quotenPerson = person.QuotenPerson;
      ArrayList collectionChildren;
      personInfo.GetChildren(quotenPerson.Handle, out collectionChildren, ErbBedingung.KeineBedingung);
      return ConvertCollection(collectionChildren);
    }

    /// <summary>
    /// Concatenates each person's children, so a child shared by two persons in the list appears
    /// once per parent. Callers that only take the minimum and maximum x of the result are
    /// unaffected by these duplicates.
    /// </summary>
    protected GArrayPersListCollection GetChildren(GArrayPersListCollection persons)
    {
      Guard.ArgumentNotNull(persons, "persons");

      GArrayPersListCollection collectionChildren = new GArrayPersListCollection();
      foreach (GPerson person in persons)
      {
        collectionChildren.AddRange(GetAllChildren(person));
      }
      return collectionChildren;
    }

    /// <summary>
    /// Maps each QuotenPerson to its control and silently skips those with no control on the panel,
    /// so the result can be shorter than the input.
    /// </summary>
    protected GArrayPersListCollection ConvertCollection(ArrayList collection)
    {
      Guard.ArgumentNotNull(collection, "collection");
      GArrayPersListCollection thecollectionWithGPersons = new GArrayPersListCollection();
      foreach (QuotenPerson person in collection)
      {
        GPerson thisGPerson = GetGPerson(person);
        if (thisGPerson != null)
        {
          thecollectionWithGPersons.Add(thisGPerson);
        }
      }
      return thecollectionWithGPersons;
    }

    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
    protected GPerson GetErblasser()
    {
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      return GetGPerson(personInfo.GetErblasser());
    }

    /// <summary>
    /// An empty level sets allPositioned to true and returns posY unchanged, which signals the
    /// caller to stop. Otherwise it lays out the row starting at posY and returns the Y from which
    /// the next row should start.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "g")]
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
    protected int PositionChildrenInLevel(int level, int posY, out bool allPositioned, Graphics g)
    {
      Guard.ArgumentNotNull(g, "g");
      GArrayPersLinkedCollection collection = MArrayLinkedPersonen.GetArrayPersList(level);
      if (collection.Count == 0)
      {
        allPositioned = true;
        return posY;
      }
      allPositioned = false;
      posY = PositionPersons(collection, new Point(0, posY), g);
      return posY;
    }

    /// <summary>
    /// Lays out one row centred on x = 400. Example with widths 100, 80 and 120: width = 100 +
    /// (80+45) + (120+45) = 390, the first x is 400 - 195 = 205, and the persons land at 205, 350
    /// and 475. Every person gets Y = pointOfStart.Y + DIST_PERSONS. The returned Y is
    /// pointOfStart.Y + area.Y + area.Height + DIST_PERSONS, taken from a person whose check raises
    /// it, so the next row starts below the row just placed.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "g")]
    public static int PositionPersons(GArrayPersLinkedCollection arrayPersons, Point pointOfStart, Graphics g)
    {
      Guard.ArgumentNotNull(arrayPersons, "arrayPersons");

      // determine the width needed to position all GPersons side by side
      int width = 0;
      foreach (GPerson person in arrayPersons)
      {
        Rectangle area = person.GetCoveredArea(g);
        if (width == 0)
        {
          width = area.Width;
        }
        else
        {
          width += area.Width + DIST_PERSONS;
        }
      }

      // Place the GPersons beginning with point with x=... This may differ from pointOfStart.x
      int posx = 400 - (width / 2);
      int posy = 0;
      foreach (GPerson gPerson in arrayPersons)
      {
        gPerson.Location = new Point(posx, pointOfStart.Y + DIST_PERSONS);
        Rectangle area = gPerson.coveredArea;
        if (posy < pointOfStart.Y + area.Height + DIST_PERSONS)
        {
          posy = pointOfStart.Y + area.Y + area.Height + DIST_PERSONS;
        }
        posx += area.Width + DIST_PERSONS;
      }
      return posy;
    }

    /// <summary>
    /// An empty first list simply receives all of arrayPers2, and arrayPers2 itself is left as it
    /// was. Otherwise both lists are copied and only the copies are edited, so the loops enumerate
    /// unchanged lists. For every married pair found across the lists, person1 is moved to the end
    /// of the first list, followed by person2, which is removed from the second list.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void Married(ref GArrayPersLinkedCollection arrayPers1, ref GArrayPersLinkedCollection arrayPers2)
    {
      if (arrayPers1.Count == 0)
      {
        arrayPers1.AddRange(arrayPers2);
        return;
      }

      GArrayPersLinkedCollection arrayTemp1 = new GArrayPersLinkedCollection(arrayPers1);
      GArrayPersLinkedCollection arrayTemp2 = new GArrayPersLinkedCollection(arrayPers2);

      foreach (GPerson person1 in arrayPers1)
      {
        foreach (GPerson person2 in arrayPers2)
        {
          if (Married(person1, person2))
          {
            if (!arrayTemp1.Find(person1) || !arrayTemp1.Find(person2))
            {
              arrayTemp1.Remove(person1);
              arrayTemp2.Remove(person2);
              arrayTemp1.Add(person1);
              arrayTemp1.Add(person2);
            }
          }
        }
      }

      arrayPers1 = arrayTemp1;
      arrayPers2 = arrayTemp2;
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private bool Married(GPerson person1, GPerson person2)
    {
      foreach (FamilienRelation relation in new PersonenInfoContainer(MaskenDaten).TheRelations)
      {
        if (relation.RelationType == ArtFamilienBeziehung.IsMarriedTo)
        {
          if ((relation.Person1 == person1.QuotenPerson && relation.Person2 == person2.QuotenPerson) ||
            (relation.Person1 == person2.QuotenPerson && relation.Person2 == person1.QuotenPerson))
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// With a previous level present, the level is rebuilt in parent order: for each parent, the
    /// children of that parent alone come first, then the children shared with the next parent in
    /// the list. The full original copy is appended after them. The result is then regrouped by
    /// SortPersonsAccordingToCommonChildren.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void SortPersonsAccordingToParents(ref GArrayPersLinkedCollection arrayPers)
    {
      GArrayPersLinkedCollection collectionPrevious =  arrayPers.GetPreviousArrayPersList();
      if (collectionPrevious != null)
      {
        GArrayPersLinkedCollection arrayPersCopy = new GArrayPersLinkedCollection(arrayPers);
        arrayPers.Clear();
        for (int i = 0; i < collectionPrevious.Count; i++)
        {
          GPerson parent1 = collectionPrevious[i];
          arrayPers.AddRange(GetSingleParentsChildren(parent1));
          if (i < collectionPrevious.Count - 1)
          {
            arrayPers.AddRange(GetParentsChildren(parent1, collectionPrevious[i + 1]));
          }
        }
        arrayPers.AddRange(arrayPersCopy);
      }

      SortPersonsAccordingToCommonChildren(ref arrayPers);
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void SortPersonsAccordingToCommonChildren(ref GArrayPersLinkedCollection arrayPers)
    {
      // Builds the new order in a separate list and copies it back only at the end, because
      // arrayPers is being enumerated.
      GArrayPersListCollection sortedPersons = new GArrayPersListCollection();
      foreach (GPerson person1 in arrayPers)
      {
        sortedPersons.Add(person1);
        // of all persons not having any parents find those who have children in common with person1
        // (that is, stepsibling-persons) and place this person right after person1.
        foreach (GPerson person2 in GetOtherPersonsHavingSameChildren(person1))
        {
          if (GetParents(person2).Count == 0)
          {
            sortedPersons.Add(person2);
          }
        }
      }
      arrayPers.Clear();
      arrayPers.AddRange(sortedPersons);
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private GArrayPersListCollection GetParentsChildren(GPerson parent1, GPerson parent2)
    {
      GArrayPersListCollection childrenArray = new GArrayPersListCollection();
      foreach (Control myControl in Controls)
      {
        if (myControl.GetType().Name == "GParents")
        {
          GParents myParents = (GParents)myControl;
          if ((myParents.Person2 == parent1 && myParents.Person1 == parent2)
            || (myParents.Person1 == parent1 && myParents.Person2 == parent2))
          {
            childrenArray.Add(myParents.Child);
          }
        }
      }
      return childrenArray;
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private GArrayPersListCollection GetSingleParentsChildren(GPerson parent)
    {
      GArrayPersListCollection childrenArray = new GArrayPersListCollection();
      foreach (Control myControl in Controls)
      {
        if (myControl.GetType().Name == "GSingleParent")
        {
          GSingleParent singleParent = (GSingleParent)myControl;
          if (singleParent.Person2 == parent)
          {
            childrenArray.Add(singleParent.Person1);
          }
        }
      }
      return childrenArray;
    }

    /// <summary>
    /// For each Verheiratet relation with both persons in the list, finds the index of the male and
    /// the female spouse; the search stops once both are found. If a gender is neither value, or
    /// both spouses have the same gender, one index stays -1 and the pair is left alone.
    /// </summary>
    public void SortPersonsForMarriage(GArrayPersLinkedCollection arrayPersonen)
    {
      Guard.ArgumentNotNull(arrayPersonen, "arrayPersonen");

      foreach (FamilienRelation relation in new PersonenInfoContainer(MaskenDaten).TheRelations)
      {
        if (relation.RelationType == ArtFamilienBeziehung.IsMarriedTo)
        {
          GPerson person1 = GetGPerson(relation.Person1);
          GPerson person2 = GetGPerson(relation.Person2);

          if (arrayPersonen.Find(person1) && arrayPersonen.Find(person2))
          {
            int posmann = -1;
            int posfrau = -1;
            for (int i = 0; (posmann == -1 || posfrau == -1) && i < arrayPersonen.Count; i++)
            {
              if (arrayPersonen[i] == person1)
              {
                if (person1.Gender == Geschlecht.IsMale)
                {
                  posmann = i;
                }
                else if (person1.Gender == Geschlecht.IsFemale)
                {
                  posfrau = i;
                }
              }
              if (arrayPersonen[i] == person2)
              {
                if (person2.Gender == Geschlecht.IsMale)
                {
                  posmann = i;
                }
                else if (person2.Gender == Geschlecht.IsFemale)
                {
                  posfrau = i;
                }
              }
            }

            // The earlier of the two is removed and reinserted directly before the later one, so
            // the spouses become neighbours in their old relative order. Example: [W, X, M] with
            // posfrau 0 and posmann 2 becomes [X, M] after RemoveAt(0), then [X, W, M] after
            // InsertAt(1). The mirror case [M, X, W] becomes [X, M, W].
            if (posmann != -1 && posfrau != -1)
            {
              GPerson gperMann = arrayPersonen[posfrau];
              GPerson gperFrau = arrayPersonen[posmann];
              if (posfrau < posmann)
              {
                arrayPersonen.RemoveAt(posfrau);
                arrayPersonen.InsertAt(posmann - 1, gperMann);
              }
              else
              {
                arrayPersonen.RemoveAt(posmann);
                arrayPersonen.InsertAt(posfrau - 1, gperFrau);
              }
            }
          }
        }
      }
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private GArrayPersListCollection ChildrenOutsideOfMarriage(GPerson parent1, GPerson parent2)
    {
      GArrayPersListCollection childrenOfPerson1 = GetChildren(parent1);
      GArrayPersListCollection childrenOfPerson2 = GetChildren(parent2);
      GArrayPersListCollection arCommon = new GArrayPersListCollection();

      foreach (GPerson person in childrenOfPerson1)
      {
        if (!childrenOfPerson2.Find(person))
        {
          arCommon.Add(person);
        }
      }
      return arCommon;
    }

    [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "2#")]
    protected int SortAllChildrenAndParentsInLevels(GPerson person, int level, ref GArrayPersListCollection personsHandled, ArrayList listeSonstigePersonen)
    {
      Debug.Assert(listeSonstigePersonen != null);
      Guard.ArgumentNotNull(listeSonstigePersonen, "listeSonstigePersonen");
      Guard.ArgumentNotNull(personsHandled, "personsHandled");

      if (person == null)
      {
        return level;
      }
      int retValue = level;
      if (personsHandled.Find(person) || listeSonstigePersonen.Contains(person.QuotenPerson))
      {
        return int.MaxValue;
      }

      personsHandled.Add(person);
      int iRetVal;

      // Parents are handled before the person is added, so their levels are filled first. checked
      // arithmetic throws OverflowException instead of wrapping the level.
      foreach (GPerson parent in GetParents(person))
      {
        if ((iRetVal = SortAllChildrenAndParentsInLevels(parent, checked (level - 1),
          ref personsHandled, listeSonstigePersonen)) < retValue)
        {
          retValue = iRetVal;
        }
      }

      MArrayLinkedPersonen.GetArrayPersList(level).Add(person);

      foreach (GPerson childCandidate in GetAllChildren(person))
      {
        if ((iRetVal = SortAllChildrenAndParentsInLevels(childCandidate, checked (level + 1),
          ref personsHandled, listeSonstigePersonen)) < retValue)
        {
          retValue = iRetVal;
        }
      }

      return retValue;
    }

    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId="0#")]
    public void MoveControls(out int maxX)
    {
      int minX = Int32.MaxValue;
      int minY = Int32.MaxValue;
      int maxY = 0;
      maxX = 0;
      Point ptl;
      foreach (Control myControl in Controls)
      {
        ptl = myControl.Location;
        if (ptl.X < minX)
        {
          ptl = myControl.Location;
          minX = ptl.X;
        }
        ptl = myControl.Location;
        if (ptl.X > maxX)
        {
          ptl = myControl.Location;
          maxX = ptl.X;
        }
        ptl = myControl.Location;
        if (ptl.Y > maxY)
        {
          ptl = myControl.Location;
          maxY = ptl.Y;
        }
        ptl = myControl.Location;
        if (ptl.Y < minY)
        {
          ptl = myControl.Location;
          minY = ptl.Y;
        }
      }

      minX -= DIST_PERSONS;
      foreach (Control myControl in Controls)
      {
        Control control = myControl;
        ptl = myControl.Location;
        int x = ptl.X - minX;
        int topOffset = TopDistance + DIST_PERSONS;
        ptl = myControl.Location;
        control.Location = new Point(x, topOffset + (ptl.Y - minY));
      }
      maxX = maxX - minX;
    }

    [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
    protected int GetMaxWidthNeeded(ref int maxWidthLevel)
    {
      GArrayPersLinkedCollection collection;
      GArrayPersLinkedCollection collectionHelp = MArrayLinkedPersonen;
      GArrayPersLinkedCollection collectionCurrent = MArrayLinkedPersonen;
      int level = 0;
      while (collectionCurrent != null)
      {
        collectionHelp = collectionCurrent;
        collectionCurrent = collectionCurrent.GetPreviousArrayPersList();
        level--;
      }
      level++;
      collection = collectionHelp;
      int maxWidth = 0;
      while (collection != null)
      {
        int width = GetWidthOfList(collection);
        if (maxWidth < width)
        {
          maxWidth = width;
          maxWidthLevel = level;
        }
        collection = collection.GetNextArrayPersList();
        level++;
      }
      return maxWidth;
    }

    /// <summary>
    /// Walks forward from levelFrom and stops after levelTo is checked. If levelTo is never met on
    /// the way, the walk runs to the last list.
    /// </summary>
    protected int GetMaxWidthNeeded(int levelFrom, int levelTo)
    {
      GArrayPersLinkedCollection collectionStart = MArrayLinkedPersonen.GetArrayPersList(levelFrom);
      GArrayPersLinkedCollection collectionAbort = MArrayLinkedPersonen.GetArrayPersList(levelTo);
      int maxWidth = 0;
      GArrayPersLinkedCollection collection = collectionStart;
      while (collection != null)
      {
        int width = GetWidthOfList(collection);
        if (maxWidth < width)
        {
          maxWidth = width;
        }
        if (collection == collectionAbort)
        {
          break;
        }
        collection = collection.GetNextArrayPersList();
      }
      return maxWidth;
    }

    /// <summary>
    /// Assumes the list is ordered left to right: the width is the last person's right edge minus
    /// the first person's left edge. Example: first at 205 and last at 475 with width 120 gives
    /// 390. A single person gives its own width, and an empty list gives 0.
    /// </summary>
    private static int GetWidthOfList(GArrayPersLinkedCollection collection)
    {
      Guard.ArgumentNotNull(collection, "collection");

      int width = 0;
      if (collection.Count > 1)
      {
        width = (collection[collection.Count - 1].Location.X + collection[collection.Count - 1].Size.Width) - collection[0].Location.X;
      }
      else if (collection.Count == 1)
      {
        width = collection[0].Size.Width;
      }
      return width;
    }

    /// <summary>
    /// Orders the level by the SortEbenenInfo string key. A duplicate key gets a counter appended
    /// until it is unique, for example "A", then "A1", then "A2". Keys are ordered by SortedList's
    /// default comparer.
    /// </summary>
    public void PositionChildrenAccordingToSortEbenenInfo(int level)
    {
      GArrayPersLinkedCollection collection = MArrayLinkedPersonen.GetArrayPersList(level);
      if (collection == null) return;

      SortedList sortedList = new SortedList(collection.Count);

      int widthNeeded, posx, i;
      GPerson gPers;
      for (i = 0; i < collection.Count; i++)
      {
        gPers = collection[i];
        SortPerson sortPerson = new SortPerson(gPers, gPers.QuotenPerson.SortEbenenInfo);
        string sortInfoStr = sortPerson.m_strSortInfo;
        string originalSortInfoStr = sortInfoStr;
        int n = 1;
        while (sortedList.ContainsKey(sortInfoStr))
        {
          sortInfoStr = originalSortInfoStr + Convert.ToString(n, System.Globalization.CultureInfo.InvariantCulture);
          n++;
        }
        sortPerson.m_strSortInfo = sortInfoStr;
        sortedList.Add(sortPerson.m_strSortInfo, sortPerson);
      }

      // Total width is the sum of widths plus one gap between each pair of neighbours. The start x
      // adds one extra gap compared with PositionPersons. Example: widths 100 and 80 give
      // widthNeeded 225, posx = 400 - 112 + 45 = 333, and x positions 333 and 478. Y is kept.
      widthNeeded = 0;
      foreach (GPerson trav in collection)
      {
        widthNeeded += trav.Size.Width + DIST_PERSONS;
      }
      widthNeeded -= DIST_PERSONS;

      // The level is emptied and refilled in sorted order, so list order and x order agree
      // afterwards.
      collection.RemoveAll();

      posx = 400 - (widthNeeded / 2) + DIST_PERSONS;
      i = 0;
      foreach (SortPerson sortPerson in sortedList.Values)
      {
        sortPerson.m_person.Location = new Point(posx, sortPerson.m_person.Location.Y);
        collection.InsertAt(i, sortPerson.m_person);
        i++;
        posx += (sortPerson.m_person.Size.Width + DIST_PERSONS);
      }
    }

    /// <summary>
    /// Looks at neighbours with equal SortEbenenInfo but different parents, and computes each one's
    /// parent span from the leftmost left edge to the rightmost covered right edge. The two are
    /// swapped when the second's parent span starts and ends further left. A person without parents
    /// gets the span (-1, -1), so it moves in front of a neighbour whose parents lie at positive x.
    /// After a swap, i = 0 and the loop increment restart the scan at the first pair.
    /// </summary>
    protected void SortChildrenAccordingToParents(int level)
    {
      GArrayPersLinkedCollection collection = MArrayLinkedPersonen.GetArrayPersList(level);
      for (int i = 1; i < collection.Count; i++)
      {
        GPerson person1 = collection[i - 1];
        GPerson person2 = collection[i];

        if (person1.QuotenPerson.SortEbenenInfo == person2.QuotenPerson.SortEbenenInfo)
        {
          GArrayPersListCollection parents1 = GetParents(person1);
          GArrayPersListCollection parents2 = GetParents(person2);
          if (!parents1.IsEqual(parents2))
          {
            int start1 = -1;
            int end1 = -1;
            if (parents1.Count == 2)
            {
              int xvalue1 = parents1[0].Location.X;
              int xright1 = parents1[0].Location.X + parents1[0].coveredArea.Width;
              int xvalue2 = parents1[1].Location.X;
              int xright2 = parents1[1].Location.X + parents1[1].coveredArea.Width;
              start1 = xvalue1 < xvalue2 ? xvalue1 : xvalue2;
              end1 = xright1 > xright2 ? xright1 : xright2;
            }
            else if (parents1.Count == 1)
            {
              start1 = parents1[0].Location.X;
              end1 = parents1[0].Location.X + parents1[0].coveredArea.Width;
            }

            int start2 = -1;
            int end2 = -1;
            if (parents2.Count == 2)
            {
              int xvalue1 = parents2[0].Location.X;
              int xright1 = parents2[0].Location.X + parents2[0].coveredArea.Width;
              int xvalue2 = parents2[1].Location.X;
              int xright2 = parents2[1].Location.X + parents2[1].coveredArea.Width;
              start2 = xvalue1 < xvalue2 ? xvalue1 : xvalue2;
              end2 = xright1 > xright2 ? xright1 : xright2;
            }
            else if (parents2.Count == 1)
            {
              start2 = parents2[0].Location.X;
              end2 = parents2[0].Location.X + parents2[0].coveredArea.Width;
            }

            if (end2 < end1 && start2 < start1)
            {
              collection[i] = person1;
              collection[i - 1] = person2;
              i = 0; // restart loop
            }
          }
        }
      }
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "maxWidth")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "iMaxWidth")]
    public void PositionParentsAccordingToChildrenPosition(int level, int maxWidth, bool directionRight)
    {
      if (!directionRight)
      {
        return;
      }

      // A group is person i plus the following persons who each share a child with person i;
      // person i is the only one compared. j ends on the group's last index, and the group's index
      // range is recorded for the overlap pass. Groups without children are recorded but not
      // moved.
      GArrayPersLinkedCollection collection = MArrayLinkedPersonen.GetArrayPersList(level);

      ArrayList collectionOfChildren1 = new ArrayList(); // start-index of children
      ArrayList collectionOfChildren2 = new ArrayList(); // end-index of children

      // collect children
      for (int i = 0; i < collection.Count; i++)
      {
        GPerson person1 = collection[i];

        GArrayPersListCollection parentsGroup = new GArrayPersListCollection();
        parentsGroup.Add(person1);
        int j;
        for (j = i + 1; j < collection.Count && HaveCommonChildren(person1, collection[j]); j++)
        {
          parentsGroup.Add(collection[j]);
        }
        j--;

        GArrayPersListCollection children = GetChildren(parentsGroup);

        if (children.Count == 0)
        {
          collectionOfChildren1.Add(i);
          collectionOfChildren2.Add(j);
          i = j;
          continue;
        }

        int beginX = Int32.MaxValue;
        int endX = -1;
        foreach (GPerson person in children)
        {
          if (person.Location.X < beginX)
          {
            beginX = person.Location.X;
          }
          if ((person.Location.X + person.Size.Width) > endX)
          {
            endX = person.Location.X + person.Size.Width;
          }
        }

        int parentsX = person1.Location.X;
        int parentsX2 = collection[j].Location.X + collection[j].Size.Width;

        // Shifts the whole group so its centre lies over the centre of its children's span.
        // Example: children spanning 300 to 500 have centre 400, parents spanning 100 to 250 have
        // centre 175, so every group member moves right by 225. Integer division rounds the half
        // widths down.
        int deltaX = (beginX + (endX - beginX) / 2) - (parentsX + (parentsX2 - parentsX) / 2);

        for (int k = i; k <= j; k++)
        {
          collection[k].Left += deltaX;
        }

        collectionOfChildren1.Add(i);
        collectionOfChildren2.Add(j);
        i = j;
      }

      // Repeats passes, up to 100 per round, until a pass moves nothing. Each pass pushes
      // neighbouring groups apart from left to right and then from right to left. With a single
      // group the inner loop never runs, and the first pass counts as resolved.
      bool overlappingResolved = false;
      while (!overlappingResolved)
      {
        for (int i = 0; i < 100 && !overlappingResolved; i++)
        {
          overlappingResolved = true;
          for (int j = 0; j < collectionOfChildren1.Count - 1; j++)
          {
            overlappingResolved &= !ResolveOverlappings(
              collection,
              (int)collectionOfChildren1[j],
              (int)collectionOfChildren2[j],
              (int)collectionOfChildren1[j + 1],
              (int)collectionOfChildren2[j + 1],
              true);
            overlappingResolved &= !ResolveOverlappings(
              collection,
              (int)collectionOfChildren1[collectionOfChildren1.Count - j - 1],
              (int)collectionOfChildren2[collectionOfChildren2.Count - j - 1],
              (int)collectionOfChildren1[collectionOfChildren1.Count - j - 2],
              (int)collectionOfChildren2[collectionOfChildren2.Count - j - 2],
              false);
          }
        }
      }
    }

    /// <summary>
    /// Compares the facing edges of two groups. When they are closer than DIST_PERSONS, each group
    /// moves by half the shortfall. Example to the right: the first ends at 100 + 80 and the second
    /// starts at 200, so the shortfall is 225 - 200 = 25 and deltaX = 12. The first group moves
    /// left by 12 and the second right by 12, leaving a shortfall of 1. Next time deltaX is 0,
    /// which is not reported as an overlap, so up to one pixel of gap can remain short.
    /// </summary>
    private static bool ResolveOverlappings(
      GArrayPersLinkedCollection collection,
      int idxStartFirstGroup,
      int idxEndFirstGroup,
      int idxStartSecondGroup,
      int idxEndSecondGroup,
      bool bDirectionRight)
    {
      bool overlappingFound = false;

      // move group 2 to the left or group 1 to the right
      if (bDirectionRight)
      {
        GPerson person1 = collection[idxEndFirstGroup];
        GPerson person2 = collection[idxStartSecondGroup];

        if ((person1.Left + person1.Width + DIST_PERSONS) > person2.Left)
        {
          int deltaX = (person1.Left + person1.Width + DIST_PERSONS - person2.Left) / 2;
          if (deltaX != 0)
          {
            overlappingFound = true;
          }
          for (int i = idxStartFirstGroup; i <= idxEndFirstGroup; i++)
          {
            collection[i].Left -= deltaX;
          }
          for (int i = idxStartSecondGroup; i <= idxEndSecondGroup; i++)
          {
            collection[i].Left += deltaX;
          }
        }
      }
      else // move group 1 to the left or group 2 to the right
      {
        GPerson person1 = collection[idxStartFirstGroup];
        GPerson person2 = collection[idxEndSecondGroup];

        if ((person1.Left - DIST_PERSONS) < (person2.Left + person2.Width))
        {
          int deltaX = (person2.Left + person2.Width + DIST_PERSONS - person1.Left) / 2;
          if (deltaX != 0)
          {
            overlappingFound = true;
          }
          for (int i = idxStartFirstGroup; i <= idxEndFirstGroup; i++)
          {
            collection[i].Left += deltaX;
          }
          for (int i = idxStartSecondGroup; i <= idxEndSecondGroup; i++)
          {
            collection[i].Left -= deltaX;
          }
        }
      }

      return overlappingFound;
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "maxWidth")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public void PositionChildrenAccordingToParentPosition(int level, int maxWidth, bool directionRight)
    {
      // Going right, the level is scanned from left to right in runs of consecutive siblings of
      // the run's first person. Each run is centred under its parents' span, but only when that
      // moves it left. Persons without parents are skipped, and parentsEnd has already advanced so
      // the scan goes on. Going left is the mirror: runs are built from right to left and moved
      // only to the right.
      GArrayPersLinkedCollection collection = MArrayLinkedPersonen.GetArrayPersList(level);

      int parentsBegin = -1;
      int parentsEnd = -1;

      int siblingBegin = collection.Count;
      int siblingEnd = collection.Count;

      while (true)
      {
        if (directionRight)
        {
          parentsBegin = parentsEnd + 1;
          parentsEnd = parentsBegin;

          if (parentsBegin >= collection.Count)
          {
            break;
          }

          GPerson person1 = collection[parentsBegin];
          GArrayPersListCollection siblings = GetSiblings(person1);
          parentsEnd++;
          while (siblings != null && parentsEnd < collection.Count && siblings.Find(collection[parentsEnd]))
          {
            parentsEnd++;
          }
          // parentsEnd ran one past the last sibling, so stepping back leaves it on the run's last
          // index.
          parentsEnd--;

          GArrayPersListCollection parents = GetParents(person1);

          int beginX = -1;
          int endX = -1;
          if (parents.Count == 2)
          {
            int xvalue1 = parents[0].Location.X;
            int xright1 = parents[0].Location.X + parents[0].coveredArea.Width;
            int xvalue2 = parents[1].Location.X;
            int xright2 = parents[1].Location.X + parents[1].coveredArea.Width;
            beginX = xvalue1 < xvalue2 ? xvalue1 : xvalue2;
            endX = xright1 > xright2 ? xright1 : xright2;
          }
          else if (parents.Count == 1)
          {
            beginX = parents[0].Location.X;
            endX = parents[0].Location.X + parents[0].coveredArea.Width;
          }
          else
          {
            continue;
          }

          int sonX = person1.Location.X;
          int sonXEnd = collection[parentsEnd].Location.X + collection[parentsEnd].Size.Width;

          int deltax = (beginX + (endX - beginX) / 2) - (sonX + (sonXEnd - sonX) / 2);
          if (deltax <= 0)
          {
            // The shift is reduced so the run keeps DIST_PERSONS to the person before it. Example:
            // that person ends at 255, so the limit is 300, and the run starts at 320 with deltax
            // -50. 270 is below 300, so deltax becomes -20 and the run moves to 300. If the
            // reduction would turn the move to the right, the run stays where it is.
            if (parentsBegin > 0)
            {
              if ((collection[parentsBegin - 1].Location.X + collection[parentsBegin - 1].Size.Width + DIST_PERSONS) > (collection[parentsBegin].Location.X + deltax))
              {
                deltax += collection[parentsBegin - 1].Location.X + collection[parentsBegin - 1].Size.Width + DIST_PERSONS - (collection[parentsBegin].Location.X + deltax);
                if (deltax > 0)
                {
                  continue;
                }
              }
            }
            for (int i = parentsBegin; i <= parentsEnd; i++)
            {
              collection[i].Location = new Point(collection[i].Location.X + deltax, collection[i].Location.Y);
            }
          }
        }
        else
        {
          siblingEnd = siblingBegin - 1;
          siblingBegin = siblingEnd;

          if (siblingEnd < 0)
          {
            break;
          }

          GPerson siblingPerson = collection[siblingEnd];
          GArrayPersListCollection siblings = GetSiblings(siblingPerson);

          siblingBegin--;
          while (siblings != null && siblingBegin >= 0 && siblings.Find(collection[siblingBegin]))
          {
            siblingBegin--;
          }
          siblingBegin++;

          GArrayPersListCollection parents = GetParents(siblingPerson);

          int beginX = -1;
          int endX = -1;
          if (parents.Count == 2)
          {
            int xvalue1 = parents[0].Location.X;
            int xright1 = parents[0].Location.X + parents[0].coveredArea.Width;
            int xvalue2 = parents[1].Location.X;
            int xright2 = parents[1].Location.X + parents[1].coveredArea.Width;
            beginX = xvalue1 < xvalue2 ? xvalue1 : xvalue2;
            endX = xright1 > xright2 ? xright1 : xright2;
          }
          else if (parents.Count == 1)
          {
            beginX = parents[0].Location.X;
            endX = parents[0].Location.X + parents[0].coveredArea.Width;
          }
          else
          {
            continue;
          }

          int sonXEnd = siblingPerson.Location.X + siblingPerson.Size.Width;
          int sonX = collection[siblingBegin].Location.X;
          int deltax = (beginX + (endX - beginX) / 2) - (sonX + (sonXEnd - sonX) / 2);
          // Mirror of the rightward clamp: the run keeps DIST_PERSONS to the next person to its
          // right, and it is not moved at all if the reduced shift would become negative.
          if (deltax >= 0)
          {
            if (siblingEnd < collection.Count - 1)
            {
              if ((collection[siblingEnd].Location.X + collection[siblingEnd].Size.Width + DIST_PERSONS + deltax) > collection[siblingEnd + 1].Location.X)
              {
                deltax -= (collection[siblingEnd].Location.X + collection[siblingEnd].Size.Width + DIST_PERSONS + deltax) - collection[siblingEnd + 1].Location.X;
                if (deltax < 0)
                {
                  continue;
                }
              }
            }
            for (int i = siblingEnd; i >= siblingBegin; i--)
            {
              collection[i].Location = new Point(collection[i].Location.X + deltax, collection[i].Location.Y);
            }
          }
        }
      }
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private bool IsSibling(GPerson person1, GPerson person2)
    {
      return GetSiblings(person1).Find(person2);
    }

    /// <summary>
    /// Returns the common children of both parents, or the single-parent filtered children of one
    /// parent. The result includes the person itself, and it is empty when no parent is on the
    /// panel.
    /// </summary>
    public GArrayPersListCollection GetSiblings(GPerson personToGetSiblingsFor)
    {
      GArrayPersListCollection collectionOfParents = GetParents(personToGetSiblingsFor);
      GArrayPersListCollection collectionOfChildren = new GArrayPersListCollection();
      if (collectionOfParents.Count == 2 && collectionOfParents[0] != null && collectionOfParents[1] != null)
      {
        collectionOfChildren.AddRange(GetChildren(collectionOfParents[0], collectionOfParents[1]));
      }
      else if (collectionOfParents.Count == 1 && collectionOfParents[0] != null)
      {
        collectionOfChildren.AddRange(GetChildren(collectionOfParents[0]));
      }

      return collectionOfChildren;
    }

    /// <summary>
    /// Returns the first GPerson, in Controls order, that reports the point as inside it, or null
    /// if none does.
    /// </summary>
    protected GPerson GetDraggedPerson(Point point)
    {
      foreach (Control myControl in Controls)
      {
        if (myControl.GetType().Name == "GPerson")
        {
          GPerson person = (GPerson)myControl;
          if (person.IsPointInPerson(point))
          {
            return person;
          }
        }
      }
      return null;
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "person")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    protected GPerson GetSpouse(GPerson person)
    {
      Guard.ArgumentNotNull(person, "person");

      IQuotenPerson spouse = new PersonenInfoContainer(MaskenDaten).GetGatte(person.QuotenPerson.Handle);
      GPerson spouseGPerson = GetGPerson(spouse);
      if (spouseGPerson != null)
      {
        return spouseGPerson;
      }
      return null;
    }

    /// <summary>
    /// Asymmetric: only the persons found from person1's children are checked for person2.
    /// </summary>
    private bool HaveCommonChildren(GPerson person1, GPerson person2)
    {
      if (GetOtherPersonsHavingSameChildren(person1).Find(person2))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// For each Kinder relation whose Person1 is one of the given person's children, its Person2 is
    /// collected, unless that is the person itself. A person can be added once per shared child,
    /// and entries are null when GetGPerson finds no control.
    /// </summary>
    private GArrayPersListCollection GetOtherPersonsHavingSameChildren(GPerson person)
    {
      Guard.ArgumentNotNull(person, "person");

      GArrayPersListCollection spouses = new GArrayPersListCollection();

      GArrayPersListCollection children = GetAllChildren(person);

      foreach (FamilienRelation relation in new PersonenInfoContainer(MaskenDaten).TheRelations)
      {
        if (relation.RelationType == ArtFamilienBeziehung.IsChildOF)
        {
          foreach (GPerson child in children)
          {
            if (relation.Person1 == child.QuotenPerson && relation.Person2 != person.QuotenPerson)
            {
              spouses.Add(GetGPerson(relation.Person2));
            }
          }
        }
      }
      return spouses;
    }

    /// <summary>
    /// Collects each distinct Name once, leaving out QuotenConstants.DefaultNameDummyPerson, and
    /// keeps them in the SortedList's key order. i counts the added names, so it sizes the array
    /// exactly. A null Name would make ContainsKey throw ArgumentNullException.
    /// </summary>
    protected string[] HoleNamen()
    {
      PersonenInfoContainer personInfo = new PersonenInfoContainer(MaskenDaten);
      SortedList sortedList = new SortedList(personInfo.TheCollection.Count);
      int i = 0;
      foreach (QuotenPerson person in personInfo.TheCollection)
      {
        if (!sortedList.ContainsKey(person.Name) && !(person.Name == QuotenConstants.DefaultNameDummyPerson))
        {
          sortedList.Add(person.Name, person);
          i++;
        }
      }

      string[] sortedStringArray = new string[i];
      for (int j = 0; j < i; j++)
      {
        sortedStringArray[j] = ((QuotenPerson)sortedList.GetByIndex(j)).Name;
      }
      return sortedStringArray;
    }
  }
}
