/*
 * Reads, deletes and saves obligations from recurring benefits (SchVerpfWieNuLei) for each client
 * and asset. It also finds obligations in favour of one person that sit on assets administered for
 * other persons. The key-based reads, the delete and the save go through
 * DataAccessSchVerpfWieNuLei on the inherited data object context, which
 * InitializeDataObjectsAccess prepares. The person-based read instead runs its own SQL on the
 * inherited connection and fills factory-made data objects column by column. The save uses
 * IdRecSet to tell new from existing records, and for existing ones it reuses the single-item
 * read.
 */
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.Srv.Data.SqlQueryInfo;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Implementierung der Manager für Schenkungsteuerpflichtige Verpflichtungen aus wiederkehrenden Leistungen
    /// </summary>
    [Service(typeof(IERXDataManagerVerpflAusWiederkLeistungen))]
    public sealed class DORVAFENDataManagerVerpflAusWiederkLeistungen : DORVAFENDataManager, IERXDataManagerVerpflAusWiederkLeistungen
    {
		#region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">Verbindungsmanager</param>
        /// <param name="contextManager">Kontextmanager</param>
        [InjectionConstructor]
        public DORVAFENDataManagerVerpflAusWiederkLeistungen([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
        {
            // Registration at construction comes before any CreateInstance or factory call for
            // SchVerpfWieNuLei in this instance's methods, including the person-based read.
            RegisterCreatorsForDataObjects();
        }
        #endregion
        
        #region private
        /// <summary>
        /// zentrale Registrierung aller AccessCreators für verwendete DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            SchVerpfWieNuLei.RegisterCreators();
        }
        #endregion
        
        /// <summary>
        /// Liest eine komplett befüllte Verpflichtung gemäß Typisierter Parameterübergabe.
        /// </summary>
        /// <param name="mandantIntern">Idendifikation des Mandanten intern</param>
        /// <param name="idVermoegen">Id des Vermögens</param>
        /// <param name="idGgst">Locale Id des auszulesenden Gegenstands</param>
        public ISchVerpfWieNuLei ReadVerpflAusWiederkLeistungen(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();

                ISchVerpfWieNuLei result=null;
                DataAccessSchVerpfWieNuLei daVerpflAusWiederkLeistungen = new DataAccessSchVerpfWieNuLei(context);
                IMappedDataObjectList<ISchVerpfWieNuLei> list=daVerpflAusWiederkLeistungen.GetFilteredMappedSchVerpfWieNuLeiList(mandantIntern, idVermoegen, idGgst);
                // Exactly one match is required. With no match, or with several rows for the same
                // key, null is returned, and callers must check for it.
                if (list.Count==1)
                {
                    result=list.Cast<ISchVerpfWieNuLei>().ToList()[0];
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Liest gefilterte VerpflAusWiederkLeistungen
        /// </summary>
        public IList<ISchVerpfWieNuLei> ReadVerpflAusWiederkLeistungen(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();

                DataAccessSchVerpfWieNuLei daSchVerpfWieNuLei = new DataAccessSchVerpfWieNuLei(context);
                // The result is copied into a new IList of the interface type, which is empty when
                // the asset has no obligations.
                return daSchVerpfWieNuLei.GetFilteredMappedSchVerpfWieNuLeiList(mandantIntern, idVermoegen).Cast<ISchVerpfWieNuLei>().ToList();                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest alle schenkungsteuerrelevanten verpflichtungen an den Gegenstand
        /// </summary>
        public IList<ISchVerpfWieNuLei> ReadVerpflAusWiederkLeistungenAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson)
        {
            // The list starts empty, so a query that finds no rows returns an empty list and never
            // null.
            IList<ISchVerpfWieNuLei> result = new List<ISchVerpfWieNuLei>();

            using (SqlCommand command = new SqlCommand())
            {
                // This method uses the inherited connection directly and opens it here. It
                // bypasses the data object context that the other methods prepare, and it closes
                // the connection again after reading the rows.
                command.Connection = this.TorderelConnection.Connection;
                command.Connection.Open();
                SqlDataReader sqlDataReader = null;
                try
                {

                // Selects the client's obligations in which the person is the first or second
                // beneficiary. Only assets are included that VMVerwalt lists, for the given plan
                // case and process, under a different person with owner kind
                // GesellschafterBzwRechtstraeger. Example: person 7 is second beneficiary on asset
                // 12, and asset 12 is listed for person 3 with that owner kind, so the row is
                // returned. If asset 12 is listed only for person 7, the != condition drops it.
                command.CommandText = @"
                    SELECT
                        *
                    FROM TORDEREL.SchVerpfWieNuLei WHERE
                        [IdMandant] = @IdMandant AND
                        ([IdBerecht1] = @IdPerson OR [IdBerecht2] = @IdPerson) AND
                        [IdVermoegen] IN
                            (SELECT [IdVermoegen] FROM TORDEREL.VMVerwalt WHERE
                                [IdMandant] = @IdMandant AND
                                [IdPlanfall] = @IdPlanfall AND
                                [IdVorgang] = @IdVorgang AND
                                [IdPerson] != @IdPerson AND
                                [ArtEigentuemer] = @ArtEigentuemer
                            )
                    ";

                // All values are passed as parameters and not placed in the SQL text. @IdMandant
                // and @IdPerson each appear twice in the statement but are bound once.
                command.Parameters.AddRange(new[]
                {
                    new SqlParameter("@IdMandant", mandantIntern),
                    new SqlParameter("@IdPlanfall", idPlanfall),
                    new SqlParameter("@IdVorgang", idVorgang),
                    new SqlParameter("@IdPerson", idPerson),
                    new SqlParameter("@ArtEigentuemer", ArtVermoegensEigentuemer.Beschenkter)
                });

                sqlDataReader = command.ExecuteReader();

                while (sqlDataReader.Read())
                {
                    // Each row becomes a fresh SchVerpfWieNuLei from the inherited factory and is
                    // filled by column name through the IDataObject indexer.
                    ISchVerpfWieNuLei item = (ISchVerpfWieNuLei)base.dataObjectFactory.CreateInstance(typeof(SchVerpfWieNuLei));

                    for (int index = 0; index < sqlDataReader.FieldCount; index++)
                    {
                        // The column name from SELECT * serves as the key for both the property
                        // check and the indexer assignment below.
                        string name = sqlDataReader.GetName(index);

                        //Nur in das Objekt schreiben, wenn die entsprechende Property auch vorhanden ist.
                        if (item.HasProperty(name))
                        {
                         
                            // A database NULL arrives as DBNull and is turned into a plain null
                            // before assignment, so the property never holds a DBNull value.
                            if (sqlDataReader.IsDBNull(index))
                            {
                                ((IDataObject)item)[name] = null;
                            }
                            else
                            {
                                ((IDataObject)item)[name] = sqlDataReader.GetValue(index);
                            }
                        }
                    }

                    result.Add(item); 
                }
                }
                finally
                {
                    // The reader is closed first, and then the connection that was opened above.
                    if (sqlDataReader != null)
                    {
                        sqlDataReader.Close();
                    }
                    command.Connection.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Löschen der gewünschten Verpflichtung.
        /// Es wird nur der Datensatz aus der SchVerpfWieNuLei-Tabelle entfernt. In der Ggst-Tabelle bleibt der Eintrag mit der gleichen Id erhalten.
        /// </summary>
        /// <param name="idMandantIntern">Locale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        /// <param name="idGegenstand">Locale Id des gewünschten Gegenstands</param>
        public void DeleteVerpflAusWiederkLeistungen(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();

                // The obligation is loaded by client, asset and item id before it is marked.
                DataAccessSchVerpfWieNuLei dataAccess = new DataAccessSchVerpfWieNuLei(context);
                ISchVerpfWieNuLei gegenstand = dataAccess.GetSchVerpfWieNuLei(idMandantIntern, idVermoegen, idGegenstand);

                // Delete only marks the loaded object. The SetSchVerpfWieNuLei call that follows
                // with false is the step that passes the change to the data access object.
                gegenstand.Delete();
                dataAccess.SetSchVerpfWieNuLei(false, gegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Erstellt einen neuen/überschreibt einen vorhandenen Datensatz aus der SchVerpfWieNuLei(Tabelle)
        /// </summary>
        /// <param name="gegenstand">zu speichernder Gegenstand</param>
        /// <param name="idMandantIntern">Lokale Id des Mandanten</param>
        /// <param name="idVermoegen">Id zum gewünschten Vermögen</param>
        public EFVerpflAusWiederkLeistungenDaten WriteVerpflAusWiederkLeistungen(EFVerpflAusWiederkLeistungenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            
            ISchVerpfWieNuLei dataObject = CreateInstance<ISchVerpfWieNuLei>();
            
            try
            {                
                // An IdRecSet of -1 marks an obligation that is not stored yet. A new record set
                // id is drawn, and a new item id local to this client and asset. Both are written
                // back into gegenstand, so the returned object carries the keys for later calls.
                if (gegenstand.IdRecSet == -1)
                {
                    //neuen RecSet holen
                    gegenstand.IdRecSet = GetNewIdRecSet("SchVerpfWieNuLei");                    
                    gegenstand.IdGegenstand = GetNewIdGegenstand("SchVerpfWieNuLei", idMandantIntern, idVermoegen);
                    
                    dataObject.IdRecSet = gegenstand.IdRecSet;
                    dataObject.IdGgst = gegenstand.IdGegenstand;                                        
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                }               
                else
                {
                    // For an existing obligation the stored record is reloaded through the
                    // single-item read, which takes the place of the instance created above.
                    // Columns not assigned below are therefore taken from the loaded record.
                    dataObject.Dispose();
                    dataObject = null;
                    dataObject = ReadVerpflAusWiederkLeistungen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (dataObject == null)
                    {
                        throw new InvalidOperationException("Die Verpflichtung wurde nicht eindeutig gefunden.");
                    }
                }

                dataObject.Bezeich = gegenstand.Bezeichnung;
                // Missing market and tax values become 0 through GetValueOrDefault. The yearly
                // value, both beneficiary ids, the valuation id and both capital values are copied
                // as given.
                dataObject.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                dataObject.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                dataObject.Jahreswert = gegenstand.Jahreswert;
                dataObject.Waehrung = (short)WaehrungGlobal.Euro;                
                dataObject.IdBerecht1 = gegenstand.IdBerechtigter1; 
                dataObject.IdBerecht2 = gegenstand.IdBerechtigter2;
                // The change time is set on the input object and stored as a 12-digit string of
                // year, month, day, hour and minute. Seconds are dropped, so saves within the same
                // minute store equal text.
                gegenstand.DatAenderung = System.DateTime.Now;
                dataObject.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentUICulture);
                // The currency is set to Euro and the flat-rate flag to No on every save, whatever
                // the loaded record held.
                dataObject.IsPauschalwert = (short)PauschalwertGlobal.Nein;
                dataObject.IdBewert = gegenstand.IdBewertung;
                dataObject.KapWertBerecht1 = gegenstand.KapWertBerecht1;
                dataObject.KapWertBerecht2 = gegenstand.KapWertBerecht2;

                DataAccessSchVerpfWieNuLei dataAccess=new DataAccessSchVerpfWieNuLei(context);
                // SetSchVerpfWieNuLei with true writes the object, passed as DataObject. The
                // object is then disposed, and the updated input object is returned.
                dataAccess.SetSchVerpfWieNuLei(true, dataObject as DataObject);                              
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
