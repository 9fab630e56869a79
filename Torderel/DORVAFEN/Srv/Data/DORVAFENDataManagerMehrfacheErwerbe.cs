/*
 * Reads, deletes and saves entries of the MehrfacheErwerbe table for one client and asset, each
 * identified by a local item id. The reads and the delete first call InitializeDataObjectsAccess
 * and then use a DataAccessMehrfacheErwerbe built on the inherited context. The save uses IdRecSet
 * to tell new from existing entries, and for existing ones it reuses the single-item read. It
 * copies the current asset, debt and first-acquisition figures, formats the dates as text, and
 * returns the input object updated with keys and change time.
 */
using System.Linq;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data.SqlQueryInfo;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Implementierung der Manager für das Access-Index-Zugriff auf MehrfachErwerbe-Tabelle 
    /// (Nachrangige Erwerbe und vorangegangene Schenkungen)
    /// </summary>
    [Service(typeof(IERXDataManagerMehrfacheErwerbe))]
    public class DORVAFENDataManagerMehrfacheErwerbe : DORVAFENDataManager, IERXDataManagerMehrfacheErwerbe
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">Verbindungsmanager</param>
        /// <param name="contextManager">Kontextmanager</param>
        [InjectionConstructor]
        public DORVAFENDataManagerMehrfacheErwerbe([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
        {
            // MehrfacheErwerbe creators are registered at construction, before any method of this
            // instance creates or loads such objects.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region private
        /// <summary>
        /// zentrale Registrierung aller AccessCreators für verwendete DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            MehrfacheErwerbe.RegisterCreators();
        }
        #endregion
        
        /// <summary>        
        /// Lesen der MehrfacheErwerbe-Vermögenspositionen from DataBase
        /// </summary>
        /// <returns>MehrfacheErwerbe-Vermögen-Liste?</returns>
        /// <param name='mandantIntern'>Mandant interne Id</param>
        /// <param name='idVermoegen'>Id des Vermögens</param>
        public IList<IMehrfacheErwerbe> ReadMehrfacheErwerbe(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();

                DataAccessMehrfacheErwerbe daMehrfacheErwerbe= new DataAccessMehrfacheErwerbe(context);
                // The result is copied into a new list of the interface type. It is empty when the
                // asset has no entries.
                return daMehrfacheErwerbe.GetFilteredMappedMehrfacheErwerbeList(mandantIntern, idVermoegen).Cast<IMehrfacheErwerbe>().ToList();                              
            }      
            catch
            {
                throw;
            }
        }

        /// <summary>        
        /// Lesen des spezifischen MehrfacheErwerbe-Vermögens from DataBase
        /// </summary>
        /// <returns>Ein MehrfacheErwerbe-Vermögen</returns>
        /// <param name='mandantIntern'>Mandant interne Id</param>
        /// <param name='idVermoegen'>Id des Vermögens</param>
        /// <param name='idGgst'>Locale Id des gewünschten Gegenstands</param>
        public IMehrfacheErwerbe ReadMehrfacheErwerbe(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();

                IMehrfacheErwerbe result=null;
                DataAccessMehrfacheErwerbe daMehrfacheErwerbe = new DataAccessMehrfacheErwerbe(context);
                IMappedDataObjectList<IMehrfacheErwerbe> list=daMehrfacheErwerbe.GetFilteredMappedMehrfacheErwerbeList(mandantIntern, idVermoegen, idGgst);
                // Only a single exact match counts. With zero rows, or with two or more rows for
                // the same client, asset and item id, the method returns null, so callers must
                // check for it.
                if (list.Count==1)
                {
                    result=list.Cast<IMehrfacheErwerbe>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löschen des gewünschten sonstigen Vermögens.
        /// Es wird nur der Datensatz aus der MehrfacheErwerbe-Tabelle entfernt. In der Ggst-Tabelle bleibt der Eintrag mit der gleichen Id erhalten.
        /// </summary>
        /// <param name="idMandantIntern">Locale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        /// <param name="idGegenstand">Locale Id des gewünschten Gegenstands</param>
        public void DeleteMehrfacheErwerbe(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();

                DataAccessMehrfacheErwerbe dataAccess = new DataAccessMehrfacheErwerbe(context);
                // The entry is loaded by client, asset and item id before it is marked.
                IMehrfacheErwerbe gegenstand = dataAccess.GetMehrfacheErwerbe(idMandantIntern, idVermoegen, idGegenstand);

                // Delete only marks the loaded object. The SetMehrfacheErwerbe call that follows
                // with false is the step that passes the change to the data access object.
                gegenstand.Delete();
                dataAccess.SetMehrfacheErwerbe(false, gegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Erstellt einen neuen/überschreibt einen vorhandenen Datensatz aus der MehrfacheErwerbe(Tabelle)
        /// </summary>
        /// <param name="gegenstand">zu speichernder Gegenstand</param>
        /// <param name="idMandantIntern">Lokale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        public EFMehrfacheErwerbeDaten WriteMehrfacheErwerbe(EFMehrfacheErwerbeDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            
            IMehrfacheErwerbe dataObject = CreateInstance<IMehrfacheErwerbe>();
            
            try
            {                
                // An IdRecSet of -1 marks an entry that is not stored yet. A new record set id is
                // drawn, and a new item id local to this client and asset. Both are written back
                // into gegenstand, so the returned object carries the keys for later calls.
                if (gegenstand.IdRecSet == -1)
                {
                    //neuen RecSet holen
                    gegenstand.IdRecSet = GetNewIdRecSet("MehrfacheErwerbe");                    
                    gegenstand.IdGegenstand = GetNewIdGegenstand("MehrfacheErwerbe", idMandantIntern, idVermoegen);
                    
                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;                                        
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }               
                else
                {
                    // For an existing entry the stored record is reloaded through the single-item
                    // read, which takes the place of the instance created above. Columns not
                    // assigned below are therefore taken from the loaded record.
                    IMehrfacheErwerbe createdObject = dataObject;
                    dataObject = ReadMehrfacheErwerbe(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    createdObject.Dispose();
                    if (dataObject == null)
                    {
                        throw new InvalidOperationException("MehrfacheErwerbe entry not found or not unique: " + gegenstand.IdGegenstand.ToString(CultureInfo.InvariantCulture));
                    }
                }

                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values become 0 through GetValueOrDefault.
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();                                
                
                // VermAktuell is copied as given. The current debts, the first acquisition's
                // assets, debts and tax, and the favoured share below all become 0 when missing.
                dataObject.VermAktuell = gegenstand.VermAktuell;
                dataObject.SchuldenAktuell = gegenstand.SchuldenAktuell.GetValueOrDefault();
                dataObject.VermErsterwerb = gegenstand.VermErsterwerb.GetValueOrDefault();
                dataObject.SchuldenErsterwerb = gegenstand.SchuldenErsterwerb.GetValueOrDefault();
                dataObject.SteuerErsterwerb = gegenstand.SteuerErsterwerb.GetValueOrDefault();

                // A missing first-acquisition date becomes DateTime.MinValue and is stored as
                // 000101010000 rather than as an empty value. A set date loses its seconds in the
                // 12-digit format.
                dataObject.DatumErsterwerb = gegenstand.DatumErsterwerb.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                dataObject.DavonBegVerm = gegenstand.DavonBeg13aVerm.GetValueOrDefault();

                // The change time is set on the input object first and then stored with the same
                // 12-digit format, so saves within one minute store equal text.
                gegenstand.DatAenderung = System.DateTime.Now;
                dataObject.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                // The currency is set to Euro and the flat-rate flag to No on every save, whatever
                // the loaded record held.
                dataObject.Waehrung = (short)WaehrungGlobal.Euro;            
                dataObject.IsPauschalwert = (short)PauschalwertGlobal.Nein;

                DataAccessMehrfacheErwerbe dataAccess=new DataAccessMehrfacheErwerbe(context);
                // SetMehrfacheErwerbe with true writes the object, passed as DataObject. The
                // object is then disposed, and the updated input object is returned.
                dataAccess.SetMehrfacheErwerbe(true, dataObject as DataObject);                              
                dataObject.Dispose();
                return gegenstand;
            }
            catch
            {
                // On any failure the data object is disposed before the exception is rethrown, so
                // both exits release it.
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }
                throw;
            }
        }
    }
}
