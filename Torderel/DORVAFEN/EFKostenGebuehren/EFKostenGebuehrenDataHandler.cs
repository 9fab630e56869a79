/*
 * Loads, saves and deletes cost and fee entries on the asset record of one person in a planning
 * case, with owner type Erwerber. Every public method first resolves that record's id from the
 * context's client, case, process and person, and stores it in IdVermoegen. It then passes that id
 * and the client id to the cost and fee data manager. Reading maps each stored row to a grid
 * object with values rounded to whole units, and yields one blank row when nothing is stored. The
 * copy listing reuses the read path, so it returns the same rows, the blank row included.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.EFKostenGebuehren
{
    [Service(typeof(IEFKostenGebuehrenDataHandler))]
	public class EFKostenGebuehrenDataHandler : WorkItem, IEFKostenGebuehrenDataHandler, IEFDataManager, IEFFillVorgangErwerberEinzelerfassungenBereitsteller
	{
		#region member variables
		private readonly IERXDataManager dataManager;
		private readonly IERXDataManagerKostenGebuehren dataManagerKostenGebuehren;
		/// <summary>
		/// Asset record id shared by all methods. Each public method overwrites it before use, so
		/// it only holds the record of the most recent call's context.
		/// </summary>
		private int IdVermoegen { get; set; }
		#endregion

		#region constructor, init context
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="dataManager"></param>
		/// <param name="dataManagerKostenGebuehren"></param>
		[InjectionConstructor, SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public EFKostenGebuehrenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerKostenGebuehren dataManagerKostenGebuehren)
		{
			this.dataManager = dataManager;
			this.dataManagerKostenGebuehren = dataManagerKostenGebuehren;
		} // end of constructor
		#endregion

		/// <summary>
		/// It is used to fill the data in the grid from the list.
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="lesezweck"></param>
		/// <returns></returns>
		public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Initialises the connection for the context's data path before the lookup and the
			// read. The fixed arguments are passed as they stand.
			this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

			BindingList<object> Gegenstandsliste = new BindingList<object>();

			// The land and forestry and encumbrance handlers pass -1 for process and person. Here
			// the context's process and person ids are passed, so the record found belongs to this
			// person.
			IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
			IList<ISchKostGeb> kostenGebuehren = dataManagerKostenGebuehren.ReadKostenGebuehren(startContext.IdMandantIntern, IdVermoegen);

			if (kostenGebuehren.Count == 0)
			{
				// With no stored entries the grid still gets one blank row to type into, so the
				// returned list is never empty.
				Gegenstandsliste.Add(this.LeererGegenstand());
			}
			else
			{
				foreach (ISchKostGeb kostenGebuehr in kostenGebuehren)
				{
					// Values are rounded to whole units with banker's rounding, so 1234.5 gives
					// 1234 and 1235.5 gives 1236. A null IsStbKosten counts as 1, so the flag is
					// true unless a number other than 1 is stored.
					EFKostenGebuehrenDaten gegenstand = new EFKostenGebuehrenDaten
					{
						IdRecSet = kostenGebuehr.IdRecSet,
						IdGegenstand = kostenGebuehr.IdGgst,
						Bezeichnung = kostenGebuehr.Bezeich,
						Steuerwert = Math.Round(kostenGebuehr.StWert, 0, MidpointRounding.ToEven),
						Verkehrswert = Math.Round(kostenGebuehr.VKWert, 0, MidpointRounding.ToEven),
						IsSteuerberatungskosten = kostenGebuehr.IsStbKosten.GetValueOrDefault(1) == 1,
						DatAenderung = kostenGebuehr.DatAenderung.DBDate2DateTime()
					};
					Gegenstandsliste.Add(gegenstand);
				}
			}

			return Gegenstandsliste;
		}

		/// <summary>
		/// It is used to fill new row in the grid.
		/// </summary>
		/// <returns></returns>
		public EFKostenGebuehrenDaten LeererGegenstand()
		{
			EFKostenGebuehrenDaten gegenstand = new EFKostenGebuehrenDaten();
			return gegenstand;
		}

		/// <summary>
		/// To write/update data in the DB.
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="gegenstand"></param>
		/// <returns></returns>
		public EFKostenGebuehrenDaten WriteGegenstand(WorkContextKeys startContext, EFKostenGebuehrenDaten gegenstand)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			try
			{
				this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
				IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

				// The caller gets the object returned by the data manager, not the one passed in.
				EFKostenGebuehrenDaten ausgabeGegenstand = dataManagerKostenGebuehren.WriteKostenGebuehren(gegenstand, startContext.IdMandantIntern, IdVermoegen);
				return ausgabeGegenstand;
			}
			catch (Exception)
			{
				throw;
			}
		}//end of method WriteGegenstand

		/// <summary>
		///  To delete/remove data in the DB.
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="gegenstand"></param>
		public void DeleteGegenstand(WorkContextKeys startContext, EFKostenGebuehrenDaten gegenstand)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			Guard.ArgumentNotNull(gegenstand, "gegenstand");
			try
			{
				// neuer leerer Gegenstand oder Gegenstand bereits gelöscht, muss nicht mehr gelöscht werden
				if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
					return;
				this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
				// Only stored rows reach this point. Unlike the other two handlers, no
				// dispositions are deleted before the entry itself.
				IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

				// The entry is found by client, asset id and item id; IdRecSet is not passed.
				dataManagerKostenGebuehren.DeleteKostenGebuehren(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
			}
			catch
			{
				throw;
			}
		}//end of method DeleteGegenstand

		/// <summary>
		/// Lists every entry as IEFCommonData. Each item of the read list is cast to
		/// EFKostenGebuehrenDaten, which also holds for the blank row because LeererGegenstand
		/// returns that type. The CopyPaste purpose makes no difference, since the read method
		/// never looks at it.
		/// </summary>
		public IEnumerable<IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
		{
			Guard.ArgumentNotNull(workContext, "workContext");
			List<IEFCommonData> result = new List<IEFCommonData>();

			// we are using read-only and so we are ignoring the return parameter because we are not copying here
			foreach (EFKostenGebuehrenDaten gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
			{
				result.Add(gegenstand);
			}
			return result;
		}
	}//end of class
}
