/*
 * Reads, deletes and saves insurance and pension entries (Versich) for one client and asset, each
 * identified by a local item id. The reads and the delete first call InitializeDataObjectsAccess
 * and then use a DataAccessVersich built on the inherited context. The save uses IdRecSet to tell
 * new from existing entries, and for existing ones it reuses the single-item read. It maps the
 * input fields onto the data object, sets several fixed flags, and returns the input object
 * updated with keys and change time.
 */
using System.Globalization;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.Data.SqlQueryInfo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Implementierung der Manager für Versicherungen und Renten
    /// </summary>
    [Service(typeof(IERXDataManagerVersicherungenRenten))]
    public sealed class DORVAFENDataManagerVersicherungenRenten : DORVAFENDataManager, IERXDataManagerVersicherungenRenten
    {
		#region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">Verbindungsmanager</param>
        /// <param name="contextManager">Kontextmanager</param>
        [InjectionConstructor]
        public DORVAFENDataManagerVersicherungenRenten([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
        {
            // Versich creators are registered at construction, before any method of this instance
            // creates or loads Versich objects.
            RegisterCreatorsForDataObjects();
        }
        #endregion
        
        #region private
        /// <summary>
        /// zentrale Registrierung aller AccessCreators für verwendete DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            Versich.RegisterCreators();
        }
        #endregion
        
        /// <summary>
        /// Liest die Versicherungen und Renten aus den Eingabedaten gemäß Typisierter Parameterübergabe.
        /// </summary>
        /// <param name="mandantIntern">Idendifikation des Mandanten intern</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        public IList<IVersich> ReadVersicherungenRenten(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();

                DataAccessVersich daVersicherung = new DataAccessVersich(context);
                // The result is copied into a new list of the interface type. It is empty when the
                // asset has no insurances or pensions.
                return daVersicherung.GetFilteredMappedVersichList(mandantIntern, idVermoegen).Cast<IVersich>().ToList();                              
            }      
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest eine komplett befüllte Versicherung oder Rente aus den Eingabedaten gemäß Typisierter Parameterübergabe.
        /// </summary>
        /// <param name="mandantIntern">Idendifikation des Mandanten intern</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        /// <param name="idGgst">Locale Id des auszulesenden Gegenstands</param>
        public IVersich ReadVersicherungenRenten(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();

                IVersich result=null;
                DataAccessVersich daVersicherung = new DataAccessVersich(context);
                IMappedDataObjectList<IVersich> list=daVersicherung.GetFilteredMappedVersichList(mandantIntern, idVermoegen, idGgst);
                // Only a single exact match counts. With zero rows, or with several rows for the
                // same client, asset and item id, the method returns null.
                if (list.Count==1)
                {
                    result=list.Cast<IVersich>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Löschen der gewünschten Versicherung.
        /// Es wird nur der Datensatz aus der Versich-Tabelle entfernt. In der Ggst-Tabelle bleibt der Eintrag mit der gleichen Id erhalten.
        /// </summary>
        /// <param name="idMandantIntern">Locale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        /// <param name="idGegenstand">Locale Id des gewünschten Gegenstands</param>
        /// <param name="idBewertung">Locale Id der Bewertungsmathode</param>
        public void DeleteVersicherungenRenten(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            try
            {
                InitializeDataObjectsAccess();

                DataAccessVersich dataAccess = new DataAccessVersich(context);
                // The entry is loaded by client, asset and item id before it is marked.
                IVersich versich = dataAccess.GetVersich(idMandantIntern, idVermoegen, idGegenstand);

                // Delete only marks the loaded object. The SetVersich call that follows with false
                // is the step that passes the change to the data access object.
                versich.Delete();
                dataAccess.SetVersich(false, versich);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Erstellt einen neuen/überschreibt einen vorhandenen Versicherungen und Renten-Datensatz
        /// </summary>
        /// <param name="gegenstand">Datensatz</param>
        /// <param name="idMandantIntern">Lokale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        public EFVersicherungenRentenDaten WriteVersicherungenRenten(EFVersicherungenRentenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            
            IVersich dataObject = CreateInstance<IVersich>();
            
            try
            {                
                // An IdRecSet of -1 marks a new entry. A new record set id is drawn, and a new
                // item id local to this client and asset. Both are written back into gegenstand,
                // so the returned object carries the keys for later reads and deletes.
                if (gegenstand.IdRecSet == -1)
                {
                    //neuen RecSet holen
                    gegenstand.IdRecSet = GetNewIdRecSet("Versich");                    
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Versich", idMandantIntern, idVermoegen);
                    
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
                    IVersich geladen = ReadVersicherungenRenten(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    dataObject.Dispose();
                    dataObject = geladen;
                }
                
                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values become 0 through GetValueOrDefault.
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                dataObject.JahresWert = gegenstand.Jahreswert;
                // The claim kind enum is stored as its short value.
                dataObject.ArtAnspruch = (short)gegenstand.ArtDesAnspruchs;                
                dataObject.IdBeguenst = gegenstand.IdBerechtigter; 
                dataObject.VersichNummer = gegenstand.Versicherungsnummer;
                // The survivors' benefits flag decides tax liability: true stores
                // SteuerpflichtigkeitGlobal.Ja and false stores Nein.
                dataObject.IsSteuerpflichtig = (short)(gegenstand.Hinterbliebenenbezuege ? SteuerpflichtigkeitGlobal.Ja : SteuerpflichtigkeitGlobal.Nein);
                dataObject.Waehrung = (short)WaehrungGlobal.Euro;
                gegenstand.DatAenderung = System.DateTime.Now;
                // The change time is stored as a 12-digit string of year, month, day, hour and
                // minute. Seconds are dropped.
                dataObject.DatAenderung = System.DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                // The flat-rate flag is set to No and IsInlandP121 to Ja on every save, whatever
                // the loaded record held.
                dataObject.IsPauschalwert = (short)PauschalwertGlobal.Nein;
                dataObject.IsInlandP121 = (short)InlandP121Global.Ja;
                
                DataAccessVersich dataAccess=new DataAccessVersich(context);
                
                // SetVersich with true writes the object, passed as DataObject. The object is then
                // disposed, and the updated input object is returned.
                dataAccess.SetVersich(true, dataObject as DataObject);
                dataObject.Dispose();
                return gegenstand;
                
            }
            catch (System.Exception)
            {
                // On failure the data object, if present, is also disposed before the exception is
                // rethrown, so both exits release it.
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }
                throw;
            }
        }
    }
}
