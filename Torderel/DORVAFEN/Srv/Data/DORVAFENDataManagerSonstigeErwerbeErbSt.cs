/*
 * Reads, deletes and saves entries for other taxable acquisitions. Each entry belongs to one
 * client (Mandant) and one asset (Vermögen), and is identified within that asset by a local item
 * id. Every public method works through a DataAccessErbSonstErwerb that is built on the inherited
 * data object context. The read and delete methods prepare that context first with
 * InitializeDataObjectsAccess. The save method uses IdRecSet to decide between a new and an
 * existing record, and for an existing one it reuses the single-item read. It then returns the
 * caller's input object, updated with its keys and its change time.
 */
using System.Globalization;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.Srv.Data.SqlQueryInfo;
using System.Collections.Generic;
using System.Linq;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Implementierung der Manager für Sonstige Erwerbe Erbschaft- und Schenkungsteuer
    /// </summary>
    [Service(typeof(IERXDataManagerSonstigeErwerbeErbSt))]
    public sealed class DORVAFENDataManagerSonstigeErwerbeErbSt: DORVAFENDataManager, IERXDataManagerSonstigeErwerbeErbSt
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">Verbindungsmanager</param>
        /// <param name="contextManager">Kontextmanager</param>
        public DORVAFENDataManagerSonstigeErwerbeErbSt([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
        {
            // The ErbSonstErwerb creators are registered here, before any method of this instance
            // asks the factory or the data access class for such objects. The registration runs
            // again each time a manager is constructed.
            RegisterCreatorsForDataObjects();
        }
        
        /// <summary>
        /// zentrale Registrierung aller AccessCreators für verwendete DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            ErbSonstErwerb.RegisterCreators();
        }
        
        /// <summary>
        /// Liest eine komplett befüllte Sonstiger Erwerb Err./Schenkungsteuer aus den Eingabedaten gemäß Typisierter Parameterübergabe.
        /// </summary>
        /// <param name="mandantIntern">Idendifikation des Mandanten intern</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        public IList<IErbSonstErwerb> ReadSonstigeErwerbeErbSt(int mandantIntern, int idVermoegen)
        {
            try
            {
                // This must run before the data access object is built, because that object
                // receives the inherited context field.
                InitializeDataObjectsAccess();

                DataAccessErbSonstErwerb daErbSonstErwerb= new DataAccessErbSonstErwerb(context);
                // The mapped list is copied into a new list of the interface type. It is empty
                // when the client and asset have no entries.
                return daErbSonstErwerb.GetFilteredMappedErbSonstErwerbList(mandantIntern, idVermoegen).Cast<IErbSonstErwerb>().ToList();                              
            }      
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest eine komplett befüllte Sonstiger Erwerb Err./Schenkungsteuer aus den Eingabedaten gemäß Typisierter Parameterübergabe.
        /// </summary>
        /// <param name="mandantIntern">Idendifikation des Mandanten intern</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        /// <param name="idGgst">Locale Id des auszulesenden sonstigen Erwerbs</param>
        public IErbSonstErwerb ReadSonstigeErwerbeErbSt(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();

                IErbSonstErwerb result=null;
                DataAccessErbSonstErwerb daErbSonstErwerb = new DataAccessErbSonstErwerb(context);
                IMappedDataObjectList<IErbSonstErwerb> list=daErbSonstErwerb.GetFilteredMappedErbSonstErwerbList(mandantIntern, idVermoegen, idGgst);
                // Only a single exact match counts. With zero rows, or with two or more rows for
                // the same client, asset and item id, the result stays null, so callers must check
                // for null.
                if (list.Count==1)
                {
                    result=list.Cast<IErbSonstErwerb>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
                
        /// <summary>
        /// Löschen des gewünschten Sonstige Erwerb Err./Schenkungsteuer-Datensatzes.
        /// Es wird nur der Datensatz aus der ErbSonstErwerb-Tabelle entfernt. In der Ggst-Tabelle bleibt der Eintrag mit der gleichen Id erhalten.
        /// </summary>
        /// <param name="idMandantIntern">Locale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        /// <param name="idGegenstand">Locale Id des gewünschten Gegenstands</param>
        public void DeleteSonstigeErwerbeErbSt(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();

                // The record is first loaded by its three-part key of client, asset and item id.
                DataAccessErbSonstErwerb dataAccess = new DataAccessErbSonstErwerb(context);
                IErbSonstErwerb gegenstand = dataAccess.GetErbSonstErwerb(idMandantIntern, idVermoegen, idGegenstand);

                // Delete only marks the loaded object. The SetErbSonstErwerb call that follows
                // with false is the step that passes the change to the data access object.
                gegenstand.Delete();
                dataAccess.SetErbSonstErwerb(false, gegenstand);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Erstellt einen neuen/überschreibt einen vorhandenen Sonstiger Erwerb Err./Schenkteiler-Datensatz
        /// </summary>
        /// <param name="gegenstand">Datensatz</param>
        /// <param name="idMandantIntern">Lokale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        public EFSonstigeErwerbeErbStDaten WriteSonstigeErwerbeErbSt(EFSonstigeErwerbeErbStDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            
            IErbSonstErwerb dataObject = CreateInstance<IErbSonstErwerb>();
            
            try
            {                
                // An IdRecSet of -1 marks an entry that is not stored yet. A new record set id is
                // drawn, and a new item id local to this client and asset. Both are written back
                // into gegenstand, so the returned object carries the keys needed for later reads,
                // updates or deletes.
                if (gegenstand.IdRecSet == -1)
                {
                    //neuen RecSet holen
                    gegenstand.IdRecSet = GetNewIdRecSet("ErbSonstErwerb");                    
                    gegenstand.IdGegenstand = GetNewIdGegenstand("ErbSonstErwerb", idMandantIntern, idVermoegen);
                    
                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;                                        
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }               
                else
                {
                    // For an existing entry the stored record is reloaded through the single-item
                    // read, which takes the place of the instance created above. Columns that this
                    // method does not assign are therefore taken from the loaded record.
                    IErbSonstErwerb loaded = ReadSonstigeErwerbeErbSt(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    dataObject.Dispose();
                    dataObject = loaded;
                }
                
                dataObject.Bezeich = gegenstand.Bezeichnung;
                dataObject.Waehrung = (short)WaehrungGlobal.Euro;
                // The change time is set on the input object first and then stored as a 12-digit
                // string of year, month, day, hour and minute. Seconds are dropped, so two saves
                // within the same minute store the same text.
                gegenstand.DatAenderung = System.DateTime.Now;
                dataObject.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                // The currency is set to Euro and the flat-rate flag to No on every save, whatever
                // the loaded record held.
                dataObject.IsPauschalwert = (short)PauschalwertGlobal.Nein;
                
                // A missing tax value is stored as 0 through GetValueOrDefault.
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.VKWert = gegenstand.Steuerwert.GetValueOrDefault();                

                DataAccessErbSonstErwerb dataAccess=new DataAccessErbSonstErwerb(context);
                // SetErbSonstErwerb with true writes the object, passed as DataObject. The object
                // is then disposed, and the input object is returned, not the data object.
                dataAccess.SetErbSonstErwerb(true, dataObject as DataObject);                              
                dataObject.Dispose();
                return gegenstand;
            }
            catch (System.Exception)
            {
                // On failure the data object is also disposed before the exception is rethrown, so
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
