/*
 * Stores the family relations as an ArrayList of FamilienRelation and answers queries about a
 * person's parents, spouse and descendants. Relations should come in through Add(relation,
 * persons), which replaces both ends with the container's instances and keeps at most one marriage
 * per person; Add(object) only asserts. The parent and spouse queries sort the shared list by
 * relation type and reverse it before scanning, so they reorder the collection in place. The
 * descendant searches recurse along child links: ExistsAbkoemmling stops after 50 levels, and
 * IdLoopVerursachendesElternteilVon looks for a person who is their own ancestor.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using System.Collections;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Zusammenfassung für FamilienRelationCollection.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
    [SuppressMessage("Microsoft.Design", "CA1039:ListsAreStronglyTyped")]
    public class FamilienRelationenCollection : System.Collections.ArrayList, IFamilienRelationenCollection
    {
        #region constants
        /// <summary>
        /// Depth limit for ExistsAbkoemmling: the 51st nested level reports a loop and returns
        /// false.
        /// </summary>
        const int MaximalgenerationDepth = 50;
        #endregion //constants	

        #region constructors
        public FamilienRelationenCollection()
        {
        }
        /// <summary>
        /// The new collection shares the same relation objects rather than copies, and the private
        /// Add stores them without resolving persons. Every element of quelle must be a
        /// FamilienRelation, or the foreach cast throws InvalidCastException.
        /// </summary>
        public FamilienRelationenCollection(FamilienRelationenCollection quelle)
        {
            if (null == quelle)
                throw new ArgumentNullException("quelle");
            foreach (FamilienRelation rel in quelle)
            {
                Add(rel);
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Rejects untyped insertion: it triggers a failing Trace.Assert and returns 0 without
        /// storing anything, so callers going through ArrayList.Add add nothing.
        /// </summary>
        public override int Add(object value)
        {
            Trace.Assert(false, "Es dürfen nur Familienrelationsobjekte unter Mitgabe der Personeninfos eingefügt werden.");
            return 0;
        }
        /// <summary>
        /// Appends without any checks. Inside the class, calls with a FamilienRelation resolve to
        /// this overload rather than the override.
        /// </summary>
        private int Add(IFamilienRelation rel)
        {
            return base.Add(rel);
        }
        /// <summary>
        /// Throws on null arguments. Both ends are replaced by the container's instances looked up
        /// by handle. If either end is null or unknown, nothing is stored and -1 is returned;
        /// otherwise the result is the index ArrayList.Add returns. The passed relation object
        /// itself is modified.
        /// </summary>
        public int Add(IFamilienRelation relation, IPersonenContainer thePersons)
        {
            if (null == relation)
                throw new ArgumentNullException("relation");
            if (null == thePersons)
                throw new System.ArgumentNullException("thePersons");
            int retVal = -1;
            bool bOK = true;
            if (null != relation)
            {
                if (null != relation.Person1 && null != thePersons.GetPerson(relation.Person1.Handle))
                    relation.Person1 = thePersons.GetPerson(relation.Person1.Handle);
                else
                    bOK = false;
                if (bOK && null != relation.Person2 && null != thePersons.GetPerson(relation.Person2.Handle))
                    relation.Person2 = thePersons.GetPerson(relation.Person2.Handle);
                else
                    bOK = false;
                if (bOK)
                {
                    // A marriage first drops every earlier marriage of either partner, so each
                    // person keeps at most one spouse.
                    if (relation.RelationType == ArtFamilienBeziehung.IsMarriedTo)
                    {
                        //Bestehende Gattenbeziehungen löschen
                        RemoveGattenBeziehung(relation.Person1.Handle);
                        // Each RemoveGattenBeziehung call removes at most two marriages that
                        // involve the given handle.
                        RemoveGattenBeziehung(relation.Person2.Handle);

                        //Person1 weibliche Person
                        if ((relation.Person1.Geschlecht == Geschlecht.IsMale) || (relation.Person1.CompareTo(relation.Person2, PersonSortArt.Alter) == -1))
                        {
                            IQuotenPerson tmp = relation.Person2;
                            relation.Person2 = relation.Person1;
                            relation.Person1 = tmp;
                        }
                    }
                    retVal = this.Add(relation);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Anzahl der Einträge.
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            return base.Count;
        }
        /// <summary>
        /// Zurücksetzen der Sammlung.
        /// </summary>
        public void Clear()
        {
            base.Clear();
        }
        /// <summary>
        /// Holt die IDs der Eltern des benutzten Mitgliedes.
        /// </summary>
        public Parents GetParents(int handle)
        {
            Parents parents = new Parents();

            CompareRelation comparer = new CompareRelation();
            //sortiert nach Beziehungsart
            Sort(0, Count(), comparer);
            // The ascending sort puts child links last because they compare as 1, and Reverse
            // brings them to the front. ArrayList.Sort is not stable, so the order within one type
            // is not preserved.
            Reverse();

            parents.IdPerson = handle;
            foreach (FamilienRelation theRelation in this)
            {
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                    && (theRelation.Person1 != null)
                    && (theRelation.Person1.Handle == handle)
                    && (null == parents.Father))
                {
                    parents.Father = theRelation.Person2;
                    parents.NumberOfParents++;
                }
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                    && (theRelation.Person1 != null)
                    && (theRelation.Person1.Handle == handle)
                    && (parents.Father != null)
                    && (theRelation.Person2 != null)
                    && (parents.Father.Handle != theRelation.Person2.Handle))
                {
                    parents.Mother = theRelation.Person2;
                    parents.NumberOfParents++;
                }
            }
            return SortFatherMotherPair(parents);
        }

        /// <summary>
        /// For each parent there are three cases: an existing link plus a new person retargets
        /// Person2, an existing link plus null removes the link, and no link plus a person creates
        /// one. New links resolve their ids through allePersonen and are stored through the private
        /// Add, without the checks of Add(relation, persons). Which existing link counts as the
        /// father follows the gender sorting in GetParents.
        /// </summary>
        public void ResetParents(int handle, QuotenPerson vater, QuotenPerson mutter, PersonenContainer allePersonen)
        {
            FamilienRelation vaterRelation, mutterRelation;
            GetRelationsToParents(handle, out vaterRelation, out mutterRelation);
            if (null != vaterRelation)
            {
                if (null != vater)
                {
                    vaterRelation.Person2 = vater;
                }
                else
                {
                    Remove(vaterRelation);
                }
            }
            else if (null != vater)
            {
                vaterRelation = new FamilienRelation(handle, vater.DBIndex, ArtFamilienBeziehung.IsChildOF, allePersonen);
                Add(vaterRelation);
            }
            if (null != mutterRelation)
            {
                if (null != mutter)
                {
                    mutterRelation.Person2 = mutter;
                }
                else
                {
                    Remove(mutterRelation);
                }
            }
            else if (null != mutter)
            {
                mutterRelation = new FamilienRelation(handle, mutter.DBIndex, ArtFamilienBeziehung.IsChildOF, allePersonen);
                Add(mutterRelation);
            }
        }

        /// <summary>
        /// After this step the Father slot holds the male parent and the Mother slot the female one.
        /// Example: female A as Father and male B as Mother become Father B and Mother A. A single
        /// female parent moves to Mother, and a single male parent moves to Father. Both parents
        /// must be QuotenPerson instances for the name comparison cast.
        /// </summary>
        private static Parents SortFatherMotherPair(Parents parents)
        {
            //Sortieren nach Vater-Mutter oder Mutter-Vater
            //falls Mannn
            if (parents.Father != null && parents.Father.Geschlecht == Geschlecht.IsFemale
                && parents.Mother != null && ((Geschlecht.IsMale == parents.Mother.Geschlecht) || (Geschlecht.IsUndefined == parents.Mother.Geschlecht)))
            {
                IQuotenPerson dummy = parents.Mother;
                parents.Mother = parents.Father;
                parents.Father = dummy;
            }
            else
                if (parents.Father != null && parents.Father.Geschlecht == Geschlecht.IsFemale && parents.Mother == null)
                {
                    parents.Mother = parents.Father;
                    parents.Father = null;
                }
                else
                {
                    if (parents.Mother != null && parents.Mother.Geschlecht == Geschlecht.IsMale && parents.Father == null)
                    {
                        parents.Father = parents.Mother;
                        parents.Mother = null;
                    }
                }

            //Fälle mit gleichem Geschlecht sortieren nach Namen
            if ((parents.Father != null) && (parents.Mother != null) && (parents.Mother.Geschlecht == parents.Father.Geschlecht)
                && ((((QuotenPerson)parents.Mother).CompareTo((QuotenPerson)parents.Father, PersonSortArt.Namen)) > 0))
            {
                IQuotenPerson tmp = parents.Mother;
                parents.Mother = parents.Father;
                parents.Father = tmp;
            }
            return parents;
        }
        /// <summary>
        /// Each pass removes the first marriage that involves the handle and then breaks
        /// immediately, because removing an item invalidates the running enumerator. Two passes
        /// therefore remove at most two marriages. Every marriage needs non-null ends.
        /// </summary>
        public void RemoveGattenBeziehung(int handleToDelete)
        {
            foreach (FamilienRelation theRelation in this)
            {
                if (ArtFamilienBeziehung.IsMarriedTo == theRelation.RelationType)
                {
                    if ((theRelation.Person1.Handle == handleToDelete) || (theRelation.Person2.Handle == handleToDelete))
                    {
                        Remove(theRelation);
                        break;
                    }
                }
            }
            foreach (FamilienRelation theRelation in this)
            {
                if (ArtFamilienBeziehung.IsMarriedTo == theRelation.RelationType)
                {
                    if ((theRelation.Person1.Handle == handleToDelete) || (theRelation.Person2.Handle == handleToDelete))
                    {
                        Remove(theRelation);
                        break;
                    }
                }
            }
            Dump();
        }

        private void Dump()
        {
            foreach (FamilienRelation theRelation in this)
            {
                switch (theRelation.RelationType)
                {
                    case ArtFamilienBeziehung.IsMarriedTo:
                    case ArtFamilienBeziehung.IsChildOF:
                    case ArtFamilienBeziehung.IsUndefined:
                        break;
                }
            }
        }
        /// <summary>
        /// Entfernt ungültige Einträge aus der Collection.
        /// </summary>
        /// <param name="thePersons">die Datenbasis für die Relationenobjekte.</param>
        public int CheckAndClean(PersonenContainer thePersons)
        {
            if (null == thePersons)
                throw new ArgumentNullException("thePersons");
            System.Collections.ArrayList markedForDeletion = new System.Collections.ArrayList();
            System.Collections.IEnumerator ienumerator = this.GetEnumerator();
            while (ienumerator.MoveNext())
            {
                FamilienRelation thisRelation = (FamilienRelation)ienumerator.Current;
                if (null != thisRelation)
                {
                    if (null == thisRelation.Person1 || null == thisRelation.Person2)
                    {
                        markedForDeletion.Add(thisRelation);
                    }
                    else if ((thePersons.GetPerson(thisRelation.Person1.Handle) == null)
                        || (thePersons.GetPerson(thisRelation.Person2.Handle) == null)
                        ||(ArtFamilienBeziehung.IsUndefined == thisRelation.RelationType))
                    {
                        markedForDeletion.Add(thisRelation);
                    }
                }
            }
            foreach (FamilienRelation theRelation in markedForDeletion)
            {
                Remove(theRelation);
            }
            return markedForDeletion.Count;
        }
        /// <summary>
        /// Holt die IDs der Eltern des benutzten Mitgliedes.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
        public short GetParents(int handle, out IQuotenPerson vater, out IQuotenPerson mutter)
        {
            vater = null;
            mutter = null;
            CompareRelation comparer = new CompareRelation();
            //sortiert nach Beziehungsart
            Sort(0, Count(), comparer);
            Reverse();
            foreach (FamilienRelation theRelation in this)
            {
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                    && (theRelation.Person1 != null)
                    && (theRelation.Person1.Handle == handle)
                    && (vater == null))
                {
                    vater = theRelation.Person2;
                }
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                    && (theRelation.Person1 != null)
                    && (theRelation.Person1.Handle == handle)
                    && (vater != null)
                    && (theRelation.Person2 != null)
                    && (vater.Handle != theRelation.Person2.Handle))
                {
                    mutter = theRelation.Person2;
                }
            }
            //sortieren nach Vater-Mutter oder Mutter-Vater
            //falls Mann
            if (vater != null && vater.Geschlecht == Geschlecht.IsFemale
                && mutter != null && ((Geschlecht.IsMale == mutter.Geschlecht) || (Geschlecht.IsUndefined == mutter.Geschlecht)))
            {
                IQuotenPerson dummy = mutter;
                mutter = vater;
                vater = dummy;
            }
            else if (vater != null && vater.Geschlecht == Geschlecht.IsFemale && mutter == null)
            {
                mutter = vater;
                vater = null;
            }
            else if (mutter != null && mutter.Geschlecht == Geschlecht.IsMale && vater == null)
            {
                vater = mutter;
                mutter = null;
            }
            //falls gleiches Geschlecht nach Namen sortieren
            if ((vater != null) && (mutter != null) && (mutter.Geschlecht == vater.Geschlecht)
                && ((((QuotenPerson)mutter).CompareTo((QuotenPerson)vater, PersonSortArt.Namen)) > 0))
            {
                IQuotenPerson dummy = mutter;
                mutter = vater;
                vater = dummy;
            }
            short retVal = 0;
            if (null != vater)
                retVal++;
            if (null != mutter)
                retVal++;
            return retVal;
        }
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
        public void GetRelationsToParents(int handle, out FamilienRelation vaterRelation, out FamilienRelation mutterRelation)
        {
            vaterRelation = null;
            mutterRelation = null;

            IQuotenPerson vater = new QuotenPerson(), mutter = new QuotenPerson();
            GetParents(handle, out vater, out mutter);

            CompareRelation comparer = new CompareRelation();
            //sortiert nach Beziehungsart
            Sort(0, Count(), comparer);
            Reverse();

            if (null != vater)
            {
                foreach (FamilienRelation theRelation in this)
                {
                    if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                        && (theRelation.Person1 != null)
                        && (theRelation.Person1.Handle == handle)
                        && (theRelation.Person2 != null)
                        && (theRelation.Person2.DBIndex == vater.DBIndex))
                    {
                        vaterRelation = theRelation;
                        break;
                    }
                }
            }
            if (null != mutter)
            {
                foreach (FamilienRelation theRelation in this)
                {
                    if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType)
                        && (theRelation.Person1 != null)
                        && (theRelation.Person1.Handle == handle)
                        && (theRelation.Person2 != null)
                        && (theRelation.Person2.DBIndex == mutter.DBIndex))
                    {
                        mutterRelation = theRelation;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the partner's handle from the first marriage in the sorted order that involves
        /// the handle, or -1 when there is none. It also reorders the collection through the sort.
        /// </summary>
        public int GetHandleGatte(int handle)
        {
            CompareRelation comparer = new CompareRelation();
            //sortiert nach Beziehungsart
            Sort(0, Count(), comparer);
            Reverse();

            int retVal = -1;
            foreach (FamilienRelation theRelation in this)
            {
                if ((ArtFamilienBeziehung.IsMarriedTo == theRelation.RelationType) && (theRelation.Person1 != null) && (theRelation.Person2 != null))
                {
                    if (theRelation.Person1.Handle == handle)
                    {
                        retVal = theRelation.Person2.Handle;
                    }
                    else if (theRelation.Person2.Handle == handle)
                    {
                        retVal = theRelation.Person1.Handle;
                    }
                }
                if (retVal != -1)
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Holt die Kinder des übergebenen Personennhandles.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
        public int GetChildren(int handle, out System.Collections.ArrayList kinderListe, ErbBedingung erbBedingung)
        {
            kinderListe = new System.Collections.ArrayList();
            foreach (FamilienRelation theRelation in this)
            {
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType) && (theRelation.Person2.Handle == handle))
                {
                    switch (erbBedingung)
                    {
                        // VORVERSTORBEN lists every child, whatever their status.
                        case ErbBedingung.KeineBedingung:
                            {
                                kinderListe.Add(theRelation.Person1);
                                break;
                            }
                        case ErbBedingung.Erbteile:
                            {
                                bool found = false;
                                // Erblasser überlebt: Da der (Voll-)Verzicht in der Datenbasis nicht geändert
                                // wird, dürfte hier der Teilverzicht von 100% nicht berücksichtigt werden.
                                // Dann bleibt es auch immer bei 100%,...
                                // stattdessen: NICHT weitersuchen!
                                if (theRelation.Person1.IsLebend && !theRelation.Person1.IsAusschlagung && !theRelation.Person1.IsVollerStammVerzicht())
                                {
                                    if (ArtErbverzicht.KeinVerzicht == theRelation.Person1.ArtErbverzicht
                                        || (ArtErbverzicht.KeinVerzicht != theRelation.Person1.ArtErbverzicht && theRelation.Person1.ErbverzichtAnteil.Lt(1)))
                                    {
                                        found = true;
                                        kinderListe.Add(theRelation.Person1);
                                    }
                                }
                                // A child not listed directly can still represent its line,
                                // through inheriting descendants, unless it has a full line
                                // waiver. A living child who has not refused and has no waiver or
                                // a full waiver is excluded here too, so a living full waiver
                                // never passes its share down.
                                if (!found && !theRelation.Person1.IsVollerStammVerzicht() &&
                                        !(theRelation.Person1.IsLebend && !theRelation.Person1.IsAusschlagung && (ArtErbverzicht.KeinVerzicht == theRelation.Person1.ArtErbverzicht || ArtErbverzicht.ErbverzichtGanzerStamm == theRelation.Person1.ArtErbverzicht))
                                        && (ExistsAbkoemmling(theRelation.Person1.Handle, erbBedingung)))
                                {
                                    kinderListe.Add(theRelation.Person1);
                                }
                                break;
                            }
                        case ErbBedingung.Pflichtteile:
                            {
                                bool found = false;
                                // Listed when alive and not under full waiver for this condition;
                                // otherwise listed when it is not VOLLVERZICHT and has qualifying
                                // descendants.
                                if (theRelation.Person1.IsLebend && !theRelation.Person1.IsVollverzicht(erbBedingung))
                                {
                                    found = true;
                                    kinderListe.Add(theRelation.Person1);
                                }
                                if (!found
                                        && ArtErbverzicht.ErbverzichtGanzerStamm != theRelation.Person1.ArtErbverzicht
                                                && (ExistsAbkoemmling(theRelation.Person1.Handle, erbBedingung)))
                                {
                                    kinderListe.Add(theRelation.Person1);
                                }
                                break;
                            }
                    }
                }
            }
            return kinderListe.Count;
        }

        /// <summary>
        /// With null, the marriage of the current spouse is removed, meaning the last marriage in
        /// the list that involves the spouse's DBIndex. Otherwise a new marriage goes through
        /// Add(relation, persons), which clears both partners' earlier marriages and orders the
        /// pair.
        /// </summary>
        public void ResetGatte(int handle, QuotenPerson gatte, PersonenContainer allePersonen)
        {
            if (null == gatte)
            {
                IQuotenPerson oldGatte = GetGatte(handle);
                if (null != oldGatte)
                {
                    FamilienRelation foundRelation = null;
                    foreach (FamilienRelation rel in this)
                    {
                        if (ArtFamilienBeziehung.IsMarriedTo == rel.RelationType
                            && (rel.Person1.Handle == oldGatte.DBIndex || rel.Person2.Handle == oldGatte.DBIndex))
                            foundRelation = rel;
                    }
                    if (null != foundRelation)
                        Remove(foundRelation);
                }
            }
            else
            {
                IFamilienRelation newRelation = new FamilienRelation(handle, gatte.DBIndex, ArtFamilienBeziehung.IsMarriedTo, allePersonen);
                Add(newRelation, allePersonen);
            }
        }
        /// <summary>
        /// Sucht nach Abkömmlingen einer Person.
        /// </summary>
        /// <param name="handle">der handle</param>
        /// <param name="erbBedingung">die Bedingung</param>
        /// <returns>true für Abkömmlinge</returns>
        public bool ExistsAbkoemmling(int handle, ErbBedingung erbBedingung)
        {
            int calls = 0;
            return ExistsAbkoemmling(handle, erbBedingung, calls);
        }

        /// <summary>
        /// Returns the handle of the parent that closes a cycle back to the person, or -1. Example:
        /// A is the child of B and B the child of A; starting at A, the children of A give B, and
        /// B's children contain A, so B is returned.
        /// </summary>
        public int IdLoopVerursachendesElternteilVon(int handle)
        {
            return IdExistingLoopingElternteil(handle, handle);
        }

        /// <summary>
        /// A depth-first walk over all children with no depth limit. It returns startHandle as soon
        /// as one of its children is handleToCheck.
        /// </summary>
        private int IdExistingLoopingElternteil(int handleToCheck, int startHandle)
        {
            return IdExistingLoopingElternteil(handleToCheck, startHandle, new Hashtable());
        }

        private int IdExistingLoopingElternteil(int handleToCheck, int startHandle, Hashtable besucht)
        {
            if (besucht.ContainsKey(startHandle))
                return -1;
            besucht.Add(startHandle, null);
            ArrayList kinderListe;
            // VORVERSTORBEN lists every child regardless of status, so the walk follows all child
            // links.
            GetChildren(startHandle, out kinderListe, ErbBedingung.KeineBedingung);
            foreach (QuotenPerson person in kinderListe)
            {
                if (person.Handle == handleToCheck)
                {
                    return startHandle;
                }
                int id = IdExistingLoopingElternteil(handleToCheck, person.Handle, besucht);
                if (id > -1)
                {
                    return id;
                }
            }
            return -1;
        }

        /// <summary>
        /// Because calls is passed by value, it counts the depth along the current path rather than
        /// the total number of calls. Under VORVERSTORBEN any child is enough. Under other
        /// conditions a child must inherit itself, or must not be VOLLVERZICHT and have such a
        /// descendant.
        /// </summary>
        private bool ExistsAbkoemmling(int handle, ErbBedingung erbBedingung, int calls)
        {
            if (LoopDetected(ref calls))
                return false;
            foreach (FamilienRelation theRelation in this)
            {
                if ((ArtFamilienBeziehung.IsChildOF == theRelation.RelationType) && (theRelation.Person2.Handle == handle))
                {
                    if (erbBedingung == ErbBedingung.KeineBedingung)
                    {
                        return true;
                    }
                    else if (theRelation.Person1.IsErbend(erbBedingung))
                    {
                        return true;
                    }
                    else if ((theRelation.Person1.ArtErbverzicht != ArtErbverzicht.ErbverzichtGanzerStamm)
                        && (ExistsAbkoemmling(theRelation.Person1.Handle, erbBedingung, calls)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Increments the caller's copy of the counter. Once it exceeds 50, an error is traced and
        /// true is returned; for example, the value 51 stops the search.
        /// </summary>
        private static bool LoopDetected(ref int calls)
        {
            calls++;
            if (calls > MaximalgenerationDepth)
            {
                Tracer.Error("Torderel.DORVAFEN.Workflow", "Loop bei Abkömmlingen: Jemand hat dieselbe Person als Vorfahr und Abkömmling.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sucht nach einem Gatten einer Person.
        /// </summary>
        /// <param name="handle">der handle</param>
        /// <returns>true für Gatte</returns>
        public IQuotenPerson GetGatte(int handle)
        {
            foreach (IFamilienRelation theRelation in this)
            {
                if (theRelation.RelationType != ArtFamilienBeziehung.IsMarriedTo)
                    continue;
                if (theRelation.Person1.Handle == handle)
                    return theRelation.Person2;
                if (theRelation.Person2.Handle == handle)
                    return theRelation.Person1;
            }
            return null; ;
        }
        #endregion

        /// <summary>
        /// Typed copy through ArrayList.CopyTo, which throws if the array is too small from index
        /// onward.
        /// </summary>
        public void CopyTo(FamilienRelation[] array, int index)
        {
            base.CopyTo(array, index);
        }

#pragma warning disable 
        public string Dummy { get; set; }
#pragma warning restore
    }
}
