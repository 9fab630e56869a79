/*
 * Reads, deletes and writes ErbBesAufwend rows for one client and estate through
 * DataAccessErbBesAufwend, with each row identified by IdGgst within the estate. The constructor
 * registers the ErbBesAufwend creators, which CreateInstance in WriteBesAufwendungen relies on.
 * Entries can be read as a filtered list or as a single entry. WriteBesAufwendungen uses IdRecSet
 * == -1 to decide between assigning new numbers and loading the stored entry. It then copies the
 * description and tax value, stamps the change time and saves the row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFBesAufwendungen;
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
	[Service(typeof(IERXDataManagerBesAufwendungen))]
    public sealed class DORVAFENDataManagerBesAufwendungen : DORVAFENDataManager, IERXDataManagerBesAufwendungen, ISqlCommandHandler
    {
        #region @prompt_factory.methods.constructor@

        public DORVAFENDataManagerBesAufwendungen(
			[ServiceDependency] IConnectionManager connectionManager,
			[ServiceDependency] IDataObjectsContextManager contextManager) :
			base(connectionManager, contextManager)
        {
			// Creators are registered on every construction, so CreateInstance<IErbBesAufwend> can
			// build data objects in the write method.
			RegisterCreatorsForDataObjects();
        }

		private static void RegisterCreatorsForDataObjects()
		{
            ErbBesAufwend.RegisterCreators();
        }
		#endregion

		#region Besondere Auferlegungen
        /// <summary>
        /// Soll Daten aus ErbBesAufwend lesen.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public IList<IErbBesAufwend> ReadBesAufwendungen(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                
                var datafiles = new DataAccessErbBesAufwend(context);
                
                // The mapped results are cast to IErbBesAufwend and copied into a new list; an
                // empty filter result gives an empty list.
                return datafiles.GetFilteredMappedErbBesAufwendList(mandantIntern, idVermoegen).Cast<IErbBesAufwend>().ToList();
            }
            catch
            {
                // Exceptions pass to the caller unchanged, with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Liest einen bestimmten Eintrag für die besonderen Auferlegungen.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGgst"></param>
        /// <returns></returns>
        public IErbBesAufwend ReadBesAufwendungen(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IErbBesAufwend result = null;
                var datafiles = new DataAccessErbBesAufwend(context);
                
                var list = datafiles.GetFilteredMappedErbBesAufwendList(mandantIntern, idVermoegen, idGgst);
                // An entry is returned only when exactly one row matches; no match and several
                // matches both leave the result null.
                if (list.Count == 1)
                {
                    result = list.Cast<IErbBesAufwend>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Soll Daten aus ErbBesAufwend löschen.
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        public void DeleteBesAufwendungen(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessErbBesAufwend(context);
                var dataobject = dataAccess.GetErbBesAufwend(idMandantIntern, idVermoegen, idGegenstand);

                // The entry is marked as deleted on the data object before SetErbBesAufwend
                // receives it with false, where the write path passes true.
                dataobject.Delete();
                dataAccess.SetErbBesAufwend(false, dataobject);
            }
	        catch
	        {
                throw;
	        }
        }

        /// <summary>
        /// Soll den übergebenen Business-Objekt BesAufwendungen in der Datenbank schreiben
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        public EFBesAufwendungenDaten WriteBesAufwendungen(EFBesAufwendungenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The instance is created before the try, so the catch block always has an object to
            // dispose; for an existing entry it is replaced by the object read below.
            IErbBesAufwend dataObject = this.CreateInstance<IErbBesAufwend>();
            
            try
            {
                // Ist das Business-Objekt neu, so wird der Satz neu angelegt, 
                // ansonsten wird er erst gelesen
                if (gegenstand.IdRecSet == -1)
                {
                    // A new entry gets two numbers, an IdRecSet drawn for the table name and an
                    // IdGegenstand drawn for the table name plus client and estate. Both are
                    // written back so the business object identifies the stored row.
                    gegenstand.IdRecSet = GetNewIdRecSet("ErbBesAufwend");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("ErbBesAufwend", idMandantIntern, idVermoegen); 

                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }
                else
                {
					// The stored entry is looked up by IdGegenstand; the single-entry read returns
					// null unless exactly one row matches.
					IErbBesAufwend stored = ReadBesAufwendungen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
					if (stored == null)
					{
						throw new InvalidOperationException("ErbBesAufwend entry not found or not unique.");
					}
					dataObject.Dispose();
					dataObject = stored;
                }


                // Anschließend werden alle Eigenschaften vom Business-Objekt
                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Currency is always stored as 100 and the flat-value flag as 0, whatever the
                // business object holds.
                dataObject.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The nullable stamp just set is unwrapped and formatted to the minute as
                // yyyyMMddHHmm.
                dataObject.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                dataObject.IsPauschalwert = (short)PauschalerWert.Nein;


                // Steuerwert = ImWertErmittelt
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();

                // Jahreswert wird bei Besondere Auferlegungen nicht verwendet

                var dataAccess = new DataAccessErbBesAufwend(context);
                // true requests a save, as opposed to the false passed on delete.
                dataAccess.SetErbBesAufwend(true, dataObject);

                dataObject.Dispose();

                return gegenstand;
            }
            catch (Exception)
            {
 
                // The data object is disposed on failure as well, and the exception is then
                // rethrown unchanged.
                dataObject.Dispose();
                throw;
            }
        }
		#endregion
    }
}
