/*
 * Reads, deletes and writes compulsory-share claim records for a client's asset through
 * DataAccessPflichtteileBeanspr. Each method first prepares data-object access and then builds the
 * data access object on the shared context. WritePflichtteil maps an EFPflichtteilDaten object
 * onto a stored record: new claims get fresh ids, existing ones are read back by client, asset and
 * item id, and both get a new change date before saving.
 */
using System;
using System.Linq;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFPflichtteil;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.Data
{
	[Service(typeof(IERXDataManagerPflichtteil))]
	public sealed class DORVAFENDataManagerPflichtteil : DORVAFENDataManager, IERXDataManagerPflichtteil
	{
		[InjectionConstructor]
        public DORVAFENDataManagerPflichtteil([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
			: base(connectionManager, contextManager)
		{
			// Registers the creators for PflichtteileBeanspr, so the data-object factory can build
			// these records for IPflichtteileBeanspr queries.
			RegisterCreatorsForDataObjects();
		}

		private static void RegisterCreatorsForDataObjects()
		{
			PflichtteileBeanspr.RegisterCreators();
		}

        public System.Collections.Generic.IList<IPflichtteileBeanspr> ReadPflichtteil(int mandantIntern, int idVermoegen)
		{
			try
			{
				InitializeDataObjectsAccess();
				var da = new DataAccessPflichtteileBeanspr(context);
				// Null is passed as the third filter value, where the single-record overload below
				// passes idGgst.
				var list = da.GetFilteredMappedPflichtteileBeansprList(mandantIntern, idVermoegen, null);
				return list.Cast<IPflichtteileBeanspr>().ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Einen bestimmten Pflichtteil aus der Datenbank lesen.
		/// Die folgenden Parameter identifizieren eindeutig den zu holenden Datensatz
		/// </summary>
		public IPflichtteileBeanspr ReadPflichtteil(int mandantIntern, int idVermoegen, int idGgst)
		{
			try
			{
				InitializeDataObjectsAccess();
				IPflichtteileBeanspr erg = null;
				var da = new DataAccessPflichtteileBeanspr(context);
                IMappedDataObjectList<IPflichtteileBeanspr> list = da.GetFilteredMappedPflichtteileBeansprList(mandantIntern, idVermoegen, idGgst);
				// Anything other than exactly one match, whether zero rows or several, yields
				// null.
				if (list.Count == 1)
				{
					erg = list.Cast<IPflichtteileBeanspr>().ToList()[0];
				}
				return erg;
			}
			catch
			{
				throw;
			}
		}

		public void DeletePflichtteil(int idMandantIntern, int idVermoegen, int idGegenstand)
		{
			try
			{
				InitializeDataObjectsAccess();
				var da = new DataAccessPflichtteileBeanspr(context);
                IPflichtteileBeanspr pflichtteil = da.GetPflichtteileBeanspr(idMandantIntern, idVermoegen, idGegenstand);
				// Delete is called on the object first, and the following SetPflichtteileBeanspr
				// call then passes the change to the data access layer.
				pflichtteil.Delete();
				da.SetPflichtteileBeanspr(false, pflichtteil);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Einen Pflichtteil in die Datenbank schreiben. Für alle neu angelegten Datensätze
		/// wird eine LfdNr vergeben
		/// Das letzte Änderungsdatum wird gesetzt
		/// Id_Mandant_Intern und Id_Vermoegen identifizieren eindeutig den Datensatz im Schema DORVAFEN
		/// </summary>
		/// <returns>geänderte Klasse EFPflichtteilDaten!</returns>
		public EFPflichtteilDaten WritePflichtteil(EFPflichtteilDaten gegenstand, int idMandantIntern, int idVermoegen)
		{
			Guard.ArgumentNotNull(gegenstand, "gegenstand");
			Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
			Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

			IPflichtteileBeanspr pflichtteil = CreateInstance<IPflichtteileBeanspr>();
			try
			{

				// An IdRecSet of -1 marks a claim that is not yet stored. New record and item ids
				// are fetched and written back into gegenstand, so the returned object carries
				// them.
				if (gegenstand.IdRecSet == -1)
				{
					gegenstand.IdRecSet = GetNewIdRecSet("PflichtteileBeanspr");
					gegenstand.IdGegenstand = GetNewIdGegenstand("PflichtteileBeanspr", idMandantIntern, idVermoegen);
					pflichtteil.IdRecSet = gegenstand.IdRecSet;
					pflichtteil.IdGgst = gegenstand.IdGegenstand;
					pflichtteil.IdMandant = idMandantIntern;
					pflichtteil.IdVermoegen = idVermoegen;
				}
				else
				{
					IPflichtteileBeanspr neu = pflichtteil;
					pflichtteil = ReadPflichtteil(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
					neu.Dispose();
				}

				pflichtteil.Bezeich = gegenstand.Bezeichnung;
				// Missing values are stored as zero, so a null Steuerwert becomes 0.
				pflichtteil.StWert = gegenstand.Steuerwert.GetValueOrDefault();
				pflichtteil.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
				pflichtteil.IdBeguenst = gegenstand.IdBerechtigter;
				pflichtteil.Waehrung = (short)Waehrung.Euro;
				gegenstand.DatAenderung = DateTime.Now;
				// The record keeps the change time as twelve digits of year, month, day, hour and
				// minute, with the seconds dropped, while gegenstand keeps the full DateTime.
				pflichtteil.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm");

				var da = new DataAccessPflichtteileBeanspr(context);
				da.SetPflichtteileBeanspr(true, pflichtteil as DataObject);
				// The record is disposed after saving, and also in the catch before the rethrow;
				// the caller receives the updated gegenstand.
				pflichtteil.Dispose();
				return gegenstand;
			}
			catch (Exception)
			{
				if (pflichtteil != null)
				{
					pflichtteil.Dispose();
				}
				throw;
			}
		}
	}
}
