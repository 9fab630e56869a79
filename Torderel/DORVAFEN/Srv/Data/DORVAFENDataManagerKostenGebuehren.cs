/*
 * Reads, writes and deletes cost and fee deduction records for one client and asset through the
 * shared data-object context. The reads and the delete call InitializeDataObjectsAccess and then
 * use a DataAccessSchKostGeb built on the inherited context. WriteKostenGebuehren relies on the
 * single-record read for existing records and allocates ids for new ones. It then copies the
 * fields and stores the record. The delete marks a loaded record and passes it back through the
 * same store method.
 */
using System.Globalization;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Data.DataObjects;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Stellt Funktionen zum Lesen von Daten des zu importierenden interfaces zur Verfügung.
    /// </summary>
    [Service(typeof(IERXDataManagerKostenGebuehren))]
    public sealed class DORVAFENDataManagerKostenGebuehren : DORVAFENDataManager, IERXDataManagerKostenGebuehren, ISqlCommandHandler
    {
        #region creator

        /// <summary>
        /// The framework injects both managers into the base class. Creator registration is
        /// repeated on each construction.
        /// </summary>
        [InjectionConstructor]
        public DORVAFENDataManagerKostenGebuehren([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            RegisterCreatorsForDataObjects();
        }

        private static void RegisterCreatorsForDataObjects()
        {
            SchKostGeb.RegisterCreators();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Liefert die gemappte Liste des Datenbestandes für Kostenabzüge
        /// </summary>
        /// <param name="mandantIntern"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <param name="idVermoegen"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <returns></returns>
        public IList<ISchKostGeb> ReadKostenGebuehren(int mandantIntern, int idVermoegen)
        {
            // The catch rethrows unchanged, so callers see the original exception.
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchKostGeb(context);
                // A null item filter returns all records for the client and asset. An empty result
                // is an empty list.
                var list = dataAccess.GetFilteredMappedSchKostGebList(mandantIntern, idVermoegen, null);
                return list.Cast<ISchKostGeb>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Item-id lookup used by the write for existing records.
        /// </summary>
        public ISchKostGeb ReadKostenGebuehren(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                ISchKostGeb schKostGeb = null;
                var dataAccess = new DataAccessSchKostGeb(context);
                var list = dataAccess.GetFilteredMappedSchKostGebList(mandantIntern, idVermoegen, idGgst);
                // Only one exact match is returned. Zero or several matches give null.
                if (list.Count == 1)
                {
                    schKostGeb = list.Cast<ISchKostGeb>().ToList()[0];
                }
                return schKostGeb;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löschen des Datenbestandes für Kostenabzüge
        /// </summary>
        /// <param name="idMandantIntern"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        /// <param name="idVermoegen"> Erforderlich bei Direktaufruf ohne Übergabedaten aus IM</param>
        public void DeleteKostenGebuehren(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccess = new DataAccessSchKostGeb(context);
                // Loads the record, marks it with Delete, and applies the removal through
                // SetSchKostGeb with false.
                var dataObject = dataAccess.GetSchKostGeb(idMandantIntern, idVermoegen, idGegenstand);
                dataObject.Delete();
                dataAccess.SetSchKostGeb(false, dataObject);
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
        public EFKostenGebuehrenDaten WriteKostenGebuehren(EFKostenGebuehrenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Only the gegenstand check can fail here; it runs before any data object is created.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Made before the try so the catch has something to dispose.
            var schKostGeb = CreateInstance<ISchKostGeb>();

            try
            {
                // An IdRecSet of -1 marks a new record. Ids are allocated for the SchKostGeb table
                // and written back onto gegenstand, so the returned object carries the new keys.
                if (gegenstand.IdRecSet == -1)
                {
                    gegenstand.IdRecSet = GetNewIdRecSet("SchKostGeb");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("SchKostGeb", idMandantIntern, idVermoegen);
                    schKostGeb.IdRecSet = gegenstand.IdRecSet;
                    schKostGeb.IdGgst = gegenstand.IdGegenstand;
                    schKostGeb.IdMandant = idMandantIntern;
                    schKostGeb.IdVermoegen = idVermoegen;
                }
                else
                {
                    var vorhanden = ReadKostenGebuehren(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    schKostGeb.Dispose();
                    schKostGeb = vorhanden;
                    if (schKostGeb == null)
                    {
                        throw new InvalidOperationException("Kein eindeutiger Datensatz für den Gegenstand gefunden.");
                    }
                }

                schKostGeb.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values become 0.
                schKostGeb.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                schKostGeb.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                schKostGeb.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The timestamp set on gegenstand is stored as a yyyyMMddHHmm string, so seconds
                // are dropped.
                schKostGeb.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                schKostGeb.IsPauschalwert = (short)PauschalerWert.Nein;
                // The tax-advisory flag becomes 1 or 0. IsUebernahmeKosten and IsPauschalwert are
                // reset to 0 on every write.
                schKostGeb.IsStbKosten = (short)(gegenstand.IsSteuerberatungskosten ? 1 : 0);
                schKostGeb.IsUebernahmeKosten = 0;

                var dataAccess = new DataAccessSchKostGeb(context);
                // true stores the record; the delete path uses false.
                dataAccess.SetSchKostGeb(true, schKostGeb as DataObject);

                // Returns the updated input, not the data object.
                schKostGeb.Dispose();
                return gegenstand;
            }
            catch (Exception)
            {
                if (schKostGeb != null)
                {
                    schKostGeb.Dispose();
                }
                throw;
            }
        }

        #endregion
    }
}
