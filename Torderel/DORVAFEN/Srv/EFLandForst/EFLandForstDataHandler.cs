/*
 * Loads, saves and deletes agricultural and forestry holdings stored on the Erblasser asset record
 * of a planning case. Each public method resolves that record's id from client and case, passing
 * -1 for process and person. It keeps the id in IdVermoegen and hands it to the land and forestry
 * data manager. Deleting removes the dispositions that refer to the holding before removing the
 * holding itself. Reading turns null stored fields into defaults and rounds values to whole units.
 * The assignment listing wraps each read row for the assignment module.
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
using Torderel.DORVAFEN.Srv.EFLandForst;
using Torderel.DORVAFEN.Srv.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    [Service(typeof(IEFLandForstDataHandler))]
	public class EFLandForstDataHandler : WorkItem, IEFLandForstDataHandler, IEFDataManager, IEFGegenstandBereitsteller
	{
		#region member variables
		private readonly IERXDataManager dataManager;
		private readonly IERXDataManagerLandForst dataManagerLandForst;
		/// <summary>
		/// Asset record id, overwritten by every public method before it is used.
		/// </summary>
		private int IdVermoegen { get; set; }
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataManager"></param>
		/// <param name="dataManagerLandForst"></param>
		[InjectionConstructor]
		public EFLandForstDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerLandForst dataManagerLandForst)
		{
			this.dataManager = dataManager;
			this.dataManagerLandForst = dataManagerLandForst;
		} // end of EFLandForstDataHandler


		/// <summary>
		/// To write data to DB.
		/// </summary>
		/// <param name="gegenstand"></param>
		/// <param name="startContext"></param>
		/// <returns></returns>
		public EFLandForstDaten WriteGegenstand(WorkContextKeys startContext, EFLandForstDaten gegenstand)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
			// Passing -1 for process and person selects the single Erblasser record of the whole
			// case rather than a per-person record.
			IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

			// Returns the object given back by the data manager, not the one passed in.
			EFLandForstDaten ausgabeGegenstand = dataManagerLandForst.WriteLandForst(gegenstand, startContext.IdMandantIntern, IdVermoegen);
			return ausgabeGegenstand;
		}//end of method WriteGegenstand

		#region gegenstand bereitsteller
		/// <summary>
		/// It is used to delete a data from DB 
		/// </summary>
		/// <param name="startContext"></param>
		/// <param name="gegenstand"></param>
		/// 
		public void DeleteGegenstand(WorkContextKeys startContext, EFLandForstDaten gegenstand)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			Guard.ArgumentNotNull(gegenstand, "gegenstand");
			try
			{
				this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
				IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
				// die Verfuegung loeschen, die vorher auf diesen Gegenstand referenziert haben
				this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall,
					IdVermoegen, gegenstand.IdGegenstand,
					30);
				// Runs only after the dispositions referring to this holding have been removed. An
				// exception from either call reaches the caller unchanged. The value 30 above is
				// passed as it stands.
				dataManagerLandForst.DeleteLandForst(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// It is used to fill the data in the grid from the list.
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="lesezweck"></param>
        /// <returns></returns>		
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
		{
			// The read purpose is never used in this method, so display and copy calls return
			// identical rows.
			Guard.ArgumentNotNull(startContext, "startContext");
			this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

			BindingList<object> Gegenstandsliste = new BindingList<object>();

			IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
			IList<ILandForst> landForsts = dataManagerLandForst.ReadLandForst(startContext.IdMandantIntern, IdVermoegen);

			if (landForsts.Count == 0)
			{
				// With no stored holdings the grid gets one blank row, and that row already
				// carries one empty debt row.
				Gegenstandsliste.Add(this.LeererGegenstand());
			}
			else
			{
				foreach (ILandForst landForst in landForsts)
				{
					// Missing values become defaults. A null IsAusland gives ArtLand 0, and a null
					// living-area value, young administrative asset value or share part gives 0. A
					// share with no stored parts is therefore built from 0 and 0. Amounts are
					// rounded half to even, so 2500.5 gives 2500. A null IsBeguenstNach13a counts
					// as true, while IsSteuerbefreitDBA is true only when the stored value is
					// exactly 1.
					EFLandForstDaten gegenstand = new EFLandForstDaten
					{
						IdRecSet = landForst.IdRecSet,
						IdGegenstand = landForst.IdGgst,
						IdBegUnternehmensvermoegen = landForst.IdBegUnternehmensvermoegen,
						ArtGesellschaftsform = (ArtUnternehmen)landForst.ArtGesellschaftsForm.GetValueOrDefault(),
						Bezeichnung = landForst.Bezeich,
						ArtLand = (ArtLand)(landForst.IsAusland ?? 0),
						StrasseHsnr = landForst.Strasse,
						PLZ = landForst.Plz,
						Ort = landForst.Ort,
						GrundbuchKatasterbezeichnung = landForst.GrundBuch,
						Finanzamt = landForst.Finanzamt,
						Steuernummer = landForst.SteuerNr,
						Steuerwert = Math.Round(landForst.StWert, 0, MidpointRounding.ToEven),
						WertWohnteilBetriebswohnung = Math.Round(landForst.WohnWert ?? 0, 0, MidpointRounding.ToEven),
						Verkehrswert = Math.Round(landForst.VKWert, 0, MidpointRounding.ToEven),
						AnteilEigentuemerZaehler = landForst.AnteilZaehler ?? 0,
						AnteilEigentuemerNenner = landForst.AnteilNenner ?? 0,
						AnteilEigentuemer = EFLandForstDaten.GetAnteilEigentuemerAsString(landForst.AnteilZaehler ?? 0, landForst.AnteilNenner ?? 0),
						IsBeguenstNach13a = landForst.IsBeguenstNach13a.GetValueOrDefault(1) == 1,
						ArtHoeheDesVerwaltVerm = (ArtHoeheDesVerwaltVermoegens)(landForst.IsVerwaltVermGr50Proz),
						NettoVerwaltVerm = Math.Round(landForst.JungesVerwaltVerm ?? 0, 0, MidpointRounding.ToEven),
						IsSteuerbefreitDBA = landForst.IsDbaBefreit == 1 && landForst.IsDbaBefreit != null,
						DatAenderung = landForst.DatAenderung.DBDate2DateTime()
					};
					Gegenstandsliste.Add(gegenstand);
				}
			}

			return Gegenstandsliste;
		}

        /// <summary>
        /// It is used to fill the Gegenstandszuordnungsliste to uebernehmen the assets from the Einzelerfassung Modul to the Zuordnung Modul.
        /// </summary>
        /// <param name="workContext"></param>
        /// <returns></returns>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
		{
			Guard.ArgumentNotNull(workContext, "workContext");
			List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();
			// we are using read-only and so we are ignoring the return parameter because we are not copying here
			foreach (EFLandForstDaten gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
			{
				// Each row of the read list, the blank row included, is wrapped with only
				// Gegenstand set. The encumbrance handler also fills Verkehrswert and Steuerwert
				// on the wrapper, but here they keep their defaults.
				GegenstandMitVerfuegungInfo info = new GegenstandMitVerfuegungInfo
				{
					Gegenstand = gegenstand
				};
				result.Add(info);
			}
			return result;
		}


		/// <summary>
		/// One stored entry of the case by its item id, mapped as the list read maps it; null when the
		/// case holds no entry with that id.
		/// </summary>
		public EFLandForstDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand)
		{
		    foreach (EFLandForstDaten gegenstand in this.FillGegenstandsListe(startContext, Lesezweck.InterneListe))
		    {
		        if (gegenstand.IdGegenstand == idGegenstand)
		        {
		            return gegenstand;
		        }
		    }
		    return null;
		}
		/// <summary>
		/// It is used to fill new row in the grid.
		/// </summary>
		/// <returns></returns>
		public EFLandForstDaten LeererGegenstand()
		{
			EFLandForstDaten leererGegenstand = new EFLandForstDaten();
			// The blank holding starts with one empty debt row, so its debt list already has a
			// line to edit.
			leererGegenstand.GetSchuldenListe().Add(new EFLandForstSchuldenZeile());
			return leererGegenstand;
		}

		#endregion gegenstand bereitsteller

	}//end of class EFLandForstDataHandler
}
