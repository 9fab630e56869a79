/*
 * Reads, deletes and writes Erbfallkosten rows for one client and estate through
 * DataAccessErbfallKosten, with each row identified by IdGgst within the estate. The constructor
 * registers the ErbfallKosten creators used by CreateInstance in WriteErbfallkosten.
 * WriteErbfallkosten treats IdRecSet == -1 as a new entry, which gets freshly drawn IdRecSet and
 * IdGegenstand numbers; otherwise it loads the stored entry. It then copies the description, tax
 * and market values and the kind of cost, stamps the change time and saves the row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
#region Using von @prompt_services.methods.using@
using System.Data.SqlClient;
#endregion

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Soll die Schnittstellenimplementierung enthalen
    /// </summary>
	[Service(typeof(IERXDataManagerErbfallkosten))]
    public sealed class DORVAFENDataManagerErbfallkosten : DORVAFENDataManager, IERXDataManagerErbfallkosten, ISqlCommandHandler
    {
        #region @prompt_factory.methods.constructor@

		[InjectionConstructor]
        public DORVAFENDataManagerErbfallkosten(
			[ServiceDependency] IConnectionManager connectionManager,
			[ServiceDependency] IDataObjectsContextManager contextManager) :
			base(connectionManager, contextManager)
        {
			// The ErbfallKosten creators are registered on each construction, before any
			// CreateInstance<IErbfallKosten> call in WriteErbfallkosten.
			RegisterCreatorsForDataObjects();
        }

		private static void RegisterCreatorsForDataObjects()
		{
            ErbfallKosten.RegisterCreators();
        }
		#endregion

		#region Erbfallkosten
        /// <summary>
        /// Soll Daten aus Erbfallkosten lesen.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public IList<IErbfallKosten> ReadErbfallkosten(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                
                var datafiles = new DataAccessErbfallKosten(context);
                
                // The mapped rows are cast to IErbfallKosten and copied into a new list; no match
                // gives an empty list.
                return datafiles.GetFilteredMappedErbfallKostenList(mandantIntern, idVermoegen).Cast<IErbfallKosten>().ToList();
            }
            catch
            {
                // Exceptions reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Liest einen bestimmten Eintrag für die Erbfallkosten.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGgst"></param>
        /// <returns></returns>
        public IErbfallKosten ReadErbfallkosten(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IErbfallKosten result = null;
                var datafiles = new DataAccessErbfallKosten(context);
                
                var list = datafiles.GetFilteredMappedErbfallKostenList(mandantIntern, idVermoegen, idGgst);
                // A single entry is returned only when the filter matches exactly one row; zero or
                // several matches give null.
                if (list.Count == 1)
                {
                    result = list.Cast<IErbfallKosten>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Soll Daten aus Erbfallkosten löschen.
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <param name="idBewertung"></param>
        public void DeleteErbfallkosten(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessErbfallKosten(context);
                // The entry is selected by client, estate and IdGegenstand alone; idBewertung does
                // not enter the lookup.
                var dataobject = dataAccess.GetErbfallKosten(idMandantIntern, idVermoegen, idGegenstand);

                // The entry is marked as deleted first and then handed to SetErbfallKosten with
                // false; saving passes true.
                dataobject.Delete();
                dataAccess.SetErbfallKosten(false, dataobject);
            }
	        catch
	        {
                throw;
	        }
        }

        /// <summary>
        /// Soll den übergebenen Business-Objekt Erbfallkosten in der Datenbank schreiben
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        public EFErbfallkostenDaten WriteErbfallkosten(EFErbfallkostenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The instance is created before the try so the catch block can always dispose it; for
            // an existing entry it is replaced by the object read below.
            IErbfallKosten dataObject = this.CreateInstance<IErbfallKosten>();
            
            try
            {
                // Ist das Business-Objekt neu, so wird der Satz neu angelegt, 
                // ansonsten wird er erst gelesen
                if (gegenstand.IdRecSet == -1)
                {
                    // A new entry gets an IdRecSet drawn for the table name and an IdGegenstand
                    // drawn per client and estate; both are copied back to the business object.
                    gegenstand.IdRecSet = GetNewIdRecSet("Erbfallkosten");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Erbfallkosten", idMandantIntern, idVermoegen); 

                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }
                else
                {
					// The stored entry is found by IdGegenstand; the single-entry read gives null
					// unless exactly one row matches.
					IErbfallKosten storedObject = ReadErbfallkosten(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
					if (storedObject == null)
					{
						throw new InvalidOperationException("Erbfallkosten entry not found or not unique.");
					}
					dataObject.Dispose();
					dataObject = storedObject;
                }


                // Anschließend werden alle Eigenschaften vom Business-Objekt
                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Null tax or market values are stored as 0.
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();

                // The kind of cost is stored as its numeric value cast to short.
                dataObject.ArtKosten = (short) gegenstand.ArtErbfallkosten;

                // Currency is fixed at 100 and the flat-value flag at 0, whatever the business
                // object holds.
                dataObject.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored stamp comes from its own clock read, formatted to the minute, not
                // from the value assigned to gegenstand one line above.
                dataObject.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                dataObject.IsPauschalwert = (short)PauschalerWert.Nein;


                var dataAccess = new DataAccessErbfallKosten(context);
                // true requests a save, as opposed to the false passed on delete.
                dataAccess.SetErbfallKosten(true, dataObject);

                dataObject.Dispose();

                return gegenstand;
            }
            catch (Exception)
            {
 
                // The data object is disposed on failure too, and the exception is then rethrown.
                dataObject.Dispose();
                throw;
            }
        }
		#endregion
    }
}
