/*
 * Reads, writes and deletes counter-performance liability records for one client and asset through
 * the shared data-object context. It also runs a raw SQL query for such records that a person
 * holds on assets held by other people. The mapped reads and the delete call
 * InitializeDataObjectsAccess before they build a DataAccessSchGegenleiVerbind on the inherited
 * context. The write either allocates fresh record and item ids or loads the stored record through
 * the single-record read. It then copies the editable fields and stores the record. The delete
 * loads one record, marks it, and passes it to the same store method with the opposite flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;


using Torderel.DORVAFEN.Data;
using System.Data.SqlClient;



namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Stellt Funktionen zum Lesen von Daten des zu importierenden interfaces zur Verfügung.
    /// </summary>
    [Service(typeof(IERXDataManagerGegenlVerbindlichkeiten))]
    public sealed class DORVAFENDataManagerGegenlVerbindlichkeiten : DORVAFENDataManager, IERXDataManagerGegenlVerbindlichkeiten, ISqlCommandHandler
    {
        #region creator

        /// <summary>
        /// The framework injects the connection and context managers, which are handed straight to
        /// the base class. Creator registration then runs on every construction.
        /// </summary>
        [InjectionConstructor]
        public DORVAFENDataManagerGegenlVerbindlichkeiten([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            RegisterCreatorsForDataObjects();
        }

        /// <summary>
        /// Static and free of instance state, so every construction calls
        /// SchGegenleiVerbind.RegisterCreators again.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            SchGegenleiVerbind.RegisterCreators();
        }
        #endregion

        #region public methods

        #region SchGegenleiVerbind

        /// <summary>
        /// Liefert die gemappte Liste des Datenbestandes für Gegenl Verbindlichkeiten
        /// </summary>
        /// <param name="mandantIntern"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <param name="idVermoegen"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <returns></returns>
        public IList<ISchGegenleiVerbind> ReadGegenlVerbindlichkeiten(int mandantIntern, int idVermoegen)
        {
            // The catch only rethrows, so a failure in context setup or in the query reaches the
            // caller unchanged.
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchGegenleiVerbind(context);
                // A null item filter returns every record of the client and asset. If nothing
                // matches, the result is an empty list, not null.
                var list = dataAccess.GetFilteredMappedSchGegenleiVerbindList(mandantIntern, idVermoegen, null);
                return list.Cast<ISchGegenleiVerbind>().ToList();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Single-record variant keyed by item id. Its result is the lookup that
        /// WriteGegenlVerbindlichkeiten uses for existing records.
        /// </summary>
        public ISchGegenleiVerbind ReadGegenlVerbindlichkeiten(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                ISchGegenleiVerbind schGegenleiVerbind = null;
                var dataAccess = new DataAccessSchGegenleiVerbind(context);
                var list = dataAccess.GetFilteredMappedSchGegenleiVerbindList(mandantIntern, idVermoegen, idGgst);
                // Only an exact count of one yields a record. Both zero matches and duplicate
                // matches return null.
                if (list.Count == 1)
                {
                    schGegenleiVerbind = list.Cast<ISchGegenleiVerbind>().ToList()[0];
                }
                return schGegenleiVerbind;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Bestimmen der Verbindlichkeiten des Übernehmers an einen anderen Übergeber
        /// (z.B. Ausgleichszahlung)
        /// </summary>
        /// <param name="mandantIntern">Der zugrundeliegende Mandant</param>
        /// <param name="idPlanfall">Der aktuelle Planfall</param>
        /// <param name="idVorgang">Der aktuelle Vorgang</param>
        /// <param name="idPerson">Der aktuellen Übergeber</param>
        /// <returns>Liste an Verbindlichkeiten des Übernehmers an andere Übergeber</returns>
        public IList<ISchGegenleiVerbind> ReadGegenlVerbindlichkeitenAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson)
        {
            // Uses ADO.NET directly instead of the data-object context. Each result row becomes a
            // factory-created SchGegenleiVerbind filled by column name.
            IList<ISchGegenleiVerbind> res = new List<ISchGegenleiVerbind>();
            using (SqlCommand command = new SqlCommand())
            {
                // Opens the shared connection from TorderelConnection for this query alone. It is
                // closed again after the rows are read.
                command.Connection = TorderelConnection.Connection;
                command.Connection.Open();
                SqlDataReader reader = null;
                try
                {
                // Returns rows whose IdBerecht is the given person, on assets whose VMVerwalt
                // entry in the same planning case and process names a different person with owner
                // type Uebernehmer. Example: when querying person 7, a row with IdBerecht 7 is
                // returned if its asset is listed as held by person 9. The same row is left out if
                // the asset is listed only under person 7.
                command.CommandText = @"
                    SELECT
                        *
                    FROM TORDEREL.SchGegenleiVerbind WHERE
                        [IdMandant] = @IdMandant AND
                        [IdBerecht] = @IdPerson AND
                        [IdVermoegen] IN
                            (SELECT [IdVermoegen] FROM TORDEREL.VMVerwalt WHERE
                                [IdMandant] = @IdMandant AND
                                [IdPlanfall] = @IdPlanfall AND
                                [IdVorgang] = @IdVorgang AND
                                [IdPerson] != @IdPerson AND
                                [ArtEigentuemer] = @ArtEigentuemer
                            )
                    ";

                // All values are bound as parameters. @IdMandant and @IdPerson each appear twice
                // in the SQL text but are added once.
                command.Parameters.AddRange(new[]
                {
                    new SqlParameter("@IdMandant", mandantIntern),
                    new SqlParameter("@IdPlanfall", idPlanfall),
                    new SqlParameter("@IdVorgang", idVorgang),
                    new SqlParameter("@IdPerson", idPerson),
                    new SqlParameter("@ArtEigentuemer", ArtVermoegensEigentuemer.Beschenkter),
                });

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var item = (ISchGegenleiVerbind)dataObjectFactory.CreateInstance(typeof(SchGegenleiVerbind));
                    // Only columns whose name matches a property of the data object are copied.
                    // Other columns returned by SELECT * are ignored.
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        string fieldName = reader.GetName(i);
                        if (item.HasProperty(fieldName))
                        {
                            // Database nulls are stored as a plain null in the property, not as
                            // DBNull.Value.
                            if (reader.IsDBNull(i))
                            {
                                item[fieldName] = null;
                            }
                            else
                            {
                                item[fieldName] = reader.GetValue(i);
                            }
                        }
                    }

                    res.Add(item);
                }

                }
                finally
                {
                // The reader is closed before the connection it reads from.
                if (reader != null)
                {
                    reader.Close();
                }
                command.Connection.Close();
                }
            }

            return res;
        }        

        /// <summary>
        /// Löschen des Datenbestandes für Gegenleist und Verbindlichkeiten
        /// </summary>
        /// <param name="idMandantIntern"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <param name="idVermoegen"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        public void DeleteGegenlVerbindlichkeiten(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchGegenleiVerbind(context);
                // Loads the one record for client, asset and item id. Delete marks it, and the
                // store call with false then applies the removal.
                var dataObject = dataAccess.GetSchGegenleiVerbind(idMandantIntern, idVermoegen, idGegenstand);
                dataObject.Delete();
                dataAccess.SetSchGegenleiVerbind(false, dataObject);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>Schreiben des Gegenstandes</summary>
        /// <param name="gegenstand"> Der Gegenstand an den geschrieben wird.</param>
        /// <param name="idMandantIntern"> Die Mandantennummer des aktuellen Mandanten.</param>
        /// <param name="idVermoegen"> Die aktuelle Vermögensnummer.</param>
        public EFGegenlVerbindlichkeitenDaten WriteGegenlVerbindlichkeiten(EFGegenlVerbindlichkeitenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Rejects a null gegenstand before any data object is created.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created before the try so the catch can dispose it. For an existing record it is
            // disposed and replaced by the loaded one.
            var schGegenleiVerbind = CreateInstance<ISchGegenleiVerbind>();

            try
            {
                // An IdRecSet of -1 marks a new record. New record-set and item ids are drawn for
                // the SchGegenleiVerbind table and written back onto gegenstand, so the caller
                // receives the keys in the returned object.
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("SchGegenleiVerbind");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("SchGegenleiVerbind", idMandantIntern, idVermoegen);
                    schGegenleiVerbind.IdRecSet = gegenstand.IdRecSet;
                    schGegenleiVerbind.IdGgst = gegenstand.IdGegenstand;
                    schGegenleiVerbind.IdMandant = idMandantIntern;
                    schGegenleiVerbind.IdVermoegen = idVermoegen;
                }
                else
                {
                    schGegenleiVerbind.Dispose();
                    schGegenleiVerbind = null;
                    schGegenleiVerbind = ReadGegenlVerbindlichkeiten(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (schGegenleiVerbind == null)
                    {
                        throw new InvalidOperationException("SchGegenleiVerbind record not found or not unique.");
                    }
                }

                schGegenleiVerbind.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values are stored as 0.
                schGegenleiVerbind.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                schGegenleiVerbind.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                schGegenleiVerbind.Waehrung = (short)Waehrung.Euro;
                // The same timestamp is set on gegenstand and on the record. The record stores it
                // as a twelve-digit yyyyMMddHHmm string, exact to the minute.
                gegenstand.DatAenderung = DateTime.Now;
                schGegenleiVerbind.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                schGegenleiVerbind.IdBerecht = gegenstand.IdBerechtigter;
                // Every write stores the creditor as the text of -1 and IsPauschalwert as 0,
                // whatever was stored before.
                schGegenleiVerbind.Glaeubiger = (-1).ToString(CultureInfo.CurrentCulture);
                schGegenleiVerbind.IsPauschalwert = (short)PauschalerWert.Nein;

                var dataAccess = new DataAccessSchGegenleiVerbind(context);
                // The flag true stores the record; the delete path passes false.
                dataAccess.SetSchGegenleiVerbind(true, schGegenleiVerbind as DataObject);

                // Returns the input object, now carrying ids and timestamp, rather than the data
                // object.
                schGegenleiVerbind.Dispose();
                return gegenstand;
            }
            catch (Exception)
            {
                if (schGegenleiVerbind != null)
                {
                    schGegenleiVerbind.Dispose();
                }
                throw;
            }
        }

        #endregion
        #endregion
    }
}
