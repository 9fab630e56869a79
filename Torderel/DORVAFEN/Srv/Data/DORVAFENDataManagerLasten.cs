/*
 * Reads, deletes and writes encumbrance entries of one client estate. Each call first runs
 * InitializeDataObjectsAccess and then builds a DataAccessLasten on the base-class context. Rows
 * are addressed by client, estate and item id, and the single-row read returns an entry only when
 * exactly one row matches. WriteLasten creates a row when the incoming IdRecSet is -1. Otherwise
 * it reloads the stored row through that single-row read, then copies the form values over, stamps
 * the time and saves. Deletion marks the loaded row and saves it with the flag false.
 */
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.DORVAFEN.Srv.Interface;
using System;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Delegiert DB-Aufrufe für Lasten an die .di-Klassen generiert durch den DataAccessGenerator. Beinhaltet Workarounds für Dataaccess-Bugs soweit notwendig.
    /// </summary>
    [Service( typeof( IERXDataManagerLasten ) )]
    public sealed class DORVAFENDataManagerLasten : DORVAFENDataManager, IERXDataManagerLasten
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor, ruft Basisklassenkonstruktoren auf.
        /// </summary>
        /// <param name="connectionManager">Setzt connectionManager in DORVAFENDataObjectManager auf diesen Wert.</param>
        /// <param name="contextManager">Der diese Instanz betreffende <see cref="IDataObjectsContextManager"/></param>
        [InjectionConstructor]
        public DORVAFENDataManagerLasten( [ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager )
            : base( connectionManager, contextManager )
        {
            // Registers the creators for the encumbrance data objects each time a manager is
            // built, before any read or write asks the data layer for such objects.
            RegisterCreatorsForDataObjects();
        }

        private static void RegisterCreatorsForDataObjects()
        {
            Torderel.DORVAFEN.Data.Lasten.RegisterCreators();
        }

        #endregion

        /// <summary>
        /// Holt alle Lasten für Mandant und Vermögensgegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <returns>Eine Liste vom Typ <see cref="Lasten"/> der Lasten</returns>
        public IList<ILasten> ReadLasten( int mandantIntern, int idVermoegen )
        {
            try
            {
                // Must come first, because the data-access object on the next line is constructed
                // from the context this call prepares.
                InitializeDataObjectsAccess();
                DataAccessLasten dataAccessLasten = new DataAccessLasten(context);

                // Copies the mapped rows into a plain list of ILasten, so an estate without
                // encumbrances gives an empty list.
                return dataAccessLasten.GetFilteredMappedLastenList( mandantIntern, idVermoegen).Cast<ILasten>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Holt Lasten für Mandant, Vermögensgegenstand und Gegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <param name="idGgst"> /// des Gegenstandes</param>
        /// <returns>Ein Objekt vom Typ <see cref="ILasten"/> der Lasten</returns>
        public ILasten ReadLasten( int mandantIntern, int idVermoegen, int idGgst )
        {
            try
            {
                InitializeDataObjectsAccess();
                ILasten lastenSatz = null;
                DataAccessLasten dataAccessLasten = new DataAccessLasten(context);
                IMappedDataObjectList<ILasten> lasten = dataAccessLasten.GetFilteredMappedLastenList( mandantIntern, idVermoegen, idGgst );
                // Only an unambiguous match is returned. Zero matches, or for example two rows
                // with the same item id, both leave lastenSatz null, and the caller receives null.
                if (lasten.Count == 1)
                {
                    lastenSatz = lasten.Cast<ILasten>().ToList()[0];
                }
                return lastenSatz;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht Datensätze in DB.t_dg_lasten
        /// </summary>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <param name="idGegenstand">Datensatzidentifikator für Gegenstand</param>
        public void DeleteLasten( int idMandantIntern, int idVermoegen, int idGegenstand )
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessLasten dataAccessLasten = new DataAccessLasten(context);
                // Loads the stored row by all three keys and marks it deleted. The following
                // SetLasten call with false is what writes the removal.
                ILasten lasten = dataAccessLasten.GetLasten( idMandantIntern, idVermoegen, idGegenstand );
                lasten.Delete();
                dataAccessLasten.SetLasten(false, lasten);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt in DB.t_dg_lasten
        /// </summary>
        /// <param name="gegenstand">Datensatzidentifikator für Gegenstand</param>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <returns></returns>
        public EFLastenDaten WriteLasten( EFLastenDaten gegenstand, int idMandantIntern, int idVermoegen) 
        {
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );

            // Created before the try so the catch block always has an object to dispose. On the
            // update path it is replaced by the row read from the database.
            ILasten lastenSatz = CreateInstance<ILasten>();

            try
            {
                // Unterscheidung Neuanlage / Aktualisierung:
                if ( gegenstand.IdRecSet == -1 )
                {
                    // IdRecSet -1 marks an entry that is not yet stored. The record id is drawn by
                    // table name, and the item id by table name, client and estate. Both are
                    // written back into gegenstand, so the caller finds them in the returned
                    // object.
                    gegenstand.IdRecSet = GetNewIdRecSet( "Lasten" );
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "Lasten", idMandantIntern, idVermoegen );

                    lastenSatz.IdRecSet = gegenstand.IdRecSet;
                    lastenSatz.IdGgst = gegenstand.IdGegenstand;
                    lastenSatz.IdMandant = idMandantIntern;
                    lastenSatz.IdVermoegen = idVermoegen;
                }
                else
                {
                    // For an existing entry, the stored row is reloaded by its item id. If that
                    // read finds no single match, lastenSatz becomes null.
                    lastenSatz.Dispose();
                    lastenSatz = ReadLasten( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                }

                lastenSatz.Bezeich = gegenstand.Bezeichnung;
                // GetValueOrDefault stores missing values as 0. StWert takes the tax-value
                // capital, VKWert the market-value capital, and Jahreswert the tax-value annual
                // amount.
                lastenSatz.StWert = gegenstand.KapitalwertSw.GetValueOrDefault();
                lastenSatz.VKWert = gegenstand.KapitalwertVw.GetValueOrDefault();
                lastenSatz.Jahreswert = gegenstand.JahreswertSw.GetValueOrDefault();
                lastenSatz.Notiz = gegenstand.Beschreibung;
                //Zum Wertstichtag wird immer in Euro gespeichert: (undokumentiert)
                lastenSatz.Waehrung = (short)Waehrung.Euro; 
                // The same timestamp goes into gegenstand and, as a 12-digit yyyyMMddHHmm string
                // without seconds, into the stored row, so both agree to the minute.
                gegenstand.DatAenderung = DateTime.Now;
                lastenSatz.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );

                // Every entry written here is stored as not a flat-rate value. The charged party's
                // id is taken from IdBerechtigter.
                lastenSatz.IsPauschalwert = (short)PauschalerWert.Nein;
                lastenSatz.IdBelast = gegenstand.IdBerechtigter;

                DataAccessLasten dataAccessLasten = new DataAccessLasten(context);
                // True is passed for both new and reloaded rows, and only DeleteLasten passes
                // false. The object is disposed right after saving and must not be used
                // afterwards.
                dataAccessLasten.SetLasten(true, lastenSatz as DataObject);
                lastenSatz.Dispose();

                return gegenstand;
            }
            catch ( Exception )
            {
                // Disposes the object on failure as well, then rethrows the original exception to
                // the caller.
                if ( lastenSatz != null )
                {
                    lastenSatz.Dispose();
                }
                throw;
            }
        }

    }
}
