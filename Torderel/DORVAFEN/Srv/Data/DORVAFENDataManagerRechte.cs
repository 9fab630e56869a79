/*
 * Reads, deletes and writes rights entries of a client estate through a DataAccessRechte built on
 * the base-class context. InitializeDataObjectsAccess prepares that context at the start of each
 * call. The single-row read returns an entry only for an unambiguous match of client, estate and
 * item id, and the write method reuses it to reload existing entries. New entries, marked by
 * IdRecSet -1, receive fresh record and item ids. Every write fixes the currency code and flags,
 * stamps the time and saves.
 */
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.Srv.Interface;
using System;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Delegiert DB-Aufrufe für Rechte an die .di-Klassen generiert durch den DataAccessGenerator. Beinhaltet Workarounds für Dataaccess-Bugs soweit notwendig.
    /// </summary>
    [Service( typeof( IERXDataManagerRechte ) )]
    public sealed class DORVAFENDataManagerRechte : DORVAFENDataManager, IERXDataManagerRechte
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor, ruft Basisklassenkonstruktoren auf.
        /// </summary>
        /// <param name="connectionManager">Setzt connectionManager in DORVAFENDataObjectManager auf diesen Wert.</param>
        /// <param name="contextManager">Der diese Instanz betreffende <see cref="IDataObjectsContextManager"/></param>
        [InjectionConstructor]
        public DORVAFENDataManagerRechte( [ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager ) : base( connectionManager, contextManager )
        {
            // Registers the creators for the rights data objects on each construction, ahead of
            // any data access.
            RegisterCreatorsForDataObjects();
        }

        private static void RegisterCreatorsForDataObjects()
        {
            Rechte.RegisterCreators();
        }

        #endregion

        /// <summary>
        /// Holt alle Rechte für Mandant und Vermögensgegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <returns>Eine Liste vom Typ <see cref="Rechte"/> der Rechte</returns>
        public IList<IRechte> ReadRechte( int mandantIntern, int idVermoegen )
        {
            try
            {
                // Prepares the context before the data-access object is built from it.
                InitializeDataObjectsAccess();
                DataAccessRechte dataAccessRechte = new DataAccessRechte(context);

                // Mapped rows are copied into a plain list, so an estate with no rights gives an
                // empty list.
                return dataAccessRechte.GetFilteredMappedRechteList( mandantIntern, idVermoegen ).Cast<IRechte>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Holt Rechte für Mandant, Vermögensgegenstand und Gegenstand
        /// </summary>
        /// <param name="mandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen"> /// des Vermögens</param>
        /// <param name="idGgst"> /// des Gegenstandes</param>
        /// <returns>Ein Objekt vom Typ <see cref="IRechte"/> der Rechte</returns>
        public IRechte ReadRechte( int mandantIntern, int idVermoegen, int idGgst )
        {
            try
            {
                InitializeDataObjectsAccess();
                IRechte recht = null;
                DataAccessRechte dataAccessRechte = new DataAccessRechte(context);
                IMappedDataObjectList<IRechte> lasten = dataAccessRechte.GetFilteredMappedRechteList( mandantIntern, idVermoegen, idGgst );
                // Zero or several matching rows leave recht null; only a single match is
                // returned.
                if (lasten.Count == 1)
                {
                    recht = lasten.Cast<IRechte>().ToList()[0];
                }
                return recht;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht Datensätze in DB.t_dg_rechte
        /// </summary>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <param name="idGegenstand">Datensatzidentifikator für Gegenstand</param>
        public void DeleteRechte( int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                DataAccessRechte dataAccessRechte = new DataAccessRechte(context);
                // The row is loaded by all three keys and marked for deletion. The save with false
                // that follows writes the removal.
                IRechte rechte = dataAccessRechte.GetRechte( idMandantIntern, idVermoegen, idGegenstand );
                rechte.Delete();
                dataAccessRechte.SetRechte(false, rechte);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt in DB.t_dg_rechte
        /// </summary>
        /// <param name="gegenstand">Datensatzidentifikator für Gegenstand</param>
        /// <param name="idMandantIntern"> /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <returns></returns>
        public EFRechteDaten WriteRechte( EFRechteDaten gegenstand, int idMandantIntern, int idVermoegen ) 
        {
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );

            // Created before the try so the catch can dispose it. It is replaced by the reloaded
            // row on the update path.
            IRechte recht = CreateInstance<IRechte>();

            try
            {
                // Unterscheidung Neuanlage / Aktualisierung:
                bool bNeu = true;

                // IdRecSet -1 means the entry is not yet stored. Ids are drawn by table name, the
                // item id also by client and estate, and both are written back into gegenstand for
                // the caller.
                if ( gegenstand.IdRecSet == -1 )
                {
                    gegenstand.IdRecSet = GetNewIdRecSet( "Rechte" );
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "Rechte", idMandantIntern, idVermoegen );

                    recht.IdRecSet = gegenstand.IdRecSet;
                    recht.IdGgst = gegenstand.IdGegenstand;
                    recht.IdMandant = idMandantIntern;
                    recht.IdVermoegen = idVermoegen;              
                }
                else
                {
                    // An existing entry is reloaded by its item id. No single match leaves recht
                    // null.
                    recht.Dispose();
                    recht = null;
                    recht = ReadRechte( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                }

                recht.Bezeich = gegenstand.Bezeichnung;
                recht.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                // Missing tax and market values are stored as 0.
                recht.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                //Zum Wertstichtag wird immer in Euro gespeichert: (undokumentiert)
                recht.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The clock is read again here. Near a minute boundary, the 12-digit yyyyMMddHHmm
                // string can therefore be a minute later than gegenstand.DatAenderung.
                recht.DatAenderung = DateTime.Now.ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );
                // Every right written here is stored as not flat-rate and with IsInlandP121 set to
                // 1.
                recht.IsPauschalwert = (short)PauschalerWert.Nein;
                recht.IsInlandP121 = 1;

                DataAccessRechte dataAccessRechte = new DataAccessRechte(context);
                // bNeu is never reassigned, so true is passed for both new and updated entries,
                // while DeleteRechte passes false. The object is disposed straight after the save.
                dataAccessRechte.SetRechte( bNeu, recht as DataObject );
                recht.Dispose();

                return gegenstand;
            }
            catch ( Exception )
            {
                // Disposed on failure too, then the exception is rethrown unchanged.
                if ( recht != null )
                {
                    recht.Dispose();
                }
                throw;
            }
        }
    }
}
