/*
 * Reads, writes and deletes capital-claim rows (Forderung) for one mandant and one Vermoegen. Each
 * call works through a DataAccessForderung built over the inherited context. The read and delete
 * methods call InitializeDataObjectsAccess before building that accessor. WriteKapitalforderungen
 * creates a new row with fresh ids when IdRecSet is -1; otherwise it loads the stored row through
 * the single-item read. It then copies the claim kind, debtor, values and outstanding interest
 * onto the row and saves it. The new ids and the change time are written back into the passed data
 * object, which is returned.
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
using Torderel.DORVAFEN.EFKapitalforderungen;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Provide data dependend functionality for the service
    /// </summary>
    [Service( typeof( IERXDataManagerKapitalforderungen ) )]
    public sealed class DORVAFENDataManagerKapitalforderungen : DORVAFENDataManager, IERXDataManagerKapitalforderungen
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerKapitalforderungen"/> class.
        /// </summary>
        /// <param name="connectionManager">Database connections.</param>
        /// <param name="contextManager">Context for access to database objects.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerKapitalforderungen(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager
        )
            : base(connectionManager, contextManager)
        {
            // Runs in the constructor, so the Forderung creators are registered before any read or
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
            // Only Forderung is registered, the single row type this manager handles.
            Forderung.RegisterCreators();
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// List of capital assests for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID capital assests belong to</param>
        /// <returns>List of capital assests</returns>
        public IList<IForderung> ReadKapitalforderungen(int mandantIntern, int idVermoegen)
        {
            try
            {
                // Must run before the accessor is built on the inherited context.
                InitializeDataObjectsAccess();
                var dataAccessEdelmetall = new DataAccessForderung(context);
                // A null item id lists every Forderung row of this mandant and Vermoegen. The rows
                // are copied into a new List for the caller.
                return dataAccessEdelmetall.GetFilteredMappedForderungList(mandantIntern, idVermoegen, null).Cast<IForderung>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// List of capital assests for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID capital assests belong to</param>
        /// <param name="idGgst">Capital assests ID</param>
        /// <returns>List of capital assests</returns>
        public IForderung ReadKapitalforderungen(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IForderung edelmetalle = null;
                var dataAccessEdelmetalle = new DataAccessForderung(context);
                // The item id narrows the filter to a single claim.
                IMappedDataObjectList<IForderung> edelmetallListe = dataAccessEdelmetalle.GetFilteredMappedForderungList(mandantIntern, idVermoegen, idGgst);
                // Only an exact single match is returned. No match, or two rows with the same ids,
                // gives null rather than the first row.
                if (edelmetallListe.Count == 1)
                {
                    edelmetalle = edelmetallListe.Cast<IForderung>().ToList()[0];
                }
                return edelmetalle;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete data from the database for a given gegenstand (capital assests)
        /// </summary>
        /// <param name="idMandantIntern">ID of the mandant</param>
        /// <param name="idVermoegen">ID of the asset</param>
        /// <param name="idKapitalforderungenGegenstand">ID of the capital assests</param>
        public void DeleteKapitalforderungen(int idMandantIntern, int idVermoegen, int idKapitalforderungenGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccessKapitalforderungen = new DataAccessForderung(context);
                // The stored claim is fetched by the same three ids that WriteKapitalforderungen
                // uses.
                IForderung meineObjektGelesen = dataAccessKapitalforderungen.GetForderung(idMandantIntern, idVermoegen, idKapitalforderungenGegenstand);
                // The row is marked with Delete() first and then handed to SetForderung with
                // false, while the write path passes true.
                meineObjektGelesen.Delete();
                dataAccessKapitalforderungen.SetForderung(false, meineObjektGelesen);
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
        public EFKapitalforderungenDaten WriteKapitalforderungen(EFKapitalforderungenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            #region argument checking
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");
            #endregion

            // A blank row is created before the try. For a stored claim it is disposed and
            // replaced by the row read back.
            IForderung tabZeile = CreateInstance<IForderung>();
            try
            {
                // IdRecSet -1 marks a claim that has never been stored; any other value loads and
                // overwrites the stored row.
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("Forderung");
                    // The item id is drawn per table, mandant and Vermoegen, the record-set id per
                    // table. Both go into gegenstand so the caller gets them back.
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Forderung", idMandantIntern, idVermoegen);
                    tabZeile.IdRecSet = gegenstand.IdRecSet;
                    tabZeile.IdGgst = gegenstand.IdGegenstand;
                    tabZeile.IdMandant = idMandantIntern;
                    tabZeile.IdVermoegen = idVermoegen;
                }
                else
                {
                    // The single-item read returns null unless exactly one row matches mandant,
                    // Vermoegen and item id.
                    IForderung neueZeile = tabZeile;
                    tabZeile = null;
                    neueZeile.Dispose();
                    tabZeile = ReadKapitalforderungen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (tabZeile == null)
                    {
                        throw new InvalidOperationException("No single stored Forderung matches the given mandant, Vermoegen and item id.");
                    }
                }
                tabZeile.Bezeich = gegenstand.Bezeichnung;
                // The claim kind is stored as its short value.
                tabZeile.ArtForderung = (short)gegenstand.ArtDerForderung;
                tabZeile.Schuldner = gegenstand.Schuldner;
                // A null Steuerwert or Verkehrswert is stored as its type's default value.
                // NochNichtGutgeschriebeneZinsen is copied without that conversion.
                tabZeile.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                tabZeile.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                tabZeile.RestZinsen = gegenstand.NochNichtGutgeschriebeneZinsen;
                // Currency and IsPauschalwert are set to Euro and Nein on every save.
                tabZeile.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored time is formatted from the DatAenderung set just before, as a
                // 12-digit year, month, day, hour and minute string, so the returned and stored
                // times agree to the minute.
                tabZeile.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                tabZeile.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessForderung dataAccessForderung = new DataAccessForderung(context);
                // New and existing claims both go through this save with the flag true.
                dataAccessForderung.SetForderung(true, tabZeile as DataObject);
                tabZeile.Dispose();
                return gegenstand;
            }
            catch (Exception)
            {
                // Disposes the row whether it was created here or read back, then rethrows so the
                // caller sees the original exception.
                if (tabZeile != null)
                {
                    tabZeile.Dispose();
                }
                throw;
            }
        }
        #endregion
    }
}
