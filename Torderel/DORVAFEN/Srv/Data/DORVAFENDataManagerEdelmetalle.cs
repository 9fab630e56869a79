/*
 * Reads, writes and deletes precious-metal rows (EdelMtSt) for one mandant and one Vermoegen. Each
 * call works through a DataAccessEdelMtST built over the context inherited from DORVAFENDataManager.
 * The read and delete methods call InitializeDataObjectsAccess before they build that accessor.
 * WriteEdelmetalle uses IdRecSet to choose between building a new row with fresh ids and loading
 * the stored row through ReadEdelmetalle. It then copies the client values onto the row and saves
 * it. New ids and the change time are written back into the passed data object, which is returned
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.ObjectBuilder;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFEdelmetalle;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Provide data dependend functionality for the service
    /// </summary>
    [Service( typeof( IERXDataManagerEdelmetalle ) )]
    public sealed class DORVAFENDataManagerEdelmetalle : DORVAFENDataManager, IERXDataManagerEdelmetalle
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerEdelmetalle"/> class.
        /// </summary>
        /// <param name="connectionManager">Database connections.</param>
        /// <param name="contextManager">Context for access to database objects.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerEdelmetalle(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager
        )
            : base(connectionManager, contextManager)
        {
            // Runs in the constructor, so the creators are registered before any method of this
            // instance reads or writes.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region Private static functions
        /// <summary>
        /// Register special creator classes for data objects.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            // Only EdelMtSt is registered here, the one row type this manager handles.
            EdelMtSt.RegisterCreators();
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// List of precious Metals for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID the precious metals belong to</param>
        /// <returns>List of precious Metals</returns>
        public IList<IEdelMtSt> ReadEdelmetalle( int mandantIntern, int idVermoegen )
        {
            try
            {
                // Must come before the accessor is built, because the accessor is handed the
                // inherited context.
                InitializeDataObjectsAccess();
                var dataAccessEdelmetall = new DataAccessEdelMtST( context );
                // A null item id lists every precious-metal row of this mandant and Vermoegen. The
                // mapped list is cast and copied into a new List, so the caller can change the
                // returned list without changing the mapped list.
                return dataAccessEdelmetall.GetFilteredMappedEdelMtStList( mandantIntern, idVermoegen, null ).Cast<IEdelMtSt>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// List of precious Metals for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID the precious metals belong to</param>
        /// <param name="idGgst">Precious Metal ID</param>
        /// <returns>List of precious Metals</returns>
        public IEdelMtSt ReadEdelmetalle( int mandantIntern, int idVermoegen, int idGgst )
        {
            try
            {
                InitializeDataObjectsAccess();
                IEdelMtSt edelmetalle = null;
                var dataAccessEdelmetalle = new DataAccessEdelMtST( context );
                // Unlike the list overload, the item id narrows the filter to one item.
                IMappedDataObjectList<IEdelMtSt> edelmetallListe = dataAccessEdelmetalle.GetFilteredMappedEdelMtStList( mandantIntern, idVermoegen, idGgst );
                // Only an exact single match is returned. No match, or more than one row with the
                // same ids, yields null rather than the first row.
                if( edelmetallListe.Count == 1 )
                {
                    edelmetalle = edelmetallListe.Cast<IEdelMtSt>().ToList()[0];
                }
                return edelmetalle;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete data from the database for a given gegenstand (precious metals)
        /// </summary>
        /// <param name="idMandantIntern">ID of the mandant</param>
        /// <param name="idVermoegen">ID of the property</param>
        /// <param name="idGegenstand">ID of the precious metals</param>
        public void DeleteEdelmetalle( int idMandantIntern, int idVermoegen, int idGegenstand )
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccessEdelmetalle = new DataAccessEdelMtST( context );
                // The stored row is fetched by the same three ids that identify it in
                // WriteEdelmetalle.
                IEdelMtSt meineObjektGelesen = dataAccessEdelmetalle.GetEdelMtSt( idMandantIntern, idVermoegen, idGegenstand );
                // The row is marked with Delete() first and then passed to SetEdelMtSt with false,
                // the same call that the write path makes with true.
                meineObjektGelesen.Delete();
                dataAccessEdelmetalle.SetEdelMtSt( false, meineObjektGelesen );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Write the given data to the database (perhaps a new record)
        /// </summary>
        /// <param name="gegenstand">The data to write</param>
        /// <param name="idMandantIntern">ID of the mandant</param>
        /// <param name="idVermoegen">ID of the property</param>
        /// <returns>The data to write</returns>
        public EFEdelmetalleDaten WriteEdelmetalle( EFEdelmetalleDaten gegenstand, int idMandantIntern, int idVermoegen )
        {
            #region argument checking
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );
            #endregion

            // A blank row is created before the try, so the catch block always has an object to
            // dispose. For an existing item it is replaced by the row read back.
            IEdelMtSt tabZeile = CreateInstance<IEdelMtSt>();
            try
            {
                bool isSave = true;
                // IdRecSet -1 marks an item that has never been stored; any other value means the
                // row is loaded and overwritten.
                if( gegenstand.IdRecSet == -1 )
                {
                    // The record-set id is drawn per table, while the item id is drawn per table,
                    // mandant and Vermoegen. Both go into gegenstand so the caller gets them back.
                    gegenstand.IdRecSet = GetNewIdRecSet( "EdelMtSt" );
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "EdelMtSt", idMandantIntern, idVermoegen );
                    tabZeile.IdRecSet = gegenstand.IdRecSet;
                    tabZeile.IdGgst = gegenstand.IdGegenstand;
                    tabZeile.IdMandant = idMandantIntern;
                    tabZeile.IdVermoegen = idVermoegen;
                }
                else
                {
                    IEdelMtSt gelesen = ReadEdelmetalle( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                    if( gelesen == null )
                    {
                        throw new InvalidOperationException( "No single stored EdelMtSt row found for the given ids." );
                    }
                    tabZeile.Dispose();
                    tabZeile = gelesen;
                }
                tabZeile.Bezeich = gegenstand.Bezeichnung;
                // A null Steuerwert or Verkehrswert is written as its type's default value.
                tabZeile.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                tabZeile.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                // Currency and IsPauschalwert are set to Euro and Nein on every save, whatever the
                // stored row held before.
                tabZeile.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored change time is a 12-digit year, month, day, hour and minute string
                // without seconds. It comes from a second DateTime.Now read, separate from the one
                // returned in gegenstand.
                tabZeile.DatAenderung = DateTime.Now.ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );
                tabZeile.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessEdelMtST edelmetalleZugriff = new DataAccessEdelMtST( context );
                // Both new and existing rows go through the same save call with the flag true.
                edelmetalleZugriff.SetEdelMtSt( isSave, tabZeile as DataObject );
                tabZeile.Dispose();
                return gegenstand;
            }
            catch( Exception )
            {
                // Disposes the row whether it was created here or read back, and rethrows so the
                // caller sees the original exception.
                tabZeile.Dispose();
                throw;
            }
        }
        #endregion
    }
}
