/*
 * Reads, deletes and writes rows of the BegUnternehmensvermoegen table for one client (IdMandant)
 * and one estate (IdVermoegen), where each row is also keyed by IdBegUnternehmensvermoegen. Read
 * and Delete fetch a data object through a DataAccessBegUnternehmensvermoegen built on the shared
 * context. TryRead first runs a DataSet query to check that the key exists. Write either creates a
 * row numbered by GetNewIdBegUnternehmensvermoegen, when the business object carries -1, or loads
 * the stored one. WriteWithPredefinedId keeps the caller's number and creates the row only when
 * TryRead finds none. Both write paths store the input as XML, stamp the change time, save through
 * SetBegUnternehmensvermoegen and then dispose the data object.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Data;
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
	[Service(typeof(IERXDataManagerBeg13abUnternehmensVermEUGmbH))]
	public sealed class DORVAFENDataManagerBeg13abUnternehmensVermEUGmbH : DORVAFENDataManager,  IERXDataManagerBeg13abUnternehmensVermEUGmbH
	{
		/// <summary>
		///  Konstruktor
		/// </summary>
		/// <param name="connectionManager">
		/// Ein <see cref="IConnectionManager"/>
		/// </param>
		/// <param name="contextManager">
		/// Ein <see cref="IDataObjectsContextManager"/>
		/// </param>
		[InjectionConstructor]
		public DORVAFENDataManagerBeg13abUnternehmensVermEUGmbH(
			[ServiceDependency] IConnectionManager connectionManager, 
			[ServiceDependency] IDataObjectsContextManager contextManager) :
			base(connectionManager, contextManager)
		{
			RegisterCreatorsForDataObjects();
		}




        #region Begünstigung gewerbliches Unternehmensvermögen nach §13a ErbStG (Überführungs-/Entnahmegewinnbesteuerung gem. EÄndRL.
        /// <summary>
        /// Soll Daten aus der Tabelle BegUnternehmensvermoegen löschen.
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBegUnternehmensvermoegen"></param>
        public void Delete(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen)
        {
            // Prepares data-object access before context is handed to the data-access class; Read
            // and TryRead do the same, so any of these public entry points can be called first.
            InitializeDataObjectsAccess();
            var dataAccess = new DataAccessBegUnternehmensvermoegen(context);
            var dataobject = dataAccess.GetBegUnternehmensvermoegen(idMandantIntern, idVermoegen, idBegUnternehmensvermoegen);

            // The row is marked as deleted on the data object, and the change is then handed to
            // SetBegUnternehmensvermoegen with false, where the write paths pass true.
            dataobject.Delete();
            dataAccess.SetBegUnternehmensvermoegen(false, dataobject);
            dataobject.Dispose();
        }

        /// <summary>
        /// Soll den nach den angegebenen Kriterien gefilterten Datensatz aus der Datenbanktabelle BegUnternehmensvermoegen zurück liefern.
        /// </summary>
        /// <param name="idMandantIntern">Gibt die Mandantsnummer an</param>
        /// <param name="idVermoegen">Gibt die Vermögensnummer an</param>
        /// <param name="idBegUnternehmensvermoegen">Gibt die Nummer für den Umwandlungsgewinn (Überführungsgewinn) an</param>
        /// <returns>Der Datensatz aus der Datenbanktabelle BegUnternehmensvermoegen</returns>
        public IBegUnternehmensvermoegen Read(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen)
        {
            InitializeDataObjectsAccess();
            var dataAccess = new DataAccessBegUnternehmensvermoegen(context);
            // No existence check is made here, unlike in TryRead, so what happens for a missing
            // key rests entirely on GetBegUnternehmensvermoegen.
            return dataAccess.GetBegUnternehmensvermoegen(idMandantIntern, idVermoegen, idBegUnternehmensvermoegen);
        }

        /// <summary>
        /// Versucht, die Daten aus der Datenbanktabelle BegUnternehmensvermoegen zu lesen und liefert im
        /// Erfolgsfall den gefilterten Satz.
        /// Falls der Datensatz nicht existiert wird null geliefert
        /// </summary>
        /// <param name="idMandantIntern">Gibt die Mandantennummer an</param>
        /// <param name="idVermoegen">Gibt die Vermögensnummer an</param>
        /// <param name="idBegUnternehmensvermoegen">Gibt die Nummer für den Umwandlungsgewinn (Überführungsgewinn) an</param>
        /// <returns>Der Datensatz aus der Datenbanktabelle BegUnternehmensvermoegen. Bei fehlen null</returns>
        public IBegUnternehmensvermoegen TryRead(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen)
        {
            InitializeDataObjectsAccess();
            IBegUnternehmensvermoegen result = null;
            var dataAccess = new DataAccessBegUnternehmensvermoegen(context);
            // The separate DataSet query runs before the data object is fetched, so a missing key
            // yields null without GetBegUnternehmensvermoegen being called.
            if (KeyExistsInDatabase(idMandantIntern, idVermoegen, idBegUnternehmensvermoegen, dataAccess))
            {
                result = dataAccess.GetBegUnternehmensvermoegen(idMandantIntern, idVermoegen, idBegUnternehmensvermoegen);
            }
            return result;
        }

        /// <summary>
        /// Answers whether the three-part key matches at least one row, looking only at the first
        /// table of the DataSet returned by DSGetBegUnternehmensvermoegen.
        /// </summary>
        private static bool KeyExistsInDatabase(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen, DataAccessBegUnternehmensvermoegen dataAccess)
        {
            var data = dataAccess.DSGetBegUnternehmensvermoegen(idMandantIntern, idVermoegen, idBegUnternehmensvermoegen);
            // If the first table is null, the null-conditional yields a null count and null > 0 is
            // false, so the key counts as absent; one or more rows count as present.
            return data.Tables[0]?.Rows.Count > 0;
        }

        /// <summary>
        /// Soll die übergebene Business-Objekt in der Datenbank schreiben
        /// </summary>
        /// <param name="begUnternehmensvermoegen">Gibt das Business-Objekt an</param>
        /// <param name="idMandantIntern">Gibt der Mandant an</param>
        /// <param name="idVermoegen">Gibt der IdVermögen an</param>
        /// <returns></returns>
        public IBeg13abUnternehmensVermEUGmbHBusinessObject Write(IBeg13abUnternehmensVermEUGmbHBusinessObject begUnternehmensvermoegen, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(begUnternehmensvermoegen, "begUnternehmensvermoegen");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            IBegUnternehmensvermoegen dataObject = null;

            try
            {
                // A value of -1 on the business object marks a record that is not yet stored; any
                // other value is taken as the number of an existing row for this client and
                // estate.
                if(begUnternehmensvermoegen.IdBegUnternehmensvermoegen == -1) 
                {             
                    dataObject = this.CreateInstance<IBegUnternehmensvermoegen>();
                    
                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                    // The new number is the current maximum plus one within this client and
                    // estate, for example 4 when rows 1, 2 and 3 exist. It is written back so that
                    // the caller's object points to the stored row afterwards.
                    dataObject.IdBegUnternehmensvermoegen = GetNewIdBegUnternehmensvermoegen(idMandantIntern, idVermoegen);
                    begUnternehmensvermoegen.IdBegUnternehmensvermoegen = dataObject.IdBegUnternehmensvermoegen;
                }
                else
                {
                    dataObject = Read(idMandantIntern, idVermoegen, begUnternehmensvermoegen.IdBegUnternehmensvermoegen);
                }


               
                // ArtGgst und Version sind bereits auf passende Default-Values gesetzt 
                dataObject.ArtGgst = (short)begUnternehmensvermoegen.ArtGegenstand;
                // All detail input of the business object is serialised into one XML string and
                // kept in Eingaben, so the input fields travel together in a single column.
                dataObject.Eingaben = begUnternehmensvermoegen.Beg13AbUnternehmensVermEUGmbHInput.ToXml();
                dataObject.Version = begUnternehmensvermoegen.Version;
                // The same timestamp goes to the business object and, formatted, to the data
                // object, so the two agree. The yyyyMMddHHmm format keeps minutes and drops
                // seconds, so two saves within one minute get the same stamp.
                begUnternehmensvermoegen.DatAenderung = DateTime.Now;
                dataObject.DatAenderung = begUnternehmensvermoegen.DatAenderung.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
				
                var dataAccess = new DataAccessBegUnternehmensvermoegen(context);
                // true requests a save, as opposed to the false passed by Delete.
                dataAccess.SetBegUnternehmensvermoegen(true, dataObject);

                // The data object is disposed here after a successful save and in the catch block
                // on failure, so it never outlives the call; only the business object is returned.
                dataObject.Dispose();

                return begUnternehmensvermoegen;
            }
            catch (Exception)
            {
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }
                
                // A bare throw rethrows the original exception with its stack trace once the data
                // object has been disposed.
                throw;
            }
        }

        /// <summary>
        /// Soll der Vermögenswert schreiben indem man die Id prüft ob einen darüber wiedergefundenen Business-Objekt vorhanden ist oder nicht. Falls es vorhanden sein sollte wird das neue Business-Objekt geschrieben, sonst einen neuen anlegen.
        /// </summary>
        /// <param name="begUnternehmensvermoegen">Gibt das Business-Objekt an</param>
        /// <param name="idMandantIntern">Gibt der Mandant an</param>
        /// <param name="idVermoegen">Gibt der IdVermögen an</param>
        /// <returns></returns>
        public IBeg13abUnternehmensVermEUGmbHBusinessObject WriteWithPredefinedId(IBeg13abUnternehmensVermEUGmbHBusinessObject begUnternehmensvermoegen, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(begUnternehmensvermoegen, "begUnternehmensvermoegen");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            IBegUnternehmensvermoegen dataObject = null;

            try
            {
              
                // Unlike Write, the number on the business object is used as given, -1 included.
                // Existence is tested with TryRead, so this call either inserts or updates
                // depending on what is already stored.
                dataObject = TryRead(idMandantIntern, idVermoegen, begUnternehmensvermoegen.IdBegUnternehmensvermoegen);

                if (dataObject == null)
                {
                    dataObject = this.CreateInstance<IBegUnternehmensvermoegen>();

                    dataObject.IdMandant = idMandantIntern;
                    dataObject.IdVermoegen = idVermoegen;
                    // No number is generated here; the caller's IdBegUnternehmensvermoegen becomes
                    // the key of the new row.
                    dataObject.IdBegUnternehmensvermoegen = begUnternehmensvermoegen.IdBegUnternehmensvermoegen;
                }



                // ArtGgst und Version sind bereits auf passende Default-Values gesetzt 
                dataObject.ArtGgst = (short)begUnternehmensvermoegen.ArtGegenstand;
                // From here on the steps match Write: XML input, version, shared timestamp, save
                // with true, then dispose.
                dataObject.Eingaben = begUnternehmensvermoegen.Beg13AbUnternehmensVermEUGmbHInput.ToXml();
                dataObject.Version = begUnternehmensvermoegen.Version;
                begUnternehmensvermoegen.DatAenderung = DateTime.Now;
                dataObject.DatAenderung = begUnternehmensvermoegen.DatAenderung.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);

                var dataAccess = new DataAccessBegUnternehmensvermoegen(context);
                dataAccess.SetBegUnternehmensvermoegen(true, dataObject);

                dataObject.Dispose();

                return begUnternehmensvermoegen;
            }
            catch (Exception)
            {
                if (dataObject != null)
                {
                    dataObject.Dispose();
                }

                throw;
            }
        }

        /// <summary>
        /// Soll die neue IdBegUnternehmensvermoegen zurück liefern.
        /// </summary>
        /// <param name="idMandantIntern">Gibt der Mandant an</param>
        /// <param name="idVermoegen">Gibt der IdVermögen an</param>
        /// <returns>Die bisher höchste IdBegUnternehmensvermoegen plus 1, ohne vorhandene Datensätze 1</returns>
        #region @prompt_services.methods.add_access_2.4.2@

        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public int GetNewIdBegUnternehmensvermoegen(int idMandantIntern, int idVermoegen)
        {
            object returncode;
            // The using block disposes the SqlCommand; the connection borrowed from
            // TorderelConnection is not disposed and is only opened and closed around the query.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = TorderelConnection.Connection;
                // Client and estate numbers are passed as typed parameters, not concatenated into
                // the SQL text.
                cmd.Parameters.Add("@IdMandant", SqlDbType.Int).Value = idMandantIntern;
                cmd.Parameters.Add("@IdVermoegen", SqlDbType.Int).Value = idVermoegen;
                // The maximum is taken only within the given client and estate, so numbering
                // starts again at 1 for each estate.
                cmd.CommandText = @"SELECT Max(""IdBegUnternehmensvermoegen"") FROM TORDEREL.BegUnternehmensvermoegen where IdMandant = @IdMandant and IdVermoegen = @IdVermoegen";
                TorderelConnection.Connection.Open();
                try
                {
                    returncode = cmd.ExecuteScalar();
                }
                finally
                {
                    TorderelConnection.Connection.Close();
                }
            }
            // Max over no rows gives SQL NULL, which ExecuteScalar returns as DBNull.Value; that
            // case yields 1, as for the first record of an estate.
            if (returncode == DBNull.Value)
            {
                return 1;
            }
            else
            {
                // Otherwise the highest stored number plus one is returned, for example 7 when the
                // largest existing value is 6; the cast expects the scalar to come back as an int.
                return (int)returncode + 1;
            }
        }
        #endregion
        #endregion
    }
}
