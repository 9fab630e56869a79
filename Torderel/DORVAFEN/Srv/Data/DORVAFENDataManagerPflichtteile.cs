/*
 * Reads, deletes and writes claimed compulsory-portion entries of a client estate. Each call first
 * prepares the base-class context and then builds a DataAccessPflichtteileBeanspr on it. Entries
 * are keyed by client, estate and item id, and the single-entry read yields a row only for exactly
 * one match. Writing treats IdRecSet -1 as a new entry that gets fresh ids. Existing entries are
 * reloaded through the single-entry read. In both cases the values are copied, the currency code
 * is fixed, the time is stamped and the row is saved.
 */
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.Srv.Interface;
using System;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Delegiert DB-Aufrufe für Pflichtteile und Beanspruchung an die .di-Klassen generiert durch den DataAccessGenerator. Beinhaltet Workarounds für Dataaccess-Bugs soweit notwendig.
    /// </summary>
    [Service( typeof( IERXDataManagerPflichtteile ) )]
    public sealed class DORVAFENDataManagerPflichtteile : DORVAFENDataManager, IERXDataManagerPflichtteile
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor, ruft Basisklassenkonstruktoren auf.
        /// </summary>
        /// <param name="connectionManager">Setzt connectionManager in DORVAFENDataObjectManager auf diesen Wert.</param>
        /// <param name="contextManager">Der diese Instanz betreffende <see cref="IDataObjectsContextManager"/></param>
        [InjectionConstructor]
        public DORVAFENDataManagerPflichtteile( [ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager )
            : base( connectionManager, contextManager )
        {
            // Registers the creators for the compulsory-portion data objects on each construction,
            // before any read or write asks for them.
            RegisterCreatorsForDataObjects();
        }

        private static void RegisterCreatorsForDataObjects()
        {
            Torderel.DORVAFEN.Data.PflichtteileBeanspr.RegisterCreators();
        }

        #endregion

        /// <summary>
        /// Holt alle Pflichtteile für Mandant und Vermögensgegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <returns>Eine Liste vom Typ <see cref="PflichtteileBeanspr"/> der Pflichtteile</returns>
        public IList<IPflichtteileBeanspr> ReadPflichtteile( int mandantIntern, int idVermoegen )
        {
            try
            {
                // Must come first, because the data-access object below is built from the context
                // this call prepares.
                InitializeDataObjectsAccess();
                DataAccessPflichtteileBeanspr dataAccessPflichtteileBeanspr = new DataAccessPflichtteileBeanspr(context);

                // Mapped rows are copied into a plain list, so an estate with no claimed
                // compulsory portions gives an empty list.
                return dataAccessPflichtteileBeanspr.GetFilteredMappedPflichtteileBeansprList( mandantIntern, idVermoegen).Cast<IPflichtteileBeanspr>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Holt Pflichtteile für Mandant, Vermögensgegenstand und Gegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <param name="idGgst"> /// des Gegenstandes</param>
        /// <returns>Ein Objekt vom Typ <see cref="IPflichtteileBeanspr"/> der Pflichtteile</returns>
        public IPflichtteileBeanspr ReadPflichtteile( int mandantIntern, int idVermoegen, int idGgst )
        {
            try
            {
                InitializeDataObjectsAccess();
                IPflichtteileBeanspr pflichtteil = null;
                DataAccessPflichtteileBeanspr dataAccessPflichtteileBeanspr = new DataAccessPflichtteileBeanspr(context);
                IMappedDataObjectList<IPflichtteileBeanspr> lasten = dataAccessPflichtteileBeanspr.GetFilteredMappedPflichtteileBeansprList( mandantIntern, idVermoegen, idGgst );
                // An entry is returned only when the filter finds exactly one row. Zero or two
                // matching rows both yield null.
                if (lasten.Count == 1)
                {
                    pflichtteil = lasten.Cast<IPflichtteileBeanspr>().ToList()[0];
                }
                return pflichtteil;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht Datensätze in DB.t_dg_pflichtteileBeanspr
        /// </summary>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <param name="idGegenstand">Datensatzidentifikator für Gegenstand</param>
        public void DeletePflichtteile( int idMandantIntern, int idVermoegen, int idGegenstand )
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessPflichtteileBeanspr dataAccessPflichtteileBeanspr = new DataAccessPflichtteileBeanspr(context);
                // Loads the row by all three keys and marks it deleted. The save with false on the
                // next lines writes the removal.
                IPflichtteileBeanspr lasten = dataAccessPflichtteileBeanspr.GetPflichtteileBeanspr( idMandantIntern, idVermoegen, idGegenstand );
                lasten.Delete();
                dataAccessPflichtteileBeanspr.SetPflichtteileBeanspr(false, lasten);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt in DB.t_dg_pflichtteileBeanspr
        /// </summary>
        /// <param name="gegenstand">Datensatzidentifikator für Gegenstand</param>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <returns></returns>
        public EFPflichtteileDaten WritePflichtteile( EFPflichtteileDaten gegenstand, int idMandantIntern, int idVermoegen ) 
        {
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );

            // Made before the try so the catch can always dispose it. The update path swaps it for
            // the reloaded row.
            IPflichtteileBeanspr pflichtteil = CreateInstance<IPflichtteileBeanspr>();

            try
            {
                // Unterscheidung Neuanlage / Aktualisierung:
                if ( gegenstand.IdRecSet == -1 )
                {
                    // IdRecSet -1 marks an unsaved entry. The record id is drawn by table name,
                    // and the item id by table name, client and estate. Both go back into
                    // gegenstand for the caller.
                    gegenstand.IdRecSet = GetNewIdRecSet( "PflichtteileBeanspr" );
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "PflichtteileBeanspr", idMandantIntern, idVermoegen );

                    pflichtteil.IdRecSet = gegenstand.IdRecSet;
                    pflichtteil.IdGgst = gegenstand.IdGegenstand;
                    pflichtteil.IdMandant = idMandantIntern;
                    pflichtteil.IdVermoegen = idVermoegen;
                }
                else
                {
                    // An existing entry is reloaded by its item id. No single match leaves pflichtteil
                    // null.
                    IPflichtteileBeanspr created = pflichtteil;
                    pflichtteil = ReadPflichtteile( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                    created.Dispose();
                }

                pflichtteil.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values become 0.
                pflichtteil.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                pflichtteil.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                // The beneficiary id comes from IdBerechtigter. The currency code set next is the
                // same fixed value for every entry, whatever gegenstand holds.
                pflichtteil.IdBeguenst = gegenstand.IdBerechtigter;
                pflichtteil.Waehrung = (short)Waehrung.Euro;
                // One timestamp feeds both gegenstand and the stored 12-digit yyyyMMddHHmm string,
                // so they agree to the minute. Seconds are not stored.
                gegenstand.DatAenderung = DateTime.Now;
                pflichtteil.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );
                // Every entry is stored as not a flat-rate value.
                pflichtteil.IsPauschalwert = (short)PauschalerWert.Nein;
                
                DataAccessPflichtteileBeanspr dataAccessPflichtteileBeanspr = new DataAccessPflichtteileBeanspr(context);
                // True is passed for both new and reloaded rows; false appears only in
                // DeletePflichtteile. The object is disposed right after the save.
                dataAccessPflichtteileBeanspr.SetPflichtteileBeanspr(true, pflichtteil as DataObject);

                pflichtteil.Dispose();

                return gegenstand;
            }
            catch ( Exception )
            {
                // Also disposed when anything in the try fails, after which the exception reaches
                // the caller unchanged.
                if ( pflichtteil != null )
                {
                    pflichtteil.Dispose();
                }
                throw;
            }
        }
    }
}
