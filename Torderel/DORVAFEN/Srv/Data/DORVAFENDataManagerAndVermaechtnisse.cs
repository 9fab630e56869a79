/*
 * Reads, deletes and writes Vermaechtnis rows, holding other legacies, for one client and estate
 * through DataAccessVermaechtnis, with each row identified by IdGgst within the estate. The
 * constructor registers the Vermaechtnis creators used by CreateInstance in
 * WriteAndVermaechtnisse. The write method treats IdRecSet == -1 as a new entry, which gets
 * freshly drawn numbers; otherwise it loads the stored entry. It then copies the values, annual
 * value, burdened and entitled parties and valuation id, stamps the change time and saves the row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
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
	[Service(typeof(IERXDataManagerAndVermaechtnisse))]
    public sealed class DORVAFENDataManagerAndVermaechtnisse : DORVAFENDataManager, IERXDataManagerAndVermaechtnisse, ISqlCommandHandler
    {
        #region @prompt_factory.methods.constructor@

		[InjectionConstructor]
        public DORVAFENDataManagerAndVermaechtnisse(
			[ServiceDependency] IConnectionManager connectionManager,
			[ServiceDependency] IDataObjectsContextManager contextManager) :
			base(connectionManager, contextManager)
        {
			// Registers the Vermaechtnis creators on each construction, so that
			// CreateInstance<IVermaechtnis> can build data objects.
			RegisterCreatorsForDataObjects();
        }

		private static void RegisterCreatorsForDataObjects()
		{
            Vermaechtnis.RegisterCreators();
        }
		#endregion

		#region Andere Vermächtnisse
        /// <summary>
        /// Soll Daten aus Vermaechtnis lesen.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public IList<IVermaechtnis> ReadAndVermaechtnisse(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                
                var datafiles = new DataAccessVermaechtnis(context);
                
                // Filtered rows are cast to IVermaechtnis and copied into a new list; no match
                // yields an empty list.
                return datafiles.GetFilteredMappedVermaechtnisList(mandantIntern, idVermoegen).Cast<IVermaechtnis>().ToList();
            }
            catch
            {
                // Exceptions propagate unchanged.
                throw;
            }
        }

        /// <summary>
        /// Liest einen bestimmten Eintrag für die anderen Vermächtnisse.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGgst"></param>
        /// <returns></returns>
        public IVermaechtnis ReadAndVermaechtnisse(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IVermaechtnis result = null;
                var datafiles = new DataAccessVermaechtnis(context);
                
                var list = datafiles.GetFilteredMappedVermaechtnisList(mandantIntern, idVermoegen, idGgst);
                // Only exactly one matching row produces a result; zero or several matches return
                // null.
                if (list.Count == 1)
                {
                    result = list.Cast<IVermaechtnis>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Soll Daten aus Vermaechtnis löschen.
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <param name="idBewertung"></param>
        public void DeleteAndVermaechtnisse(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessVermaechtnis(context);
                // The entry to delete is selected by client, estate and IdGegenstand alone;
                // idBewertung does not enter the lookup.
                var dataobject = dataAccess.GetVermaechtnis(idMandantIntern, idVermoegen, idGegenstand);

                // The entry is marked as deleted and then handed to SetVermaechtnis with false;
                // the write path passes true.
                dataobject.Delete();
                dataAccess.SetVermaechtnis(false, dataobject);
            }
	        catch
	        {
                throw;
	        }
        }

        /// <summary>
        /// Soll den übergebenen Business-Objekt Vermaechtnis in der Datenbank schreiben
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        public EFAndVermaechtnisseDaten WriteAndVermaechtnisse(EFAndVermaechtnisseDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The instance is created before the try so the catch block can always dispose it; for
            // an existing entry it is replaced by the read result.
            IVermaechtnis dataObject = this.CreateInstance<IVermaechtnis>();
            
            try
            {
                // Ist das Business-Objekt neu, so wird der Satz neu angelegt, 
                // ansonsten wird er erst gelesen
                if (gegenstand.IdRecSet == -1)
                {
                    // A new entry draws an IdRecSet for the table name and an IdGegenstand per
                    // client and estate, and both are copied back to the business object.
                    gegenstand.IdRecSet = GetNewIdRecSet("Vermaechtnis");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Vermaechtnis", idMandantIntern, idVermoegen); 

                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }
                else
                {
					// The stored entry is looked up by IdGegenstand; the single-entry read returns
					// null unless exactly one row matches.
					IVermaechtnis vorlage = dataObject;
					dataObject = ReadAndVermaechtnisse(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
					vorlage.Dispose();
                }


                // Anschließend werden alle Eigenschaften vom Business-Objekt
                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Null tax or market values are stored as 0.
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();

                // The annual value and the ids of the burdened and entitled parties are copied as
                // they stand.
                dataObject.Jahreswert = gegenstand.Jahreswert;
                dataObject.IdBelasteter = gegenstand.IdBelasteter;
                dataObject.IdBerecht = gegenstand.IdBerechtigter;

                // Currency is fixed at 100; the flat-value flag and IsStundungP25 are always
                // stored as 0.
                dataObject.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored stamp is a separate clock read formatted to the minute as
                // yyyyMMddHHmm, not the value just set on gegenstand.
                dataObject.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                dataObject.IsPauschalwert = (short)PauschalerWert.Nein;
                dataObject.IsStundungP25 = 0;
                // A missing valuation id is stored as 0.
                dataObject.IdBewert = gegenstand.IdBewertung.GetValueOrDefault();


                var dataAccess = new DataAccessVermaechtnis(context);
                // true requests a save, as opposed to the false passed on delete.
                dataAccess.SetVermaechtnis(true, dataObject);

                dataObject.Dispose();

                return gegenstand;
            }
            catch (Exception)
            {
 
                // The data object is disposed on failure as well before the exception is rethrown.
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }
                throw;
            }
        }
		#endregion
    }
}
