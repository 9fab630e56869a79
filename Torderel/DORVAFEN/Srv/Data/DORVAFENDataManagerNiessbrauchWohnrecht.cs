/*
 * Reads, writes and deletes usufruct and residence-right records for one client and asset through
 * the shared data-object context. It also runs a raw SQL query for such rights that a person holds
 * on assets held by other people. The mapped reads and the delete first call
 * InitializeDataObjectsAccess and build a DataAccessSchNiessbrauch on the inherited context. The
 * write loads an existing record through the single-record read, or allocates ids for a new one.
 * It then copies many fields, including two beneficiaries, capitalised values and partnership
 * flags, and stores the record. The delete marks a loaded record and passes it to the same store
 * method with false.
 */
using System.Globalization;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Torderel.DORVAFEN.Srv.Data
{
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Data.DataObjects;

    /// <summary>
    /// Stellt Funktionen zum Lesen von Daten des zu importierenden interfaces zur Verfügung.
    /// </summary>
    [Service(typeof(IERXDataManagerNiessbrauchWohnrecht))]
    public class DORVAFENDataManagerNiessbrauchWohnrecht : DORVAFENDataManager, IERXDataManagerNiessbrauchWohnrecht, ISqlCommandHandler
    {
        #region creator

        /// <summary>
        /// The framework injects both managers into the base class. Registration then runs on every
        /// construction.
        /// </summary>
        [InjectionConstructor]
        public DORVAFENDataManagerNiessbrauchWohnrecht([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            RegisterCreatorsForDataObjects();
        }

        /// <summary>
        /// Registers creators for SchuldZuGgst and Schulden each time an instance is built.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            SchuldZuGgst.RegisterCreators();
            Schulden.RegisterCreators();
        }
        #endregion

        #region public mehods

        /// <summary>
        /// Liefert die gemappten Niessbrauch / Wohnrecht - Daten
        /// </summary>
        /// <param name="mandantIntern">mandantIntern</param>
        /// <param name="idVermoegen">idVermoegen</param>
        /// <param name="idGgst">idGgst</param>
        /// <returns></returns>
        public ISchNiessbrauch ReadNiessbrauchWohnrecht(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                ISchNiessbrauch schNiessbrauch = null;
                
                var dataAccess = new DataAccessSchNiessbrauch(context);
                // Filtering by item id is expected to give at most one record.
                var schNiessbrauchList = dataAccess.GetFilteredMappedSchNiessbrauchList(mandantIntern, idVermoegen, idGgst);

                #region item
                // Only an exact count of one yields a record. No match or duplicates return null,
                // and the write then works on that result.
                if (schNiessbrauchList.Count == 1)
                {
                    schNiessbrauch = schNiessbrauchList.Cast<ISchNiessbrauch>().ToList()[0];
                }
                #endregion
                return schNiessbrauch;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liefert die gemappten Niessbrauch / Wohnrecht - Daten
        /// </summary>
        /// <param name="mandantIntern">mandantIntern</param>
        /// <param name="idVermoegen">idVermoegen</param>
        /// <returns></returns>
        public IList<ISchNiessbrauch> ReadNiessbrauchWohnrecht(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchNiessbrauch(context);
                // A null item filter returns every record of the client and asset. No matches
                // gives an empty list.
                var schNiessbrauchList = dataAccess.GetFilteredMappedSchNiessbrauchList(mandantIntern, idVermoegen, null);
                return schNiessbrauchList.Cast<ISchNiessbrauch>().ToList();
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Bestimmen der Niessbrauchs /Wohnrecht an einen anderen Übergeber
        /// (z.B. Ausgleichszahlung)
        /// </summary>
        /// <param name="mandantIntern">Der zugrundeliegende Mandant</param>
        /// <param name="idPlanfall">Der aktuelle Planfall</param>
        /// <param name="idVorgang">Der aktuelle Vorgang</param>
        /// <param name="idPerson">Der aktuellen Übergeber</param>
        /// <returns>Liste an Niessbrauchs- / Wohnrechtsdaten des Übernehmers an andere Übergeber</returns>
        public IList<ISchNiessbrauch> ReadNiessbrauchWohnrechtAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson)
        {
            // Uses ADO.NET directly instead of the data-object context. Rows are turned into
            // factory-created SchNiessbrauch objects by column name.
            IList<ISchNiessbrauch> res = new List<ISchNiessbrauch>();
            using (SqlCommand command = new SqlCommand())
            {
                // Opens the shared connection from TorderelConnection for this query and closes it
                // after reading.
                command.Connection = TorderelConnection.Connection;
                command.Connection.Open();
                SqlDataReader reader = null;
                try
                {
                // A row matches when the person is either IdBeguenst or IdBerecht2, and the
                // asset's VMVerwalt entry in the same planning case and process names another
                // person with owner type Uebernehmer. Example: for person 7, a row with IdBerecht2
                // 7 on an asset listed under person 9 is returned. A row whose asset is listed
                // only under person 7 is not.
                command.CommandText = @"
                    SELECT
                        *
                    FROM TORDEREL.SchNiessbrauch WHERE
                        [IdMandant] = @IdMandant AND
                        ([IdBeguenst] = @IdPerson OR [IdBerecht2] = @IdPerson) AND
                        [IdVermoegen] IN
                            (SELECT [IdVermoegen] FROM TORDEREL.VMVerwalt WHERE
                                [IdMandant] = @IdMandant AND
                                [IdPlanfall] = @IdPlanfall AND
                                [IdVorgang] = @IdVorgang AND
                                [IdPerson] != @IdPerson AND
                                [ArtEigentuemer] = @ArtEigentuemer
                            )
                    ";

                // Values are bound as parameters. @IdMandant and @IdPerson are each used twice in
                // the SQL but added once.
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
                    var item = (ISchNiessbrauch)dataObjectFactory.CreateInstance(typeof(SchNiessbrauch));
                    // Only columns that match a property name are copied. Extra columns from
                    // SELECT * are skipped.
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        string fieldName = reader.GetName(i);
                        if (item.HasProperty(fieldName))
                        {
                            // Database nulls become a plain null property value.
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
                    // The reader is closed before its connection.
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
        /// Löscht die Niessbrauch / Wohnrecht - Daten
        /// </summary>
        /// <param name="idMandantIntern">idMandantIntern</param>
        /// <param name="idVermoegen">idVermoegen</param> 
        public void DeleteNiessbrauchWohnrecht(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchNiessbrauch(context);
                // Loads the one record by client, asset and item id, marks it, and applies the
                // removal with SetSchNiessbrauch(false, ...).
                var dataObject = dataAccess.GetSchNiessbrauch(idMandantIntern, idVermoegen, idGegenstand);
                dataObject.Delete();
                dataAccess.SetSchNiessbrauch(false, dataObject);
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
        public EFNiessbrauchWohnrechtDaten WriteNiessbrauchWohnrecht(EFNiessbrauchWohnrechtDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // A null gegenstand is rejected before any instance is made.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created before the try so the catch can dispose it. For an existing record it is
            // replaced by the loaded one.
            var schNiessbrauch = CreateInstance<ISchNiessbrauch>();

            try
            {
                // An IdRecSet of -1 marks a new record. Fresh ids are allocated and written back
                // onto gegenstand, so the caller receives them in the returned object.
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("SchNiessbrauch");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("SchNiessbrauch", idMandantIntern, idVermoegen);
                    schNiessbrauch.IdRecSet = gegenstand.IdRecSet;
                    schNiessbrauch.IdGgst = gegenstand.IdGegenstand;
                    schNiessbrauch.IdMandant = idMandantIntern;
                    schNiessbrauch.IdVermoegen = idVermoegen;
                }
                else
                {
                    var created = schNiessbrauch;
                    schNiessbrauch = ReadNiessbrauchWohnrecht(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    created.Dispose();
                    if (schNiessbrauch == null)
                    {
                        throw new InvalidOperationException("Kein eindeutiger Niessbrauch-/Wohnrecht-Datensatz zum Gegenstand gefunden.");
                    }
                }

                schNiessbrauch.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values are stored as 0. Jahreswert is copied as given.
                schNiessbrauch.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                schNiessbrauch.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                schNiessbrauch.Jahreswert = gegenstand.Jahreswert;
                schNiessbrauch.Waehrung = (short)Waehrung.Euro;
                // Both entitled persons are stored. These are the two columns the AnDritte query
                // matches against.
                schNiessbrauch.IdBeguenst = gegenstand.IdBeguenstigter;
                schNiessbrauch.IdBerecht2 = gegenstand.IdBerechtigter2;
                gegenstand.DatAenderung = DateTime.Now;
                // The change timestamp is stored as a yyyyMMddHHmm string, exact to the minute.
                schNiessbrauch.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentUICulture);
                schNiessbrauch.IsPauschalwert = (short)PauschalerWert.Nein;
                schNiessbrauch.KapWertBerecht1 = gegenstand.KapWertBerecht1;
                schNiessbrauch.KapWertBerecht2 = gegenstand.KapWertBerecht2;
                // The type of encumbrance and the share-of-administrative-assets choice are stored
                // as short values.
                schNiessbrauch.ArtBelastGgst = (short)gegenstand.ArtDerBelastung;
                schNiessbrauch.IsVerwaltVermGr50Proz = (short)gegenstand.ArtHoeheDesVerwaltVerm;
                // Each partnership property becomes 1 when true and 0 when false.
                schNiessbrauch.MitunternehmerNB1 = (short)(gegenstand.IsMuEigenschaft1NiessbrBerechtigter ? 1 : 0);
                schNiessbrauch.MitunternehmerNB2 = (short)(gegenstand.IsMuEigenschaft2NiessbrBerechtigter ? 1 : 0);
                schNiessbrauch.MitunternehmerAE = (short)(gegenstand.IsMuEigenschaftAnteilseigner ? 1 : 0);
                schNiessbrauch.WertAnteil = gegenstand.WertAnteil;
                // The net administrative-asset value is stored in the JungesVerwaltVerm column.
                schNiessbrauch.JungesVerwaltVerm = gegenstand.NettoVerwaltVerm;

                var dataAccess = new DataAccessSchNiessbrauch(context);
                // true stores the record; the delete path passes false.
                dataAccess.SetSchNiessbrauch(true, schNiessbrauch as DataObject);

                // Returns the input object with its ids and timestamp, not the data object.
                schNiessbrauch.Dispose();
                return gegenstand;
            }
            catch
            {
                if (schNiessbrauch != null)
                {
                    schNiessbrauch.Dispose();
                }
                throw;
            }
        }

        #endregion
    }
}
