/*
 * Holds the persons of an estate case and the family relations between them, and from these works
 * out each person's order of succession, level, sort key, compulsory-share flag and tax
 * relationship to the Erblasser. InitQuoten drives the calculation. It clears the derived fields
 * on every person, collects the Erblasser's ancestors into arrVorfahren, and assigns orders by
 * walking IsChildOF relations downward from the Erblasser and from each ancestor. Last, it labels
 * step-relatives and in-laws among the persons still without an order. The existence checks,
 * counts and sums read either the two containers directly or the fields InitQuoten wrote, so most
 * give meaningful answers only after InitQuoten has run with an Erblasser set. The state shared
 * between calls is the person and relation containers, the Erblasser handle, the ancestor list, an
 * enumerator and a toggle for AnzahlEbenen.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Srv.Data;
	using Torderel.DORVAFEN.Srv.Data.TransportData;
	using Torderel.DORVAFEN.VorgangAllgemein;
	using System.Collections.Generic;
	using Torderel.Framework.Diagnostics;
		
	/// <summary>
	/// Collection der Personen – kann von allen TransportKlassen genutzt werden, 
	/// die Personeninformation halten wollen
	/// </summary>
	public sealed class PersonenInfoContainer :
		  IPersonenInfoContainer,
			IPlanfallVorgangAllgemeinDaten
		, ITransportData
	{
		#region M e m b e r s

		/// <summary>
		/// Person store. Every handle lookup, count, new handle and loop over persons goes through
		/// it.
		/// </summary>
		private IPersonenContainer theCollection;
		/// <summary>
		/// Enumerator shared by GetFirst and GetNext. GetFirst resets it, so GetNext continues from
		/// wherever the last GetFirst or GetNext call stopped. Interleaved walks disturb each
		/// other.
		/// </summary>
		private IEnumerator iteratePersonenPos;
		/// <summary>
		/// Relation store for child and spouse links. The reference never changes after
		/// construction, but SaveRelation adds to it and InitOrdnung re-sorts it in place, so the
		/// order of its entries changes with every InitQuoten run.
		/// </summary>
		readonly private IFamilienRelationenCollection theRelations;
		/// <summary>
		/// der Erblasser
		/// </summary>
		private ErblasserInfo Erblasser;
		/// <summary>
		/// Ancestors collected by InitVorfahren. SetzeOrdnung tests membership here to build the
		/// parent digit of each sort key, so this list must be filled before InitOrdnung runs;
		/// otherwise Contains is called on null.
		/// </summary>
		private ArrayList arrVorfahren;

		#endregion

		#region IPlanfallVorgangAllgemeinDaten-Members

		/// <summary>
		/// Gets or sets die notwendigen Informationen zu Planfall, Vorgang, ...
		/// so dass der Container/TransportDaten allein ohne Abhängigkeit von DORVAFEN.Kuf zu haben ist
		/// </summary>
		public int MandantNummer { get; set; }

		public string MandantnameLang { get; set; }

		public string PlanfallBezeichnung { get; set; }

		public ArtPlanfall ArtPlanfall { get; set; }

		public int IdPlanfall { get; set; }

		public int IdAnkerperson { get; set; }

		public string VorgangBezeichnung { get; set; }

		public DateTime VorgangStichtag { get; set; }

		public ArtVorgang ArtVorgang { get; set; }

		public int IdVorgang { get; set; }

		public string ErblasserSchenkernameLang { get; set; }

		public DateTime? FamilienStandSeit { get; set; }

		public Familienstand Familienstand { get; set; }

		public DateTime? GueterstandSeit { get; set; }

		public Gueterstand Gueterstand { get; set; }

		#endregion

		#region Events

		/// <summary>
		/// wird ausgelöst, wenn sich die Auflistung der Personen ändert
		/// </summary>
		public event EventHandler TheCollectionChanged;

		/// <summary>
		/// wird ausgelöst, wenn sich die Auflistung der Relationen ändert
		/// </summary>
		public event EventHandler TheRelationsChanged;

		#endregion

		#region P r o p e r t i e s
		public Bruch ZuVerteilenderRest { get; set; }

		/// <summary>
		/// Gets the personen collection.
		/// </summary>
		/// <value>The personen container.</value>
		public IPersonenContainer TheCollection
		{
			get
			{
				return theCollection;
			}
		}

		/// <summary>
		/// die Iterator-Position in der Personnen-Collection
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private IEnumerator IteratePersonenPos
		{
			set
			{
				if (iteratePersonenPos != value) iteratePersonenPos = value;
			}
			get
			{
				return iteratePersonenPos;
			}
		}

		/// <summary>
		/// Gets the families relations of type <see cref="ArtFamilienBeziehung"/>
		/// This list is used by many functions. This class ensures, that the information contained 
		/// in this Collection is somehow consistent.
		/// </summary>
		public IFamilienRelationenCollection TheRelations
		{
			get
			{
				return this.theRelations;
			}
		}
		#endregion

		#region CollectionHandling ***********************************************************************

		/// <summary>
		/// Count number of persons in the collection
		/// </summary>
		/// <returns></returns>
		public int Count()
		{
			// Number of persons currently stored.
			return TheCollection.Count;
		}

		/// <summary>
		/// Toggle read and flipped by AnzahlEbenen. It starts true, so the first call after
		/// construction returns 4.
		/// </summary>
		private bool naechsteAnzahlIstVier = true;

		#endregion
		#region Konstruktoren *******************************************************
		public PersonenInfoContainer()
		{
			// Starts with empty person and relation containers and an Erblasser record with no
			// handle assigned here. SetErblasser must run before GetErblasser, InitVorfahren or
			// InitQuoten can find the Erblasser.
			this.theCollection = new PersonenContainer();
			this.theRelations = new FamilienRelationenCollection();

			this.Erblasser = new ErblasserInfo();
			MeldungenHash = new Hashtable();
		}

		public PersonenInfoContainer(IQuotenPersonenMainViewMaskenDaten maskenDaten)
		{

			// Persons, relations, the Erblasser handle and the distribution method are taken from
			// the mask data, so this container works on the containers the mask supplies rather
			// than on new, empty ones.
			Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

			this.theCollection = maskenDaten.ThePersons;
			this.theRelations = maskenDaten.TheRelations;

			this.Erblasser = new ErblasserInfo()
			{
				HandlePerson = maskenDaten.HandleErblasser
			};

			this.Erbverteilungsverfahren = maskenDaten.Erbverteilungsverfahren;

			MeldungenHash = new Hashtable();
		}

		/// <summary>
		/// Dummy-Konstruktor
		/// </summary>
		/// <param name="isLoad"></param>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "isLoad")]
		public PersonenInfoContainer(bool isLoad)
		{
			// Same empty setup as the parameterless constructor, except that MeldungenHash is not
			// created and stays null. The isLoad argument is not read.
			this.theCollection = new PersonenContainer();
			this.theRelations = new FamilienRelationenCollection();

			Erblasser = new ErblasserInfo();
		}

		#endregion
		#region Methoden, die noch nicht umgesetzt sind

		/// <summary>
		/// nicht benutzen - wird translateIn gemacht
		/// </summary>
		/// <param name="person"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "person")]
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
		public bool SavePerson(ref IQuotenPerson person)
		{
			// Returns false on every call and leaves the person argument unchanged.
			return false;
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "person")]
		public int CheckDeletePersonInkonsistenzRisiko(IQuotenPerson person)
		{
			// Returns 0 for every person, whatever it is linked to.
			return 0;
		}

        public bool SaveRelation(IFamilienRelation relation)
        {
            // The person container is handed to the relation collection together with the new
            // relation. The method reports true on every path, so the result carries no success
            // information.
            theRelations.Add(relation, TheCollection);
            return true;
        }

		#endregion

		#region Erblasser
		public IQuotenPerson GetErblasser()
		{
			// The stored handle is resolved on each call, so the result is the current person
			// object with that handle, or null when the collection has no such handle.
			return GetPerson(this.Erblasser.HandlePerson);
		}

		public bool SetErblasser(int handle)
		{
			// Trace.Assert only reports a failed condition and does not stop execution, so the
			// handle is stored even when it is below 1 or unknown.
			Trace.Assert(handle >= 1, "Der Erblasser muss einen gültigen Wert haben!");
			Trace.Assert(ExistsPerson(handle), "Der Erblasser muss als Person existieren");

			this.Erblasser.HandlePerson = handle;
			// Returns true once the handle has been stored.
			return true;
		}

		public bool SetErblasser(string vorname, string nachname, System.DateTime gebDatum)
		{
			// Linear search by first name, last name and birth date. The first match wins, so when
			// several persons share all three values, the earliest in the collection becomes the
			// Erblasser.
			foreach (IQuotenPerson person in TheCollection)
			{
				if (person.Vorname == vorname && person.Name == nachname && person.Geburtsdatum == gebDatum)
				{
					Erblasser.HandlePerson = person.Handle;
					// Starting quotas for the Erblasser: 1 as the legal quota and 1/2 as the
					// compulsory quota. InitQuoten later resets every person's quotas to 0, these
					// included.
					person.GesetzlicheQuote = new Bruch(1);
					person.PflichtQuote = new Bruch(1, 2);
					return true;
				}

			}

			// Reached only when no person matched all three values. The assertion reports it and
			// false is returned without changing the Erblasser.
			Trace.Assert(false,
				"Der Erblasser konnte nicht gesetzt werden, da die Person nicht existiert!");
			return false;
		}
		#endregion

		#region Personenhandling

		public bool ExistsPerson(int handle)
		{
			// Relies on GetPerson returning null for a handle that is not in the collection.
			return GetPerson(handle) != null;
		}

		/// <summary>
		/// Holt die erste Person aus der internen Sammlung
		/// </summary>
		/// <returns></returns>
		public IQuotenPerson GetFirst()
		{
			// A fresh enumerator followed by one MoveNext positions it on the first person of
			// the collection.
			IteratePersonenPos = TheCollection.GetEnumerator();
			if (Count() > 0)
			{
				IteratePersonenPos.MoveNext();
				return (IQuotenPerson)IteratePersonenPos.Current;
			}
			else
			{
				// With an empty collection the assertion fires and null is returned, leaving the
				// enumerator reset.
				Trace.Assert(false, "Es existieren keine Personen");
				return null;
			}
		}

		/// <summary>
		/// Holt die nächste Person aus der internen Sammlung
		/// </summary>
		/// <returns></returns>
		public IQuotenPerson GetNext()
		{
			// Continues the walk started by GetFirst. Once the end is reached, null is returned,
			// and further calls keep returning null until GetFirst resets the enumerator.
			if (IteratePersonenPos == null)
			{
				IteratePersonenPos = TheCollection.GetEnumerator();
			}
			if (IteratePersonenPos.MoveNext())
			{
				return (IQuotenPerson)IteratePersonenPos.Current;
			}
			else
			{
				//Kein objekt mehr da
				return null;
			}
		}

		public IQuotenPerson GetPerson(int handle)
		{
			return TheCollection.GetPerson(handle);
		}

		public void SetPerson(IQuotenPerson person)
		{
			if (person == null)
			{
				throw new ArgumentNullException("person");
			}

			// Becomes true once a stored person with the same handle is found. A handle of -1
			// marks a person that has never been stored, so the search is skipped for it.
			bool foundPerson = false;

			// Ist die Person bereits in der Collection?
			if (person.Handle != -1)
			{
				foreach (IQuotenPerson p in TheCollection)
				{
					// Every stored person with a matching handle receives the new data through
					// Setze. The argument object itself is not put into the collection in this
					// case.
					if (p.Handle == person.Handle)
					{
						// Ändern der Person übernehmen
						p.Setze(person);
						foundPerson = true;
					}
				}
			}


			// Person ist neu einzufügen
			if (!foundPerson)
			{
				// Person hat noch keinen gültigen Index
				if (person.Handle == -1)
				{
					// The new handle is one above the highest stored handle: with handles 1 to 3
					// stored, the new person gets handle 4.
					person.Handle = CreatePersonHandle();
				}

				// A person whose handle is not -1 and that matched nothing is added under its own
				// handle.
				TheCollection.Add(person);
			}


		}

		/// <summary>
		/// Setzt die angegebenen Quote an der Person mit dem angegebenen Index
		/// </summary>
		/// <param name="handle">ID der Person</param>
		/// <param name="q">Quote</param>
		public void SetQuote(int handle, Bruch q)
		{
			// Only the legal quota is overwritten. GetPerson's result is dereferenced directly, so
			// an unknown handle throws a NullReferenceException.
			GetPerson(handle).GesetzlicheQuote = q;
		}
		#endregion

		#region Methoden, die noch nicht implementiert sind
		/// <summary>
		/// Holt die erste Kind-Person zu einer Person
		/// </summary>
		/// <param name="ID">ID der Elternperson</param>
		/// <returns></returns>
		public IQuotenPerson GetFirstChild(int ID)
		{
			// Returns null for every ID.
			return null;
		}


		/// <summary>
		/// Holt die nächste gefunde Kind-Person
		/// </summary>
		/// <returns></returns>
		public IQuotenPerson GetNextChild(int ID)
		{
			// Returns null for every ID.
			return null;
		}

		#endregion


		/// <summary>
		/// Initialisiert die Liste von Personen, die Vorfahren des Erblassers sind, und gibt deren Anzahl zurück
		/// </summary>
		/// <returns>Anzahl der Vorfahren des Erblassers</returns>
		public int InitVorfahren()
		{
			// The list is rebuilt on every call, so repeated InitQuoten runs do not accumulate
			// entries.
			arrVorfahren = new ArrayList();

			// Needs a set Erblasser, because erblasser.Handle is read without a null check.
			IQuotenPerson erblasser = GetErblasser();
			IQuotenPerson gatteerblasser = GetGatte(erblasser.Handle);

			// The list starts with the Erblasser and, if present, the spouse. SetzeOrdnung
			// therefore also counts them as ancestors when it builds the parent digit for their
			// children.
			arrVorfahren.Add(GetErblasser());
			if (gatteerblasser != null)
			{
				arrVorfahren.Add(gatteerblasser);
			}
			IQuotenPerson mevb = null;
			IQuotenPerson vevb = null;

			// From each parent the code climbs the line of fathers and adds both parents of every
			// man on that line, up to five generations above the Erblasser. Ancestors reached only
			// through a woman above the parents' level are not added.
			GetParents(erblasser.Handle, out vevb, out mevb);

			// Vorfahren väterlicherseits
			if (vevb != null)
			{
				arrVorfahren.Add(vevb);

				IQuotenPerson mvevb = null;
				IQuotenPerson vvevb = null;
				GetParents(vevb.Handle, out vvevb, out mvevb);
				if (vvevb != null)
				{
					arrVorfahren.Add(vvevb);

					IQuotenPerson mvvevb = null;
					IQuotenPerson vvvevb = null;
					GetParents(vvevb.Handle, out vvvevb, out mvvevb);
					if (vvvevb != null)
					{
						arrVorfahren.Add(vvvevb);

						IQuotenPerson mvvvevb = null;
						IQuotenPerson vvvvevb = null;
						GetParents(vvvevb.Handle, out vvvvevb, out mvvvevb);
						if (vvvvevb != null)
						{
							arrVorfahren.Add(vvvvevb);

							IQuotenPerson mvvvvevb = null;
							IQuotenPerson vvvvvevb = null;
							GetParents(vvvvevb.Handle, out vvvvvevb, out mvvvvevb);
							if (vvvvvevb != null)
							{
								arrVorfahren.Add(vvvvvevb);
							}
							if (mvvvvevb != null)
							{
								arrVorfahren.Add(mvvvvevb);
							}
						}
						if (mvvvevb != null)
						{
							arrVorfahren.Add(mvvvevb);

							IQuotenPerson mmvvvevb = null;
							IQuotenPerson vmvvvevb = null;
							GetParents(mvvvevb.Handle, out vmvvvevb, out mmvvvevb);
						}
					}
					if (mvvevb != null)
					{
						arrVorfahren.Add(mvvevb);

						IQuotenPerson mmvvevb = null;
						IQuotenPerson vmvvevb = null;
						GetParents(mvvevb.Handle, out vmvvevb, out mmvvevb);
					}
				}
				if (mvevb != null)
				{
					arrVorfahren.Add(mvevb);

					IQuotenPerson mmvevb = null;
					IQuotenPerson vmvevb = null;
					GetParents(mvevb.Handle, out vmvevb, out mmvevb);
				}
			}

			// Vorfahren mütterlicherseits
			if (mevb != null)
			{
				arrVorfahren.Add(mevb);

				IQuotenPerson mmevb = null;
				IQuotenPerson vmevb = null;
				GetParents(mevb.Handle, out vmevb, out mmevb);
				if (vmevb != null)
				{
					arrVorfahren.Add(vmevb);

					IQuotenPerson mvmevb = null;
					IQuotenPerson vvmevb = null;
					GetParents(vmevb.Handle, out vvmevb, out mvmevb);
					if (vvmevb != null)
					{
						arrVorfahren.Add(vvmevb);

						IQuotenPerson mvvmevb = null;
						IQuotenPerson vvvmevb = null;
						GetParents(vvmevb.Handle, out vvvmevb, out mvvmevb);
						if (vvvmevb != null)
						{
							arrVorfahren.Add(vvvmevb);

							IQuotenPerson mvvvmevb = null;
							IQuotenPerson vvvvmevb = null;
							GetParents(vvvmevb.Handle, out vvvvmevb, out mvvvmevb);
							if (vvvvmevb != null)
							{
								arrVorfahren.Add(vvvvmevb);
							}
							if (mvvvmevb != null)
							{
								arrVorfahren.Add(mvvvmevb);
							}
						}
						if (mvvmevb != null)
						{
							arrVorfahren.Add(mvvmevb);

							IQuotenPerson mmvvmevb = null;
							IQuotenPerson vmvvmevb = null;
							GetParents(mvvmevb.Handle, out vmvvmevb, out mmvvmevb);
						}
					}
					if (mvmevb != null)
					{
						arrVorfahren.Add(mvmevb);

						IQuotenPerson mmvmevb = null;
						IQuotenPerson vmvmevb = null;
						GetParents(mvmevb.Handle, out vmvmevb, out mmvmevb);
					}
				}
				if (mmevb != null)
				{
					arrVorfahren.Add(mmevb);

					IQuotenPerson mmmevb = null;
					IQuotenPerson vmmevb = null;
					GetParents(mmevb.Handle, out vmmevb, out mmmevb);
				}
			}
			// The count includes the Erblasser and the spouse. For example, an Erblasser with a
			// spouse and both parents known, and no further ancestors, gives 4.
			return arrVorfahren.Count;
		}

		/// <summary>
		/// Ermittelt die Abkömmlinge
		/// </summary>
		/// <param name="handle">Handle der Person, zu der die Abkömmlinge gesucht werden</param>
		/// <param name="arrKinder">Liste mit gefundenen Abkömmlingen</param>
		/// <param name="welcheKinder">Welche Erben sollen ermittelt werden</param>
		/// <returns>Anzahl der Abkömmlinge</returns>
		public int GetChildren(int handle, out ArrayList arrKinder, ErbBedingung welcheKinder)
		{
			// Collection der gefundenen Kinder anlegen
			arrKinder = new ArrayList();
			// The empty list created above is replaced by the list the relation collection returns
			// through its out parameter. The count also comes from the relation collection.
			return this.TheRelations.GetChildren(handle, out arrKinder, welcheKinder);
		}

		/// <summary>
		/// Ermittelt die Anzahl der Abkömmlinge
		/// </summary>
		/// <param name="handle">Handle der Person, zu der die Abkömmlinge gesucht werden</param>
		/// <param name="welcheErben">Welche Erben sollen ermittelt werden</param>
		/// <returns>Anzahl der Abkömmlinge</returns>
		public int GetAnzAbkoemmlinge(int handle, ErbBedingung welcheErben)
		{
			ArrayList arrKinder;
			// The full list is built only to return its length. welcheErben decides which
			// descendants count.
			return (GetChildren(handle, out arrKinder, welcheErben));
		}

		/// <summary>
		/// Ermittelt die Eltern einer Person
		/// </summary>
		/// <param name="handle">Handle der Person, zu der die Eltern gesucht werden</param>
		/// <param name="v">VaterObjekt</param>
		/// <param name="m">MutterObjekt</param>
		/// <returns>Anzahl der Eltern</returns>
		public short GetParents(int handle, out IQuotenPerson v, out IQuotenPerson m)
		{
			// Father and mother come from the relation collection. Either may be null, and the
			// returned number tells how many were found.
			Parents parents = theRelations.GetParents(handle);
			v = parents.Father;
			m = parents.Mother;
			return parents.NumberOfParents;
		}

		/// <summary>
		/// Gibt einen noch nicht vergebenen Index für eine Person zurück
		/// </summary>
		/// <returns>Index für Indexierung der Collection</returns>
		private int CreatePersonHandle()
		{
			// New handles follow the highest stored handle: with handles 1 to 5 stored, the
			// result is 6.
			int maxHandle = 0;
			foreach (IQuotenPerson p in TheCollection)
			{
				if (p.Handle > maxHandle) maxHandle = p.Handle;
			}
			return maxHandle + 1;
		}

		/// <summary>
		/// Initialisiert die unmittelbar berechenbaren Daten der Quotenberechnung, so dass sie danach abgefragt werden können.
		/// </summary>
		public void InitQuoten()
		{
			// Every derived field is cleared first, so no order, level, sort key, quota or tax
			// relationship from an earlier run survives. This matters because InitOrdnung and
			// InitStiefVerwandte only fill persons whose ErbOrdnung is still OrdnungNichtBestimmt.
			// The calls below must keep their order: arrVorfahren has to exist before InitOrdnung
			// reads it, and InitStiefVerwandte recognises non-blood relatives by the orders
			// InitOrdnung left unset.
			foreach (IQuotenPerson person in TheCollection)
			{
				person.GesetzlicheQuote = new Bruch(0);
				person.PflichtQuote = new Bruch(0);
				person.ErbOrdnung = ErbOrdnung.Keine;
				person.SortEbenenInfo = string.Empty;
				person.Ebene = QuotenConstants.NoLevel;
				person.IsPflichtteilsBerechtigt = false;
				person.GesetzlicheQuoteFuerPflichtteil = new Bruch(0);
				// The tax-relationship fields are reset through each person's own
				// BeziehungSteuerklasse.
				person.BeziehungSteuerklasse.InitBerechenbare();
			}

			// Vorfahren ermitteln
			InitVorfahren();

			// Ordnungen sezten
			InitOrdnung();

			// Ordnungen für Stiefabkömmlinge setzen
			InitStiefVerwandte();
		}

		/// <summary>
		/// Holt den Ehegatten einer Person
		/// </summary>
		/// <param name="handle">Handle der Person, zu der der Ehegatte gesucht</param>
		/// <returns>Person-Objekt des Ehegatten oder null</returns>
		public IQuotenPerson GetGatte(int handle)
		{
			return this.TheRelations.GetGatte(handle);
		}

		/// <summary>
		/// Ermittelt den Güterstand des aktuellen Erblassers
		/// </summary>
		/// <returns>Güterstand des Erblassers</returns>
		public Gueterstand GetGueterstandErblasser()
		{
			// The Erblasser's own Gueterstand is returned only when a spouse is recorded. Without
			// a spouse the result is GueterstandNichtBestimmt, whatever the person object holds.
			if (GetGatte(this.Erblasser.HandlePerson) != null)
			{
				return GetPerson(Erblasser.HandlePerson).Gueterstand;
			}
			return Gueterstand.IsUndefined;
		}

		/// <summary>
		/// Prüft, ob die angebene Person gesetzliche Erben der 1. Ordnung des Erblassers hat
		/// </summary>
		/// <param name="erbBedingung">welche Abkömmlinge</param>
		/// <returns>true, wenn mindestens 1 Erbe der 1. Ordnung existiert</returns>
		public bool ExistOrdnung1Erben(ErbBedingung erbBedingung)
		{
			// The assertion only reports. The check itself runs on the stored handle and asks
			// whether the Erblasser has descendants meeting erbBedingung.
			Trace.Assert(this.GetErblasser() != null, "Es existieren keine Personen");
			return this.ExistsAbkoemmling(this.Erblasser.HandlePerson, erbBedingung);
		}

		/// <summary>
		/// Prüft, ob Erben der 2. Ordnung existieren
		/// </summary>
		/// <param name="welcheErben">welche Erben (alle, lebende, ausschlagende)</param>
		/// <returns>true, wenn Erben der 2. Ordnung existieren</returns>
		public bool ExistOrdnung2Erben(ErbBedingung welcheErben)
		{
			// The second order exists when a parent of the Erblasser is alive and has not
			// declined, or has descendants meeting welcheErben.
			return ExistParentOrLebenderAbkoemmling(this.Erblasser.HandlePerson, welcheErben);
		}

		/// <summary>
		/// Prüft, ob Erben der 3. Ordnung existieren
		/// </summary>
		/// <param name="welcheErben">alle Erben mit Abkömmlingen (ja und lebend)</param>
		/// <returns>true, wenn mindestens ein Erbe der 3. Ordnung existiert</returns>
		public bool ExistOrdnung3Erben(ErbBedingung welcheErben)
		{
			IQuotenPerson mutter, vater;
			// Without recorded parents there is no third order, because grandparents are reached
			// only through the parents.
			if (this.GetParents(this.Erblasser.HandlePerson, out vater, out mutter) == 0)
			{
				return false;
			}

			// Each parent is passed on, so the test runs on that parent's own parents, the
			// grandparents: alive and not declining, or with qualifying descendants.
			if (vater != null && this.ExistParentOrLebenderAbkoemmling(vater.Handle, welcheErben))
			{
				return true;
			}
			if (mutter != null && this.ExistParentOrLebenderAbkoemmling(mutter.Handle, welcheErben))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Prüft, ob Erben der 4. Ordnung existieren
		/// </summary>
		/// <param name="welcheErben">alle Erben mit Abkömmlingen (ja und lebend)</param>
		/// <returns>true, wenn mindestens ein Erbe der 4. Ordnung existiert</returns>
		public bool ExistOrdnung4Erben(ErbBedingung welcheErben)
		{
			IQuotenPerson mutter, vater;
			// Same path as the third-order check, one generation higher.
			if (this.GetParents(this.Erblasser.HandlePerson, out vater, out mutter) == 0)
			{
				return false;
			}

			IQuotenPerson mutter1, vater1;
			if (vater != null)
			{
				// Grandparents on the father's side are passed on, so the test reaches the
				// great-grandparents and their descendants.
				GetParents(vater.Handle, out vater1, out mutter1);

				if (vater1 != null && this.ExistParentOrLebenderAbkoemmling(vater1.Handle, welcheErben))
				{
					return true;
				}
				if (mutter1 != null && this.ExistParentOrLebenderAbkoemmling(mutter1.Handle, welcheErben))
				{
					return true;
				}
			}
			if (mutter != null)
			{
				IQuotenPerson mutter2, vater2;
				// Grandparents on the mother's side, tested in the same way after the father's
				// side has found nothing.
				GetParents(mutter.Handle, out vater2, out mutter2);

				if (vater2 != null && this.ExistParentOrLebenderAbkoemmling(vater2.Handle, welcheErben))
				{
					return true;
				}
				if (mutter2 != null && this.ExistParentOrLebenderAbkoemmling(mutter2.Handle, welcheErben))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Prüft, ob Erben der 5. Ordnung existieren
		/// </summary>
		/// <param name="welcheErben">egal, bedeutungslos</param>
		/// <returns>true, wenn mindestens ein Erbe der 5. Ordnung existiert</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "welcheErben")]
		public bool ExistOrdnung5Erben(ErbBedingung welcheErben)
		{
			// Reads the ErbOrdnung values set by InitQuoten. Before that run nobody carries
			// Fuenfte and the result is false. welcheErben is not read.
			foreach (IQuotenPerson person in TheCollection)
			{
				if (person.ErbOrdnung == ErbOrdnung.Fuenf)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Prüft, ob der angegebenen Person Abkömmlinge existieren
		/// </summary>
		/// <param name="handle">LocalId der Elternperson</param>
		/// <param name="erbBedingung">welche Abkömmlinge sollen gesucht werden: Alle, null</param>
		/// <returns>true: existiert Abkömmling: sonst false</returns>
		public bool ExistsAbkoemmling(int handle, ErbBedingung erbBedingung)
		{
			return this.TheRelations.ExistsAbkoemmling(handle, erbBedingung);
		}

		/// <summary>
		/// Prüft, ob zu der angegebenen Person ein lebender, nicht ausschlagender Elternteil
		/// oder ein Elternteil mit Abkömmlingen existiert
		/// </summary>
		/// <param name="handle">LocalId der Person</param>
		/// <param name="erbArt">welche Abkömmlinge</param>
		/// <returns>true, wenn ein Elternteil lebt und nicht ausgeschlagen hat oder Abkömmlinge hat</returns>
		public bool ExistParentOrLebenderAbkoemmling(int handle, ErbBedingung erbArt)
		{
			IQuotenPerson mutter, vater;
			// A person with no recorded parents yields false.
			if (this.GetParents(handle, out vater, out mutter) > 0)
			{
				if (vater != null)
				{
					// The father counts if he is alive and has not declined, or if he has
					// descendants meeting erbArt.
					if ((vater.IsAsDead() == false && vater.IsAusschlagung == false) || this.ExistsAbkoemmling(vater.Handle, erbArt))
					{
						return true;
					}
				}
				// The mother is skipped entirely when IsVollerStammVerzicht is true. Otherwise the
				// same test as for the father applies.
				if (mutter != null && !mutter.IsVollerStammVerzicht())
				{
					if ((mutter.IsAsDead() == false && mutter.IsAusschlagung == false) || this.ExistsAbkoemmling(mutter.Handle, erbArt))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Prüft, ob ein Stamm existiert
		/// </summary>
		/// <param name="person">Prüft, die angegebene Person welches Stammes sie angehört</param>
		/// <param name="erbBedingung">welche Erben sind zu berücksichtigen</param>
		/// <returns>true: es existiert ein Stamm</returns>
		public bool ExistsStamm(IQuotenPerson person, ErbBedingung erbBedingung)
		{
			if (person == null)
			{
				// A missing person has no line.
				return false;
			}
			// A full renunciation for the whole line removes that line, except when renunciations
			// and disclaimers are meant to be counted.
			if (erbBedingung != ErbBedingung.KeineBedingung && person.IsVollerStammVerzicht())
			{
				return false;
			}
			// Otherwise the line exists if the person inherits under the condition or has
			// descendants meeting it.
			if (person.IsErbend(erbBedingung) || this.ExistsAbkoemmling(person.Handle, erbBedingung))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Ermittelt die Anzahl der erbenden Großeltern eines Erblassers. Sind erbende Großeltern vorhanden,
		/// werden die Großeltern ohne Abkömmlinge hinzugezählt.
		/// </summary>
		/// <param name="erbArt">welche Erbarten sind zu berücksichtigen</param>
		/// <returns>Anzahl der erbenden Großeltern des Erblassers, gegebenenfalls zuzüglich der Großeltern ohne Abkömmlinge</returns>
		public short AnzErbendeGrosseltern(ErbBedingung erbArt)
		{
			IQuotenPerson fevb, mevb;
			// erbende counts grandparents who inherit under erbArt.
			short erbende = 0;
			// kinderlose counts grandparents who neither inherit nor have descendants meeting
			// erbArt. Grandparents with such descendants fall in neither group.
			short kinderlose = 0;

			GetParents(this.Erblasser.HandlePerson, out fevb, out mevb);

			if (fevb != null)
			{
				IQuotenPerson ffevb, mfevb;
				GetParents(fevb.Handle, out ffevb, out mfevb);
				if (ffevb != null)
				{
					if (ffevb.IsErbend(erbArt))
					{
						erbende += 1;
					}
					else if (!ExistsAbkoemmling(ffevb.Handle, erbArt))
					{
						kinderlose += 1;
					}
				}
				if (mfevb != null)
				{
					if (mfevb.IsErbend(erbArt))
					{
						erbende += 1;
					}
					else if (!ExistsAbkoemmling(mfevb.Handle, erbArt))
					{
						kinderlose += 1;
					}
				}
			}
			if (mevb != null)
			{
				IQuotenPerson fmevb, mmevb;
				GetParents(mevb.Handle, out fmevb, out mmevb);
				if (fmevb != null)
				{
					if (fmevb.IsErbend(erbArt))
					{
						erbende += 1;
					}
					else if (!ExistsAbkoemmling(fmevb.Handle, erbArt))
					{
						kinderlose += 1;
					}
				}
				if (mmevb != null)
				{
					if (mmevb.IsErbend(erbArt))
					{
						erbende += 1;
					}
					else if (!ExistsAbkoemmling(mmevb.Handle, erbArt))
					{
						kinderlose += 1;
					}
				}
			}
			if (erbende > 0)
			{
				// kinderlose is added only when at least one grandparent inherits. Example: one
				// inheriting grandparent, one non-inheriting without descendants, one with
				// descendants and one unknown give 1 + 1 = 2. With no inheriting grandparent the
				// result is 0, however many are childless.
				erbende = (short)(erbende + kinderlose);
			}
			return erbende;
		}

		/// <summary>
		/// Ermittelt die Anzahl der gradnächsten Verwandten
		/// </summary>
		/// <param name="vorfahrenListe">Liste der Vorfahren der gradnächsten Verwandten</param>
		/// <param name="listeGradnaechste">Liste der gradnächsten Verwandten</param>
		/// <returns>Anzahl der gradnächsten Verwandten</returns>
		/// <remarks>bisher gültige Relationen IsChildOf</remarks>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		public int ErmittleGradnaechste(ArrayList vorfahrenListe, out ArrayList listeGradnaechste)
		{
			// The search goes generation by generation below the given ancestors. It stops at the
			// first generation that contains someone who inherits under
			// VerzichtUndAusschlagungNichtBetrachten and has not declined, and returns only those
			// persons from that generation.
			Guard.ArgumentNotNull(vorfahrenListe, "vorfahrenListe");

			listeGradnaechste = new ArrayList();

			// Depth counter handed to the private overload, which increments it once per
			// generation.
			int monitorForAnyLoop = 0;

			if (listeGradnaechste == null)
			{
				throw new ArgumentNullException("listeGradnaechste");
			}

			// Liste mit potentiellen gradnächsten
			ArrayList listeAlle = new ArrayList();
			int anzAlle = 0;

			// alle Kinder der Personen aus vorfahrenListe suchen
			foreach (IQuotenPerson person in vorfahrenListe)
			{
				// Relations are scanned only when the relation collection is an ArrayList.
				// Otherwise no children are found and the result is 0.
				if (this.TheRelations is ArrayList)
				{
					foreach (FamilienRelation relation in (this.TheRelations as ArrayList))
					{
						// An IsChildOF relation with the ancestor as Person2 makes Person1 a
						// child. Invalid persons are skipped, and a child linked to two listed
						// ancestors is added once per link.
						if (relation.RelationType == ArtFamilienBeziehung.IsChildOF && relation.Person2.Handle == person.Handle && relation.Person1.IsValid())
						{
							listeAlle.Add(relation.Person1);
							// anzAlle counts the qualifying children. It only decides whether this
							// generation answers the search or the search goes one level down.
							if (relation.Person1.IsErbend(ErbBedingung.Pflichtteile) && relation.Person1.IsAusschlagung == false) anzAlle++;
						}
					}
				}
			}

			// schauen, ob unter den Kindern überhaupt gradnächste gibt
			if (anzAlle > 0)
			{
				// ja
				foreach (IQuotenPerson p in listeAlle)
				{
					if (p.IsErbend(ErbBedingung.Pflichtteile) && p.IsAusschlagung == false)
					{
						listeGradnaechste.Add(p);
					}
				}
			}
			else if (listeAlle.Count > 0)
			{
				// nein: Enkel oder höher suchen
				return ErmittleGradnaechste(listeAlle, out listeGradnaechste, monitorForAnyLoop);
			}

			// Holds the qualifying children, or is empty when no children were found at all. When
			// children exist but none qualifies, the whole generation is passed down instead.
			// Example: an ancestor with two deceased children who have living grandchildren yields
			// those grandchildren.
			return listeGradnaechste.Count;
		}

		private static bool LoopDetected(ref int calls)
		{
			// calls is passed down by value, so it counts depth. The first private call sees 1,
			// and the call that raises it to 51 stops the search.
			calls++;
			if (calls > 50)
			{
				// A chain of more than 50 generations is treated as a relation cycle, as the
				// message states.
				Tracer.Error(
					"Torderel.DORVAFEN.Workflow",
					"Loop bei gradnächsten Verwandten: Jemand hat dieselbe Person als Vorfahr und Abkömmling.");

				return true;
			}
			return false;
		}

		/// <summary>
		/// Ermittelt die Anzahl der gradnächsten Verwandten
		/// </summary>
		/// <param name="vorfahrenListe">Liste der Vorfahren der gradnächsten Verwandten</param>
		/// <param name="listeGradnaechste">Liste der gradnächsten Verwandten</param>
		/// <param name="calls">Anzahl der bisherigen Aufrufe</param>
		/// <returns>Anzahl der gradnächsten Verwandten</returns>
		/// <remarks>bisher gültige Relationen IsChildOf</remarks>
		private int ErmittleGradnaechste(
			ArrayList vorfahrenListe,
			out ArrayList listeGradnaechste,
			int calls)
		{

			// Same child search as the public overload, with a depth check before scanning.
			Guard.ArgumentNotNull(vorfahrenListe, "vorfahrenListe");

			// liste mit erbberechtigten Personen aus vorfahrenListe
			listeGradnaechste = new ArrayList();
			if (listeGradnaechste == null)
			{
				throw new ArgumentNullException("listeGradnaechste");
			}

			// Beyond the depth limit the result is 0, and the out list stays empty.
			if (LoopDetected(ref calls)) return 0;

			// Liste mit potentiellen gradnächsten
			ArrayList listeAlle = new ArrayList();
			int anzAlle = 0;

			// alle Kinder der Personen aus vorfahrenListe suchen
			foreach (IQuotenPerson person in vorfahrenListe)
			{
				if (this.TheRelations is ArrayList)
				{
					foreach (FamilienRelation relation in (this.TheRelations as ArrayList))
					{
						if (relation.RelationType == ArtFamilienBeziehung.IsChildOF && relation.Person2.Handle == person.Handle && relation.Person1.IsValid())
						{
							listeAlle.Add(relation.Person1);
							if (relation.Person1.IsErbend(ErbBedingung.Pflichtteile) && relation.Person1.IsAusschlagung == false) anzAlle++;
						}
					}
				}
			}

			// schauen, op unter den Kindern überhaupt gradnächste gibt
			if (anzAlle > 0)
			{
				// ja
				foreach (IQuotenPerson p in listeAlle)
				{
					if (p.IsErbend(ErbBedingung.Pflichtteile) && p.IsAusschlagung == false)
					{
						listeGradnaechste.Add(p);
					}
				}
			}
			else if (listeAlle.Count > 0)
			{
				// nein: Enkel oder höher suchen
				return ErmittleGradnaechste(listeAlle, out listeGradnaechste, calls);
			}

			return listeGradnaechste.Count;
		}

		/// <summary>
		/// Initialisiert die Erbordnung der Personen und führt entsprechende Berechnungen durch
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void InitOrdnung()
		{
			// Level shared by the Erblasser and the spouse. Descendants get lower levels and
			// ancestors higher ones.
			const short ordLevel = 1;

			IQuotenPerson person = this.GetErblasser();
			// Only reports. The next line dereferences person, so a missing Erblasser throws.
			Trace.Assert(person != null, "Es existiert kein Erblasser");

			person.ErbOrdnung = ErbOrdnung.Erblasser;
			// Root of all descendant sort keys: "ce" for a male Erblasser, "be" otherwise. Each
			// descendant's key contains its parent's full key, so this root sits inside every
			// first-order key.
			person.SortEbenenInfo = person.Geschlecht == Geschlecht.IsMale ? "ce" : "be";
			person.Ebene = ordLevel;
			person.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Self;

			// Anzahl der Eltern einer Person ermitteln
			InitAnzEltern();

			// Familienbeziehungen nach Kindschaft sortieren
			IComparer comp = new CompareKinderBeziehung();
			((ArrayList)this.TheRelations).Sort(0, ((ArrayList)this.TheRelations).Count, comp);

			// Gatte 
			IQuotenPerson gatte = this.GetGatte(this.GetErblasser().Handle);
			// The relations were sorted above with CompareKinderBeziehung, and the cast requires
			// the relation collection to be an ArrayList. SetzeOrdnung assigns a person only while
			// it is still OrdnungNichtBestimmt, so the sort order, and the order of the calls
			// below, decide which path reaches a person first.
			if (gatte != null)
			{
				// Giving the spouse an order before any walk keeps it out of the descendant and
				// relative searches, which skip persons whose order is already set.
				gatte.ErbOrdnung = ErbOrdnung.Gatte;
				gatte.IsPflichtteilsBerechtigt = true;
				if (gatte.Geschlecht == Geschlecht.IsMale)
				{
					gatte.SortEbenenInfo = "cg";
				}
				else
				{
					gatte.SortEbenenInfo = "bg";
				}
				// The spouse shares the Erblasser's level. The sort key is "cg" for a male spouse
				// and "bg" otherwise.
				gatte.Ebene = ordLevel;
				gatte.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Gatte;
			}

			// Kind
			this.SetzeOrdnung(
				person,
				ErbOrdnung.Eins,
				ordLevel - 1,
				person,
				"k",
				BeziehungZuAnkerperson.Self);

			// Eltern
			person.ErbOrdnung = ErbOrdnung.Erblasser;
			// SetzeOrdnung sets its own p to the given order, so the walk over the children set
			// the Erblasser to Erste, and the line before restores it. The restored order also
			// keeps the Erblasser out of the siblings' walk. ordLevelE gives the level per
			// ancestor generation: parents 2, grandparents 3, great-grandparents 4, their parents
			// 5.
			int ordLevelE = 2;

			IQuotenPerson vevb, mevb, grossvater, grossmutter, urgrossvater, urgrossmutter, ururgrossvater, ururgrossmutter;
			this.GetParents(person.Handle, out vevb, out mevb);
			if (vevb != null)
			{
				// The father's key is "v", and descendants reached through him get the prefix "z".
				// Passing ordLevelE - 1 gives his other children level 1, the same as the
				// Erblasser.
				vevb.SortEbenenInfo = "v";
				vevb.Ebene = ordLevelE;

				// Only the spouse, the parents and the first-order descendants inside SetzeOrdnung
				// get the compulsory-share flag.
				vevb.IsPflichtteilsBerechtigt = true;
				vevb.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Vater;
				// Setze Erbordnung
				SetzeOrdnung(vevb, ErbOrdnung.Zwei, ordLevelE - 1, person, "z", BeziehungZuAnkerperson.Vater);

				// Großeltern väterlicherseits
				ordLevelE = 3;
				// The grandparents' descendants keep the prefix "z". vevb is passed as ohneP, so
				// the walk does not descend into the father again.
				this.GetParents(vevb.Handle, out grossvater, out grossmutter);
				if (grossvater != null)
				{
					grossvater.SortEbenenInfo = "vv";
					grossvater.Ebene = ordLevelE;
					grossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Grossvater;

					// Setze Erbordnung
					SetzeOrdnung(grossvater, ErbOrdnung.Drei, ordLevelE - 1, vevb, "z", BeziehungZuAnkerperson.Grossvater);
				}

				if (grossmutter != null)
				{
					grossmutter.SortEbenenInfo = "vm";
					grossmutter.Ebene = ordLevelE;
					grossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Grossmutter;

					// Setze Erbordnung
					SetzeOrdnung(grossmutter, ErbOrdnung.Drei, ordLevelE - 1, vevb, "z", BeziehungZuAnkerperson.Grossmutter);
				}

				// The grandfather's parents are handled after both grandparents have their order,
				// so his siblings are reached from him before the great-grandparents' walks run.
				if (grossvater != null)
				{
					// Jetzt muss die vierte ordnung ermittelt werden für die Eltern des Großvaters
					this.GetParents(grossvater.Handle, out urgrossvater, out urgrossmutter);
					ordLevelE = 4;
					if (urgrossvater != null)
					{
						urgrossvater.SortEbenenInfo = "vvv";
						urgrossvater.Ebene = ordLevelE;
						urgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						SetzeOrdnung(urgrossvater, ErbOrdnung.Vier, ordLevelE - 1, grossvater, "z", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossvater.Handle, out ururgrossvater, out ururgrossmutter);
						// The parents of a great-grandparent get level 5 and Fuenfte. Their
						// descendants start at level 4.
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "vvvv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(ururgrossvater, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossvater, "z", BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "vvvm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(ururgrossmutter, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossvater, "z", BeziehungZuAnkerperson.Voreltern);
						}
					}

					// Reset because the branch above may have raised ordLevelE to 5.
					ordLevelE = 4;
					if (urgrossmutter != null)
					{
						urgrossmutter.SortEbenenInfo = "vvm";
						urgrossmutter.Ebene = ordLevelE;
						urgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						SetzeOrdnung(urgrossmutter, ErbOrdnung.Vier, ordLevelE - 1, grossvater, "z", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossmutter.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "vvmv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(ururgrossvater, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossmutter, "z", BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "vvmm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(ururgrossmutter, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossmutter, "z", BeziehungZuAnkerperson.Voreltern);
						}
					}
				}

				if (grossmutter != null)
				{
					// Jetzt muss die vierte ordnung ermittelt werden für die Eltern der Großmutter
					this.GetParents(grossmutter.Handle, out urgrossvater, out urgrossmutter);
					ordLevelE = 4;
					if (urgrossvater != null)
					{
						urgrossvater.SortEbenenInfo = "vmv";
						urgrossvater.Ebene = ordLevelE;
						urgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						this.SetzeOrdnung(urgrossvater, ErbOrdnung.Vier, ordLevelE - 1, grossmutter, "z", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						this.GetParents(urgrossvater.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "vmvv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							this.SetzeOrdnung(ururgrossvater, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossvater, "z", BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "vmvm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							this.SetzeOrdnung(ururgrossmutter, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossvater, "z", BeziehungZuAnkerperson.Voreltern);
						}
					}

					// Reset because the great-grandfather branch may have left ordLevelE at 5.
					ordLevelE = 4;
					if (urgrossmutter != null)
					{
						urgrossmutter.SortEbenenInfo = "vmm";
						urgrossmutter.Ebene = ordLevelE;
						urgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						this.SetzeOrdnung(urgrossmutter, ErbOrdnung.Vier, ordLevelE - 1, grossmutter, "z", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossmutter.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "vmmv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							this.SetzeOrdnung(ururgrossvater, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossmutter, "z", BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "vmmm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							this.SetzeOrdnung(ururgrossmutter, ErbOrdnung.Fuenf, ordLevelE - 1, urgrossmutter, "z", BeziehungZuAnkerperson.Voreltern);
						}
					}
				}
			}

			// Mutter
			ordLevelE = 2;
			if (mevb != null)
			{
				// The mother's key is "m", and her descendants get the prefix "a". Full siblings
				// were already given Zweite through the father, so only children not reached from
				// him, such as her children from another partner, are assigned here.
				mevb.SortEbenenInfo = "m";
				mevb.Ebene = ordLevelE;
				mevb.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Mutter;
				// Setze Erbordnung
				this.SetzeOrdnung(
					mevb,
					ErbOrdnung.Zwei,
					ordLevelE - 1,
					person,
					"a",
					BeziehungZuAnkerperson.Mutter);

				// The flag is set after the walk here. SetzeOrdnung does not read p's flag, so
				// this order has no effect on the result.
				mevb.IsPflichtteilsBerechtigt = true;
				mevb.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Mutter;

				// Großeltern mütterlicherseits
				this.GetParents(mevb.Handle, out grossvater, out grossmutter);
				ordLevelE = 3;
				if (grossvater != null)
				{
					grossvater.SortEbenenInfo = "mv";
					grossvater.Ebene = ordLevelE;
					grossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Grossvater;

					// Setze Erbordnung
					SetzeOrdnung(
						grossvater,
						ErbOrdnung.Drei,
						ordLevelE - 1,
						mevb,
						"a",
						BeziehungZuAnkerperson.Vater);
				}

				if (grossmutter != null)
				{
					grossmutter.SortEbenenInfo = "mm";
					grossmutter.Ebene = ordLevelE;
					grossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Grossmutter;

					// Setze Erbordnung
					SetzeOrdnung(grossmutter, ErbOrdnung.Drei, ordLevelE - 1, mevb, "a", BeziehungZuAnkerperson.Mutter);
				}


				if (grossvater != null)
				{
					// Jetzt muss die vierte ordnung ermittelt werden für die Eltern des Großvaters
					GetParents(grossvater.Handle, out urgrossvater, out urgrossmutter);
					// Great-grandparents on the maternal grandfather's side, at level 4.
					ordLevelE = 4;
					if (urgrossvater != null)
					{
						urgrossvater.SortEbenenInfo = "mvv";
						urgrossvater.Ebene = ordLevelE;
						urgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						SetzeOrdnung(urgrossvater, ErbOrdnung.Vier, ordLevelE - 1, grossvater, "a", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossvater.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "mvvv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossvater,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossvater,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "mvvm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossmutter,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossvater,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}
					}

					// Reset because the great-grandfather branch may have left ordLevelE at 5.
					ordLevelE = 4;
					if (urgrossmutter != null)
					{
						urgrossmutter.SortEbenenInfo = "mvm";
						urgrossmutter.Ebene = ordLevelE;
						urgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						SetzeOrdnung(urgrossmutter, ErbOrdnung.Vier, ordLevelE - 1, grossvater, "a", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossmutter.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "mvmv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossvater,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossmutter,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "mvmm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossmutter,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossmutter,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}
					}
				}
				// Reset because the grandfather's branch may have left ordLevelE at 5. The
				// grandmother's ancestors use levels 4 and 5 as on the father's side.
				ordLevelE = 4;
				if (grossmutter != null)
				{
					// Jetzt muss die vierte ordnung ermittelt werden für die Eltern der Großmutter
					this.GetParents(grossmutter.Handle, out urgrossvater, out urgrossmutter);
					if (urgrossvater != null)
					{
						urgrossvater.SortEbenenInfo = "mmv";
						urgrossvater.Ebene = ordLevelE;
						urgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						SetzeOrdnung(urgrossvater, ErbOrdnung.Vier, ordLevelE - 1, grossmutter, "a", BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossvater.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "mmvv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossvater,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossvater,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "mmvm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossmutter,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossvater,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}
					}

					// Reset because the preceding branch may have left ordLevelE at 5.
					ordLevelE = 4;
					if (urgrossmutter != null)
					{
						urgrossmutter.SortEbenenInfo = "mmm";
						urgrossmutter.Ebene = ordLevelE;
						urgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

						// Setze Erbordnung
						this.SetzeOrdnung(
							urgrossmutter,
							ErbOrdnung.Vier,
							ordLevelE - 1,
							grossmutter,
							"a",
							BeziehungZuAnkerperson.Voreltern);

						// Jetzt muss die 5te Ordnung ermittelt werden
						GetParents(urgrossmutter.Handle, out ururgrossvater, out ururgrossmutter);
						ordLevelE = 5;
						if (ururgrossvater != null)
						{
							ururgrossvater.SortEbenenInfo = "mmmv";
							ururgrossvater.Ebene = ordLevelE;
							ururgrossvater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;
							SetzeOrdnung(
								ururgrossvater,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossmutter,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}

						if (ururgrossmutter != null)
						{
							ururgrossmutter.SortEbenenInfo = "mmmm";
							ururgrossmutter.Ebene = ordLevelE;
							ururgrossmutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Voreltern;

							SetzeOrdnung(
								ururgrossmutter,
								ErbOrdnung.Fuenf,
								ordLevelE - 1,
								urgrossmutter,
								"a",
								BeziehungZuAnkerperson.Voreltern);
						}
					}
				}
			}
		}

		/// <summary>
		/// Initialisiert die Beziehungen und Abstammung von Stiefverwandten
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void InitStiefVerwandte()
		{
			// Runs after InitOrdnung. Any person still OrdnungNichtBestimmt was not reached by the
			// blood-line walks, and the tests below rely on that.
			IQuotenPerson vater, mutter;
			// Gatte des Erblassers
			IQuotenPerson gatte = this.GetGatte(this.Erblasser.HandlePerson);

			if (gatte != null)
			{
				// nicht mit dem Erblasser verwandte Kinder des Gatten sind Stiefkinder
				ArrayList arrGatteKinder = new ArrayList();
				// Common children already carry Erste, so only the spouse's children without an
				// order become stepchildren. Their own lines are then labelled by
				// InitStiefAbkoemmlinge.
				this.GetChildren(gatte.Handle, out arrGatteKinder, ErbBedingung.KeineBedingung);
				foreach (IQuotenPerson person in arrGatteKinder)
				{
					if (person.ErbOrdnung == ErbOrdnung.Keine)
					{
						person.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Stiefkind;
						this.InitStiefAbkoemmlinge(person);
					}
				}
			}

			// Gatten von Kindern und Stiefabkömmlingen
			foreach (IQuotenPerson person in TheCollection)
			{
				// Only persons outside all orders are checked. Such a person becomes Schwiegerkind
				// when the spouse is a first-order person labelled Kind, or
				// EhegatteEinesStiefabkömmlings when the spouse's internal relationship is
				// Stiefabkömmling.
				if (person.ErbOrdnung == ErbOrdnung.Keine)
				{
					IQuotenPerson partnerVonPerson = this.GetGatte(person.Handle);
					if (partnerVonPerson != null)
					{
						if (partnerVonPerson.ErbOrdnung == ErbOrdnung.Eins && partnerVonPerson.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Kind)
						{
							// Person ist Ehegatte eines Kindes des Erblassers
							person.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Schwiegerkind;
						}

						else if (partnerVonPerson.BeziehungSteuerklasse.BeziehungIntern == BeziehungZuAnkerpersonIntern.BzgIntKind)
						{
							// der Gatte ist Stiefabkömmling 
							person.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Schwiegerkind;
						}
					}
				}
			}

			// nicht verwandte Eltern des Gatten sind Schwiegereltern
			if (gatte != null)
			{
				this.GetParents(gatte.Handle, out vater, out mutter);
				// Only parents of the spouse still labelled NichtVerwandt are relabelled, so a
				// parent who is also a relative keeps the label given earlier.
				if (vater != null && vater.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.None)
				{
					vater.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Schwiegervatermutter;
				}
				if (mutter != null && mutter.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.None)
				{
					mutter.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Schwiegervatermutter;
				}
			}

			this.GetParents(Erblasser.HandlePerson, out vater, out mutter);

			// Siblings are all children of the father plus all children of the mother. Full
			// siblings appear twice, which only repeats the same labelling.
			if (vater != null || mutter != null)
			{
				// Geschwister des Erblassers
				ArrayList aGeschwister = new ArrayList();
				if (vater != null)
				{
					this.GetChildren(vater.Handle, out aGeschwister, ErbBedingung.KeineBedingung);
				}
				if (mutter != null)
				{
					ArrayList aMutter = new ArrayList();
					this.GetChildren(mutter.Handle, out aMutter, ErbBedingung.KeineBedingung);
					foreach (IQuotenPerson person in aMutter)
					{
						aGeschwister.Add(person);
					}
				}
				// nicht verwandte Kinder der Gatten der Geschwister setzen
				foreach (IQuotenPerson person in aGeschwister)
				{
					// The Erblasser is among the parents' children and is recognised by its
					// Erblasser relation.
					if (person.BeziehungSteuerklasse.BeziehungExtern != BeziehungZuAnkerperson.Self)
					{
						IQuotenPerson gatte2 = this.GetGatte(person.Handle);
						if (gatte2 != null)
						{
							ArrayList stiefKinder = new ArrayList();
							this.GetChildren(gatte2.Handle, out stiefKinder, ErbBedingung.KeineBedingung);
							foreach (IQuotenPerson personStief in stiefKinder)
							{
								// Among the children of a sibling's spouse, only those without an
								// order are labelled. The sibling's own children already carry the
								// second order.
								if (personStief.ErbOrdnung == ErbOrdnung.Keine)
								{
									personStief.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.Sonstige;
								}
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Initialisiert alle Abkömmlinge eines Stiefabkömmlings/Stiefverwandten
		/// </summary>
		/// <param name="pStief">Stiefabkömmling/Stiefverwandter</param>
		private void InitStiefAbkoemmlinge(IQuotenPerson pStief)
		{
			// A null argument does nothing.
			if (pStief != null)
			{
				ArrayList arrKinder = new ArrayList();
				this.GetChildren(pStief.Handle, out arrKinder, ErbBedingung.KeineBedingung);
				foreach (IQuotenPerson personKind in arrKinder)
				{
					// Recorded before the label below is overwritten. The walk continues only from
					// children that had no known relationship, so it stops at persons already
					// labelled and does not loop on persons it has already visited.
					bool bInit =
						personKind.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.None ||
						personKind.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Undefined;
					// Trace: a living stepchild makes its child Enkel, and that Enkel makes the
					// next generation Enkel too. A deceased stepchild makes its child
					// EnkelMitVorverstorbenemElternteil, and since that label is neither Stiefkind
					// nor Enkel, every later generation gets it as well.
					if (pStief.IsLebend)
					{
						if (pStief.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Stiefkind || pStief.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.KindVonLebendKind)
						{
							personKind.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.KindVonLebendKind;
						}
						else
						{
							personKind.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.KindVonVerstorbKind;
						}
					}
					else
					{
						// Stiefabkömmling verstorben
						personKind.BeziehungSteuerklasse.BeziehungExtern = BeziehungZuAnkerperson.KindVonVerstorbKind;
					}

					if (bInit) this.InitStiefAbkoemmlinge(personKind);
				}
			}
		}

		/// <summary>
		/// Initialisiert die Anzahl der Eltern der Personen
		/// </summary>
		private void InitAnzEltern()
		{
			foreach (IQuotenPerson person in TheCollection)
			{
				// Reset before counting, so repeated InitQuoten runs do not add up.
				person.AnzElternteile = 0;
			}
			// Anzahl der Eltern über Beziehungen ermitteln
			foreach (FamilienRelation relation in TheRelations)
			{
				if (relation.RelationType == ArtFamilienBeziehung.IsChildOF)
				{
					// Each IsChildOF relation adds one parent to its child, Person1. Two recorded
					// parents give 2.
					relation.Person1.AnzElternteile += 1;
				}
			}
		}

		/// <summary>
		/// setzt die Erbordnung einer Person und rekursiv die ihrer Abkömmlinge
		/// </summary>
		/// <param name="p">zu setzende Person</param>
		/// <param name="ordnung">ErbOrdnung</param>
		/// <param name="ordLevel">OrderLevel des Vorgänger</param>
		/// <param name="ohneP">darf nur dazu dienen, zirkuläre Erbbeziehungen aufzulösen</param>
		/// <param name="strPos">SortEbenenstring für die Vorgangsperson</param>
		/// <param name="beziehungDesVorgaengers">Beziehung des Vorgängers</param>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "beziehungDesVorgaengers")]
		private void SetzeOrdnung(IQuotenPerson p, ErbOrdnung ordnung, int ordLevel, IQuotenPerson ohneP, string strPos, BeziehungZuAnkerperson beziehungDesVorgaengers)
		{
			// A missing ancestor ends the walk for that branch.
			if (p == null) return;

			// p itself also gets the order. This is why InitOrdnung restores the Erblasser's order
			// after the walk over the children.
			p.ErbOrdnung = ordnung;

			int counter = 0;
			foreach (FamilienRelation relation in TheRelations)
			{
				// A relation qualifies when Person1 is a child of p, still has no order, is not p
				// itself and is not ohneP. Because of the order test, the first walk to reach a
				// person wins, and descent through cyclic relations ends.
				if (
					relation.RelationType == ArtFamilienBeziehung.IsChildOF &&
					relation.Person1.ErbOrdnung == ErbOrdnung.Keine &&
					relation.Person2 != null &&
					relation.Person2.Handle == p.Handle &&
					relation.Person1.Handle != p.Handle &&
					relation.Person1.Handle != ohneP.Handle)
				{
					relation.Person1.ErbOrdnung = ordnung;
					// The key is built in two steps: strPos plus the parent's full key, then the
					// parent digit, "_", the eight-digit birth date and NameVornameGeburtsdatum. A
					// child of a male Erblasser starts with "kce", and a grandchild starts with
					// "k" followed by that child's whole key.
					relation.Person1.SortEbenenInfo = strPos + p.SortEbenenInfo;
					// The caller already subtracted one, so children of the Erblasser get 0,
					// grandchildren -1 and the Erblasser's siblings 1.
					relation.Person1.Ebene = ordLevel;

					// Every first-order descendant is flagged, at any depth.
					if (ordnung == ErbOrdnung.Eins) relation.Person1.IsPflichtteilsBerechtigt = true;

					StringBuilder sbIndex = new StringBuilder(200);
					sbIndex.Append(relation.Person1.SortEbenenInfo);
					// Kennziffer, ob die Eltern unter den Vorfahren des Erblassers sind
					string oZifferElternsuche = "0";
					// The digit stays "0" when no parent is recorded. Otherwise it is "3" when
					// both parents are in arrVorfahren, "4" when only the father is, and "1" in
					// every other case, including when only the mother is.
					if (relation.Person1.AnzElternteile > 0)
					{
						IQuotenPerson vater = null, mutter = null;
						bool istVaterInVorfahren = false, istMutterInVorfahren = false;
						// The cast requires the relation field's concrete type. The parents are
						// read from this new collection rather than from theRelations directly.
						FamilienRelationenCollection frc = new FamilienRelationenCollection((FamilienRelationenCollection)this.theRelations);
						frc.GetParents(relation.Person1.Handle, out vater, out mutter);
						if (vater != null && this.arrVorfahren.Contains(vater))
						{
							istVaterInVorfahren = true;
						}
						if (mutter != null && this.arrVorfahren.Contains(mutter))
						{
							istMutterInVorfahren = true;
						}
						if (istVaterInVorfahren & istMutterInVorfahren)
						{
							// beide Eltern unter den Vorfahren
							oZifferElternsuche = "3";
						}
						else
						{
							if (istVaterInVorfahren)
							{
								oZifferElternsuche = "4";

							}
							else
							{
								oZifferElternsuche = "1";
							}
						}
					}

					sbIndex.Append(oZifferElternsuche);
					sbIndex.Append("_");
					// yyyyMMdd sorts as text in date order, so siblings with the same parent key
					// and digit sort by birth date.
					sbIndex.Append(relation.Person1.Geburtsdatum.ToString("yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture));
					sbIndex.Append(relation.Person1.NameVornameGeburtsdatum);
					relation.Person1.SortEbenenInfo = sbIndex.ToString();
					counter++;

					// The child's tax relationship is derived from the parent's relationship.
					BeziehungZuAnkerperson beziehungDesAbkoemmling = BeziehungSteuerklasse.GetBeziehungArtDesAbkoemmling(p.BeziehungSteuerklasse.BeziehungExtern);

					// Abkömmling eines verstorbenen Elternteils in der 1. Ordnung
					if (relation.Person2.IsLebend == false &&
						ordnung == ErbOrdnung.Eins &&
						ordLevel < 0)
					{
						// Applies only in the first order and below the children's level (ordLevel
						// < 0). There, a Kind, Stiefkind or Enkel label under a deceased parent
						// becomes EnkelMitVorverstorbenemElternteil, as for the child of a
						// deceased son.
						if (beziehungDesAbkoemmling == BeziehungZuAnkerperson.Kind || beziehungDesAbkoemmling == BeziehungZuAnkerperson.Stiefkind || beziehungDesAbkoemmling == BeziehungZuAnkerperson.KindVonLebendKind)
						{
							beziehungDesAbkoemmling = BeziehungZuAnkerperson.KindVonVerstorbKind;
						}
					}

					// The recursion continues with the same ordnung, strPos and ohneP, one level
					// lower.
					relation.Person1.BeziehungSteuerklasse.BeziehungExtern = beziehungDesAbkoemmling;

					//Kind durchsuchen
					this.SetzeOrdnung(relation.Person1, ordnung, ordLevel - 1, ohneP, strPos, beziehungDesAbkoemmling);
				}
			}
		}

		/// <summary>
		/// Existieren Ausschlagungen
		/// </summary>
		/// <param name="mitGatteOk">wenn true, dann wird auch die Ausschlagung des Gatten berücksichtigt
		/// </param>
		/// <param name="mitAusschlagungPflichtteilsBerechtigter">Existiert hierbei auch eine Ausschlagung eines Pflichtteilsberechtigten</param>
		/// <returns>true wenn
		/// - Eine Person ausgeschlagen hat UND
		/// - Diese Person noch lebt UND
		/// - Falls mitGatteOk=false, dies nicht für den Gatte geschen hat
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
		public bool ExistsAusschlagung(bool mitGatteOk, ref bool mitAusschlagungPflichtteilsBerechtigter)
		{
			// Only living persons who declined count. The spouse is ignored unless mitGatteOk is
			// true.
			bool erg = false;
			// Cleared first, so a value passed in by the caller never carries over.
			mitAusschlagungPflichtteilsBerechtigter = false;
			foreach (IQuotenPerson p in TheCollection)
			{
				if (p.IsAusschlagung && p.IsLebend)
				{
					if (mitGatteOk || p.ErbOrdnung != ErbOrdnung.Gatte)
					{
						erg = true;
						// First-order persons and the parents count as compulsory-share holders
						// for this flag. Any one match sets it, whatever the loop order.
						if (p.ErbOrdnung == ErbOrdnung.Eins || p.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Vater || p.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Mutter)
						{
							mitAusschlagungPflichtteilsBerechtigter = true;
						}
					}
				}
			}
			return erg;
		}

		/// <summary>
		/// Existieren Erbverzichte
		/// </summary>
		/// <returns>true wenn
		/// - eine lebende Person einen Erbverzicht erklärt hat
		/// </returns>
		public bool ExistsVerzicht()
		{
			foreach (IQuotenPerson p in TheCollection)
			{
				// Stops at the first living person with any kind of renunciation.
				if (
					p.ArtErbverzicht != ArtErbverzicht.KeinVerzicht &&
					p.IsLebend)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// holt die Ordnung der Person mit dem 
		/// übergebenen Index. 
		/// </summary>
		/// <param name="ID">Index der zu suchenden Person</param>
		/// <returns></returns>
		public ErbOrdnung GetOrdnungVon(int ID)
		{
			// GetPerson's result is dereferenced directly. ErbOrdnung is meaningful only after
			// InitQuoten.
			return GetPerson(ID).ErbOrdnung;
		}


		/// <summary>
		/// liefert immer true
		/// </summary>
		/// <returns></returns>
		public bool IsPlanszenario()
		{
			return "1" == "1" ? true : false;
		}

		/// <summary>
		/// der Header, rechtsbündig in der Quotenberechnung
		/// </summary>
		/// <returns></returns>
		public string HeaderText()
		{
			return "header" + "\n" + "header";
		}

		/// <summary>
		/// der Mandantpfad wird als string.Empty zurückgeliefert
		/// </summary>
		/// <returns></returns>
		public string GetMandantPfad()
		{
			return string.Empty;
		}

		/// <summary>
		/// ermittelt die Anzahl der Personen auf der Ebene, auf der sie die meisten
		/// Nachbarn hat. Wird für die Breite der Ausgabe gebraucht.
		/// </summary>
		/// <returns></returns>
		public int MaxPersPerLevel()
		{
			// Twenty counters, one per level.
			int[] levelCount = new int[20];
			int maxLevelCount = 0;

			foreach (IQuotenPerson p in TheCollection)
			{
				// The slot index is Ebene + 6, so levels -6 to 13 are counted. A person at level
				// -2 lands in slot 4, and levels outside that range are ignored.
				int pLevel = p.Ebene + 6;
				if (pLevel >= 0 && pLevel < 20)
				{
					levelCount[pLevel]++;
				}
			}

			for (int i = 0; i < 20; i++)
			{
				if (levelCount[i] > maxLevelCount)
				{
					// The largest count wins. An empty collection gives 0.
					maxLevelCount = levelCount[i];
				}
			}

			return maxLevelCount;
		}

		/// <summary>
		/// gibt die Summe aller gewillkürten Erbquoten zurück
		/// </summary>
		public Bruch SummeGewillkuerteQuote()
		{
			Bruch q = new Bruch(0);

			foreach (IQuotenPerson person in TheCollection)
			{
				// Living persons only. Persons without a testamentary quota, where the value is
				// null, are skipped.
				if (person.IsLebend && person.GewillkuerteQuote != null)
				{
					q = q.Add(person.GewillkuerteQuote);
				}
			}
			return q;
		}

		/// <summary>
		/// gibt die Summe aller Erbquoten zurück
		/// </summary>
		public Bruch SummeErbquoten()
		{
			Bruch q = new Bruch(0);

			foreach (IQuotenPerson person in TheCollection)
			{
				if (person.IsLebend)
				{
					// Living persons only. GesetzlicheQuote is added without a null check;
					// InitQuoten sets it to 0 for everyone. Two living children with 1/2 each sum
					// to 1.
					q = q.Add(person.GesetzlicheQuote);
				}
			}
			return q;
		}

		/// <summary>
		/// liefert eine leere Erwerberliste
		/// </summary>
		/// <returns></returns>
		public static string ErmittleErwerberListe()
		{
			// Static, so no instance data is read.
			return string.Empty;
		}

		/// <summary>
		/// Löschen von Erwerben nach Ausschlagung wird nicht unterstützt.
		/// </summary>
		/// <param name="p">der zu löschende (bereits ausgeschlagene) Erwerber </param>
		/// <returns>immer false</returns>
		public bool LoeschenErwerbeNachAusschlagung(IQuotenPerson p)
		{
			return false;
		}

		/// <summary>
		/// Löschen von Erwerben bei Vorverstorbenen wird nicht unterstützt.
		/// </summary>
		/// <param name="p"></param>
		/// <returns>immer false</returns>
		[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
		public bool LoeschenErwerbeNachVorverstorben(IQuotenPerson p)
		{
			return false;
		}

		/// <summary>
		/// gibt die Anzahl der notwendigen Ebenen zurück;
		/// wechselt bei jedem Aufruf zwischen 4 und 3
		/// </summary>
		/// <returns>Anzahl der notwendigen Ebenen</returns>
		public int AnzahlEbenen()
		{
			// The answer comes only from the toggle field and does not depend on the persons.
			if (naechsteAnzahlIstVier)
			{
				naechsteAnzahlIstVier = false;
				return 4;
			}
			else
			{
				naechsteAnzahlIstVier = true;
				return 3;
			}
		}

		/// <summary>
		/// Gets the meldungen hash.
		/// </summary>
		/// <value>The meldungen hash.</value>
		public Hashtable MeldungenHash { get; private set; }

		/// <summary>
		/// Gets or sets the erbverteilungsverfahren.
		/// </summary>
		/// <value>The erbverteilungsverfahren.</value>
		public Erbverteilungsverfahren Erbverteilungsverfahren { get; set; }
	}
}
