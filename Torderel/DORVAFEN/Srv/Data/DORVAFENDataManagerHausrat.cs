/*
 * Reads, writes and deletes household-contents rows (Hausrat) for one mandant and one Vermoegen.
 * It works through a DataAccessHausrat built over the inherited context. The read and delete
 * methods call InitializeDataObjectsAccess before building that accessor. WriteHausrat uses
 * IdRecSet -1 to tell a new item from a stored one. It either fills a fresh row with new ids or
 * loads the stored row through the single-item ReadHausrat, then copies the client values and
 * saves. The new ids and the change time are written back into the passed data object, which the
 * caller gets back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFHausrat;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Provide data dependend functionality for the service
    /// </summary>
    [Service( typeof( IERXDataManagerHausrat ) )]
    public sealed class DORVAFENDataManagerHausrat : DORVAFENDataManager, IERXDataManagerHausrat
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerHausrat"/> class.
        /// </summary>
        /// <param name="connectionManager">Database connections.</param>
        /// <param name="contextManager">Context for access to database objects.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerHausrat(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager
        )
            : base(connectionManager, contextManager)
        {
            // Runs in the constructor, so the Hausrat creators are registered before any read or
            // write on this instance.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region Private static functions
        /// <summary>
        /// Register special creator classes for data objects.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            Hausrat.RegisterCreators();
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// List of pieces of furniture for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID the pieces of furniture belong to</param>
        /// <returns>List of pieces of furniture</returns>
        public IList<IHausrat> ReadHausrat(int mandantIntern, int idVermoegen)
        {
            try
            {
                // Must run before the accessor is built on the inherited context.
                InitializeDataObjectsAccess();
                var dataAccessHausrat = new DataAccessHausrat(context);
                // A null item id lists every Hausrat row of this mandant and Vermoegen, copied
                // into a new List for the caller.
                return dataAccessHausrat.GetFilteredMappedHausratList(mandantIntern, idVermoegen, null).Cast<IHausrat>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// List of pieces of furniture for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID the pieces of furniture belong to</param>
        /// <param name="idGgst">Piece of furniture ID</param>
        /// <returns>List of pieces of furniture</returns>
        public IHausrat ReadHausrat(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IHausrat hausrat = null;
                var dataAccessHausrat = new DataAccessHausrat(context);
                IMappedDataObjectList<IHausrat> hausratListe = dataAccessHausrat.GetFilteredMappedHausratList(mandantIntern, idVermoegen, idGgst);
                // Only an exact single match is returned. No match, or two rows with the same ids,
                // yields null rather than the first row.
                if (hausratListe.Count == 1)
                {
                    hausrat = hausratListe.Cast<IHausrat>().ToList()[0];
                }
                return hausrat;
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
        public EFHausratDaten WriteHausrat(EFHausratDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            #region argument checking
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            #endregion

            // A blank row is created before the try, so the catch block can always dispose
            // something. For a stored item it is replaced by the row read back.
            IHausrat tabZeile = CreateInstance<IHausrat>();
            try
            {
                // isSave stays true on this path. DeleteHausrat passes false to the same
                // SetHausrat call.
                bool isSave = true;
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("Hausrat");
                    // The record-set id is drawn per table, and the item id per table, mandant and
                    // Vermoegen. Both are written into gegenstand so the caller learns them.
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Hausrat", idMandantIntern, idVermoegen);
                    tabZeile.IdRecSet = gegenstand.IdRecSet;
                    tabZeile.IdGgst = gegenstand.IdGegenstand;
                    tabZeile.IdMandant = idMandantIntern;
                    tabZeile.IdVermoegen = idVermoegen;
                }
                else
                {
                    // Loads the stored row through the single-item read, which returns null unless
                    // exactly one row matches.
                    tabZeile.Dispose();
                    tabZeile = ReadHausrat(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                }
                tabZeile.Bezeich = gegenstand.Bezeichnung;
                // A null Steuerwert or Verkehrswert is stored as its type's default value.
                tabZeile.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                tabZeile.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                // Currency is always stored as Euro and IsPauschalwert as Nein, whatever the row
                // held before.
                tabZeile.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // Stored as a 12-digit year, month, day, hour and minute string without seconds,
                // taken from its own DateTime.Now read.
                tabZeile.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                tabZeile.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessHausrat hausratZugriff = new DataAccessHausrat(context);
                hausratZugriff.SetHausrat(isSave, tabZeile as DataObject);
                tabZeile.Dispose();
                // The returned object carries the new ids, for a new item, and the change time.
                return gegenstand;
            }
            catch (Exception)
            {
                // Disposes the row whether it was created here or read back, then rethrows the
                // original exception.
                if (tabZeile != null)
                {
                    tabZeile.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Delete data from the database for a given gegenstand (piece of furniture)
        /// </summary>
        /// <param name="idMandantIntern">ID of the mandant</param>
        /// <param name="idVermoegen">ID of the property</param>
        /// <param name="idGegenstand">ID of the piece of furniture</param>
        public void DeleteHausrat(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccessHausrat = new DataAccessHausrat(context);
                // Fetches the stored row by mandant, Vermoegen and item id.
                IHausrat meineObjektGelesen = dataAccessHausrat.GetHausrat(idMandantIntern, idVermoegen, idGegenstand);
                // The row is marked with Delete() and then handed to SetHausrat with false.
                meineObjektGelesen.Delete();
                dataAccessHausrat.SetHausrat(false, meineObjektGelesen);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
