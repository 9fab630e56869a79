/*
 * Loads, saves and deletes encumbrances on the Erblasser asset record of a planning case and
 * attaches the name of the entitled person to each. Every public method resolves the record id
 * from client and case, with -1 for process and person, keeps it in IdVermoegen and passes it to
 * the encumbrance data manager. For display reads, an id-to-name dictionary headed by a -1 entry
 * is built first, and each row's entitled id is looked up in it. Deleting skips unsaved rows, then
 * removes the dispositions that refer to the item before the item itself. The assignment listing
 * reads without names and copies both capital values into its wrappers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFLasten;

using Torderel.DORVAFEN.EFLasten;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.EFLasten
{
    [Service(typeof(IEFLastenDataHandler))]
	public class EFLastenDataHandler : WorkItem, IEFLastenDataHandler, IEFDataManager, IEFGegenstandBereitsteller
	{
		#region member variables
		private readonly IERXDataManager dataManager;
		private readonly IERXDataManagerLasten dataManagerLasten;
		/// <summary>
		/// Source of person names, used only by FillPersonenListe, which initialises it for the
		/// context before reading.
		/// </summary>
		private readonly IPersonenDatenHandler personenDatenHandler;
		/// <summary>
		/// Asset record id, overwritten by every public method before it is used.
		/// </summary>
		private int IdVermoegen { get; set; }

		#endregion

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="dataManager"></param>
		/// <param name="dataManagerLasten"></param>
		/// <param name="personenDatenHandler"></param>
		[InjectionConstructor]
		public EFLastenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerLasten dataManagerLasten, [ServiceDependency] IPersonenDatenHandler personenDatenHandler)
		{
			this.dataManager = dataManager;
			this.dataManagerLasten = dataManagerLasten;
			this.personenDatenHandler = personenDatenHandler;
		} // end of constructor

		/// <summary>
		/// It is used to fill the data in the grid from the list.
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="lesezweck"></param>
		/// <returns></returns>
		public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
			BindingList<object> Gegenstandsliste = new BindingList<object>();

			// Liste der Personen
			Dictionary<int, string> personenListe = new Dictionary<int, string>();
			// wir nicht fuer "CopyPaste" benoetigt, hier gibt uns das Modul "Lasten" die Listen von den Personen
			if (lesezweck == Lesezweck.FuerOberflaeche)
			{
				personenListe = FillPersonenListe(startContext);
			}

			IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
			IList<ILasten> lasten = dataManagerLasten.ReadLasten(startContext.IdMandantIntern, IdVermoegen);

			if (lasten.Count == 0)
			{
				Gegenstandsliste.Add(this.LeererGegenstand());
			}
			else
			{
				foreach (ILasten last in lasten)
				{
					EFLastenDaten gegenstand = new EFLastenDaten
					{
						IdRecSet = last.IdRecSet,
						IdGegenstand = last.IdGgst,
						Bezeichnung = last.Bezeich,
						KapitalwertSw = Math.Round(last.StWert, 0, MidpointRounding.ToEven),
						KapitalwertVw = Math.Round(last.VKWert, 0, MidpointRounding.ToEven),
						Beschreibung = last.Notiz,
						DatAenderung = last.DatAenderung.DBDate2DateTime()
					};

					// A stored -2 becomes -1, the no-selection entry of the person dictionary; for
					// example, -2 gives IdBerechtigter -1 and the name "<keine Angabe>". Any other
					// value is taken as it stands, and null becomes 0.
					if (last.IdBelast == -2 && last.IdBelast != null)
					{
						gegenstand.IdBerechtigter = -1;
					}
					else
					{
						gegenstand.IdBerechtigter = last.IdBelast.GetValueOrDefault(); // wird eher selten gebraucht, denn der UI sorgt dafuer, dass der Wert im Grid initial gefuellt wird
					}
					// A missing annual value stays null instead of becoming 0, while a stored
					// 1500.5 becomes 1500 by half-to-even rounding.
					if (last.Jahreswert != null)
						gegenstand.JahreswertSw = Math.Round(last.Jahreswert ?? 0, 0, MidpointRounding.ToEven);
					else
						gegenstand.JahreswertSw = null;

					// die verbundene Person aus der Personenliste
					if (personenListe.Count > 0)
					{
						gegenstand.Berechtigter = PersonName(gegenstand.IdBerechtigter, personenListe);
					}
					Gegenstandsliste.Add(gegenstand);
				}
			}
			return Gegenstandsliste;
		}

		/// <summary>
		/// It is used to fill the new row in the grid.
		/// </summary>
		/// <returns></returns>
		public EFLastenDaten LeererGegenstand()
		{
			EFLastenDaten gegenstand = new EFLastenDaten();
			return gegenstand;
		}

		/// <summary>
		/// It is used return the Name with respect to idPerson from personenliste
		/// </summary>
		/// <param name="idPerson"></param>
		/// <param name="personenListe"></param>
		/// <returns></returns>
		private static string PersonName(int idPerson, Dictionary<int, string> personenListe)
		{
			// Finds the name by scanning every pair. An id that is not in the dictionary yields an
			// empty string; for example, 0 from a null stored value does so when no person has id
			// 0.
			Guard.ArgumentNotNull(personenListe, "personenListe");
			foreach (KeyValuePair<int, string> personListe1 in personenListe)
			{
				if (personListe1.Key == idPerson)
				{
					return personListe1.Value;
				}
			}
			return string.Empty;
		}//end of method PersonName

		/// <summary>
		/// It is used to fill the list of persons.
		/// </summary>
		/// <param name="startContext"></param>
		/// <returns></returns>
		public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// The person handler is initialised with the context's data path, client and case
			// before names are read. The last argument, -1, is passed as it stands.
			personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);
			// The -1 entry comes first, so rows without an entitled person resolve to "<keine
			// Angabe>".
			Dictionary<int, string> personenListe = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
			Dictionary<int, string> personenListe1 = personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);

			foreach (KeyValuePair<int, string> person in personenListe1)
			{
				// Dictionary.Add throws ArgumentException on a duplicate key, so a -1 id returned
				// by the person handler would make this method fail.
				personenListe.Add(person.Key, person.Value);
			}
			return personenListe;
		}

		/// <summary>
		/// To delete the data from DB depending on the IdRecSet/IdGgst.
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="gegenstand"></param>
		public void DeleteGegenstand(WorkContextKeys startContext, EFLastenDaten gegenstand)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			Guard.ArgumentNotNull(gegenstand, "gegenstand");
			try
			{
				// neuer leerer Gegenstand oder Gegenstand bereits gelöscht, muss nicht mehr gelöscht werden
				if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
					return;
				this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
				IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
				// die Verfuegung loeschen, die vorher auf diesen Gegenstand referenziert haben
				this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall,
					IdVermoegen, gegenstand.IdGegenstand,
					195);
				// The encumbrance is deleted only after the dispositions referring to it. The
				// value 195 above is passed as it stands, and an exception from either call
				// reaches the caller unchanged.
				dataManagerLasten.DeleteLasten(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// It is used to write data to DB
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="gegenstand"></param>
		/// <returns></returns>
		public EFLastenDaten WriteGegenstand(WorkContextKeys startContext, EFLastenDaten gegenstand)
		{
			{
				Guard.ArgumentNotNull(startContext, "startContext");
				try
				{
					this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
					IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

					// Returns the object given back by the data manager, not the one passed in.
					EFLastenDaten ausgabeGegenstand = dataManagerLasten.WriteLasten(gegenstand, startContext.IdMandantIntern, IdVermoegen);
					return ausgabeGegenstand;
				}
				catch (Exception)
				{
					throw;
				}
			}

		}//end of method WriteGegenstand

		/// <summary>
		///  Die Daten des Gegenstands kopieren
		///  NOTE: wir kopieren alle durch Copy'n'Paste ueberschreibbaren Daten
		/// </summary>
		/// <param name="workContext"></param>
		/// <returns></returns>
		public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
		{
			Guard.ArgumentNotNull(workContext, "workContext");
			List<GegenstandMitVerfuegungInfo> results = new List<GegenstandMitVerfuegungInfo>();

			// we are using read-only and so we are ignoring the return parameter because we are not copying here
			foreach (EFLastenDaten gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
			{
				// The copy read skips the name lookup, so rows carry no entitled name. Missing
				// capital values count as 0; for example, a null KapitalwertVw gives Verkehrswert
				// 0. Every row is wrapped, the blank one included.
				GegenstandMitVerfuegungInfo info = new GegenstandMitVerfuegungInfo
				{
					Verkehrswert = gegenstand.KapitalwertVw ?? 0,
					Steuerwert = gegenstand.KapitalwertSw ?? 0,
					Gegenstand = gegenstand
				};
				results.Add(info);
			}
			return results;
		}
	}////end of class EFLastenDataHandler
}
