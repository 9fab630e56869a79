/*
 * Reads, creates, updates and deletes records of other tangible assets, together with the debts
 * assigned to them. Debt handling goes through the injected IERXDataManagerSchulden, always with
 * ArtGegenstand.AndereVermKoerperlichen as the kind of item. Deleting removes the item's debts and
 * their assignments before the item itself. Writing works in this order: resolve or create the
 * item ids, copy the fields, save the item, then sync the debt rows. The debts therefore always
 * refer to an item id that has already been assigned. Every public method prepares data-object
 * access before building a DataAccessSonstKGegenst on the shared context.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
    using Torderel.DORVAFEN.Srv.EFSchulden;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    ///   Die Applikation bietet einen Dienst an, der das Anlegen, Suchen und Löschen
    ///   von körperlichen Gegenständen und anderem Vermögen ermöglicht.
    /// </summary>
    [Service(typeof(IERXDataManagerAndKoerperlGegenstaende))]
    public sealed class DORVAFENDataManagerAndKoerperlGegenstaende : DORVAFENDataManager, IERXDataManagerAndKoerperlGegenstaende
    {
        #region Member

        /// <summary>
        ///   Die Instanz des Datenmanagers, der Zugriff auf die Daten aller Schulden ermöglicht.
        /// </summary>
        private readonly IERXDataManagerSchulden dataManagerSchulden;

        #endregion

        #region Construction

        /// <summary>
        ///   Initialisiert eine neue Instanz der <see cref="DORVAFENDataManagerAndKoerperlGegenstaende" />-Klasse.
        /// </summary>
        /// <param name="connectionManager">Der Datenbankverbindungs-Manager.</param>
        /// <param name="contextManager">Der zu verwendende Daten-Objekt-Kontext-Manager.</param>
        /// <param name="dataManagerSchulden">Der Schulden-Datenmanager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerAndKoerperlGegenstaende(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager,
            [ServiceDependency] IERXDataManagerSchulden dataManagerSchulden)
            : base(connectionManager, contextManager)
        {
            RegisterCreatorsForDataObjects();
            // Kept for the delete and write paths, where all debt records and assignments for an
            // item are handled through it.
            this.dataManagerSchulden = dataManagerSchulden;
        }

        #region Registrierung der Creators für die Datenobjekte des Business-Layers

        /// <summary>
        /// Registriert die Creators für die Datenobjekte des Business-Layers.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            // Registers the asset, the debt-to-item assignment and the debt types, so that objects
            // of all three can be created and mapped from this manager.
            SonstKGegenst.RegisterCreators();
            SchuldZuGgst.RegisterCreators();
            Schulden.RegisterCreators();
        }

        #endregion

        #endregion

        #region Implementation of IERXDataManagerAndKoerperlGegenstaende

        /// <summary>
        ///   Liest die gesammelten Angaben zu den körperlichen Gegenständen aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Die Liste der gesammelten Angaben zu den körperlichen Gegenständen.
        /// </returns>
        public IList<ISonstKGegenst> ReadAndKoerperlGegenstaende(int mandantIntern, int idVermoegen)
        {
            try
            {
                InitializeDataObjectsAccess();
                var sonstKGegenstDataAccess = new DataAccessSonstKGegenst(this.context);
                // Cast and copied into a new List. When the client and estate have no assets, the
                // list is empty.
                return
                    sonstKGegenstDataAccess.GetFilteredMappedSonstKGegenstList(mandantIntern, idVermoegen)
                        .Cast<ISonstKGegenst>()
                        .ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Liest die gesammelten Angaben zu einem körperlichen Gegenstand aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGgst">Schlüssel zur Identifizierung des körperlichen Gegenstands.</param>
        /// <returns>
        ///   Die gesammelten Angaben zu einem körperlichen Gegenstand.
        /// </returns>
        public ISonstKGegenst ReadAndKoerperlGegenstaende(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                ISonstKGegenst koerperlGegenstand = null;
                var sonstKGegenstDataAccess = new DataAccessSonstKGegenst(this.context);
                // The filter is narrowed to the item id. The result counts as found only when
                // exactly one row comes back.
                IMappedDataObjectList<ISonstKGegenst> grundstuecke = sonstKGegenstDataAccess.GetFilteredMappedSonstKGegenstList(mandantIntern, idVermoegen, idGgst);

                // Zero or several matches leave the return value null.
                if (grundstuecke.Count == 1)
                {
                    koerperlGegenstand = grundstuecke.Cast<ISonstKGegenst>().ToList()[0];
                }

                return koerperlGegenstand;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Löscht die gesammelten Angaben zum körperlichen Gegenstand in der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idAndKoerperlGegenstaendeGegenstand">Der Gegenstand.</param>
        public void DeleteAndKoerperlGegenstaende(int idMandantIntern, int idVermoegen, int idAndKoerperlGegenstaendeGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var sonstKGegenstDataAccess = new DataAccessSonstKGegenst(this.context);

                // Debts and their assignments go first, and the item is deleted after them. If the
                // debt deletion throws, the item row stays untouched, because the bare rethrow
                // leaves the method before the item is loaded.
                this.dataManagerSchulden.DeleteSchuldenUndZuordnung(
                    idMandantIntern,
                    idVermoegen,
                  idAndKoerperlGegenstaendeGegenstand,
                    ArtGegenstand.AndKoerperlGegenstaende);

                // Loaded by client, estate and item id, marked by Delete(), then passed to the
                // same setter as writes but with false.
                var koerperlGegenstand = sonstKGegenstDataAccess.GetSonstKGegenst(idMandantIntern, idVermoegen, idAndKoerperlGegenstaendeGegenstand);
                koerperlGegenstand.Delete();
                sonstKGegenstDataAccess.SetSonstKGegenst(false, koerperlGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Verbindet den körperlichen Gegenstand mit den Schulden. Es werden die Schulden zum körperlichen Gegenstand geschrieben, sowie die Schulden-Zuordnungen aus den Schulden gelöscht wird.
        /// </summary>
        /// <param name="gegenstand">Der körperliche Gegenstand.</param>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Der geschriebene körperliche Gegenstand.
        /// </returns>
        private EFAndKoerperlGegenstaendeDaten WriteZugeordneteSchulden(EFAndKoerperlGegenstaendeDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // The debt manager gets the current debt list, the item id and the item kind before
            // any row is written. The rows it compares still carry the ids the client sent.
            this.dataManagerSchulden.GeloeschteSchuldenAusDBEntfernen(gegenstand.GetSchuldenListe(), gegenstand.IdGegenstand, idMandantIntern, idVermoegen, ArtGegenstand.AndKoerperlGegenstaende);

            // GetSchuldenListe is called again here, so the loop walks the list that was just
            // handed to the debt manager.
            foreach (EFAndKoerperlGegenstaendeSchuldenZeile schuldenzeileAndVerm in gegenstand.GetSchuldenListe())
            {
                // Skips every row whose description is null or empty. That row is neither written
                // nor updated. For example, with rows A, empty, B, A and B are saved.
                if (string.IsNullOrEmpty(schuldenzeileAndVerm.Bezeichnung))
                {
                    continue;
                }

                // A copy is written, and the values the debt manager returns are then written back
                // into the caller's row.
                EFSchuldenDaten schuldenKorperlich = EFSchuldenDaten.CreateCopy(schuldenzeileAndVerm);

                // Each debt is saved under this item's id and kind. For a new item this is the id
                // assigned in the write method before this call.
                schuldenKorperlich = this.dataManagerSchulden.WriteSchuldenImGegenstand(
                    schuldenKorperlich,
                    idMandantIntern,
                    idVermoegen,
                    ArtGegenstand.AndKoerperlGegenstaende,
                    gegenstand.IdGegenstand);

                // Copies ids, timestamp, values, creditor and texts back, so the returned object
                // shows what was stored, including the ids of newly created debts.
                schuldenzeileAndVerm.IdRecSet = schuldenKorperlich.IdRecSet;
                schuldenzeileAndVerm.IdGegenstand = schuldenKorperlich.IdGegenstand;
                schuldenzeileAndVerm.DatAenderung = schuldenKorperlich.DatAenderung;
                schuldenzeileAndVerm.Steuerwert = schuldenKorperlich.Steuerwert;
                schuldenzeileAndVerm.Verkehrswert = schuldenKorperlich.Verkehrswert;
                schuldenzeileAndVerm.Glaeubiger = schuldenKorperlich.Glaeubiger;
                schuldenzeileAndVerm.Bezeichnung = schuldenKorperlich.Bezeichnung;
                schuldenzeileAndVerm.BeschreibungSchuld = schuldenKorperlich.Beschreibung;
            }

            return gegenstand;
        }

        /// <summary>
        ///   Schreibt die Angabe zum körperlichen Gegenstand in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Der zu schreibende körperliche Gegenstand.</param>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Der geschriebene körperliche Gegenstand.
        /// </returns>
        public EFAndKoerperlGegenstaendeDaten WriteAndKoerperlGegenstaende(
          EFAndKoerperlGegenstaendeDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created before the try so the catch can always dispose it. The update path replaces
            // it with the loaded record.
            ISonstKGegenst koerperlGegenstand = this.CreateInstance<ISonstKGegenst>();

            try
            {
                // IdRecSet -1 means a new item. It gets a record-set id for the table and an item
                // id scoped to client and estate, and both are also copied back into gegenstand.
                if (gegenstand.IdRecSet == -1) // Neuer Gegenstand
                {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("SonstKGegenst");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("SonstKGegenst", idMandantIntern, idVermoegen);
                    koerperlGegenstand.IdRecSet = gegenstand.IdRecSet;
                    koerperlGegenstand.IdGgst = gegenstand.IdGegenstand;
                    koerperlGegenstand.IdMandant = idMandantIntern;
                    koerperlGegenstand.IdVermoegen = idVermoegen;
                }
                else
                {
                    // Existing item: loaded by client, estate and item id, and the assignments
                    // below overwrite its fields.
                    ISonstKGegenst geladenerGegenstand = this.ReadAndKoerperlGegenstaende(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    koerperlGegenstand.Dispose();
                    koerperlGegenstand = geladenerGegenstand;
                }

                koerperlGegenstand.Bezeich = gegenstand.Bezeichnung;
                koerperlGegenstand.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                koerperlGegenstand.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                koerperlGegenstand.ArtGgst = (short)gegenstand.ArtDesGegenstands;
                koerperlGegenstand.ProzSteuerbefreit = gegenstand.SteuerbefreitMit;
                koerperlGegenstand.Waehrung = (int)ECurrency.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // DateTime.Now is read here separately from the value assigned to gegenstand just
                // above. The stored 12-digit string holds year, month, day, hour and minute.
                koerperlGegenstand.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);

                koerperlGegenstand.IsPauschalwert = (short)PauschalerWert.Nein;
                // Fixed to 1 on every write, as is 0 for IsPauschalwert, whatever the incoming
                // data holds.
                koerperlGegenstand.IsInlandP121 = 1;

                var sonstKGegenstDataAccess = new DataAccessSonstKGegenst(this.context);
                // The item is saved before the debt rows, so debt writes can use its item id.
                sonstKGegenstDataAccess.SetSonstKGegenst(true, koerperlGegenstand as DataObject);

                // Replaces gegenstand with the result of the debt sync, which is the same instance
                // with updated debt rows.
                gegenstand = this.WriteZugeordneteSchulden(gegenstand, idMandantIntern, idVermoegen);

                // Disposed only after the debt sync, on the success path; the catch below disposes
                // it on failure.
                koerperlGegenstand.Dispose();

                return gegenstand;
            }
            catch (Exception)
            {
                if (koerperlGegenstand != null)
                {
                    koerperlGegenstand.Dispose();
                }

                throw;
            }
        }

        #endregion
    }
}
