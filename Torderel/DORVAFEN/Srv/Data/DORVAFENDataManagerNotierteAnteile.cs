/*
 * Manages the listed company shares of a client estate together with the debts assigned to them.
 * It combines a DataAccessAntKapGNotiert, built on the base-class context, with the injected debt
 * manager. Reads return either all shares of an estate or the single share of an item id. Writing
 * saves the share row first and its debt rows afterwards, so each debt is tied to the share's item
 * id, which is freshly drawn for a new share. Deleting runs the other way: the debts and their
 * assignments go before the share row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Delegiert DB-Aufrufe für NotierteAnteile und Schulden/Zuordnung an die .di-Klasse NotierteAnteile generiert durch den DataAccessGenerator. Beinhaltet Workarounds für Dataaccess-Bugs soweit notwendig.
    /// </summary>
    [Service( typeof(IERXDataManagerNotierteAnteile) )]
    public sealed class DORVAFENDataManagerNotierteAnteile : DORVAFENDataManager, IERXDataManagerNotierteAnteile
    {
        #region Dependency Injection by Constructor

        /// <summary>
        /// Debt manager used for every debt operation in this class. It is always called with
        /// ArtGegenstand.NotierteAntKap, which names listed shares as the kind of item the debts
        /// belong to.
        /// </summary>
        private readonly IERXDataManagerSchulden dataManagerSchulden;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor, ruft Basisklassenkonstruktoren auf.
        /// </summary>
        /// <param name="connectionManager">Setzt connectionManager in DORVAFENDataObjectManager auf diesen Wert.</param>
        /// <param name="contextManager">Der diese Instanz betreffende <see cref="IDataObjectsContextManager"/></param>
        /// <param name="dataManagerSchulden"><see cref="IERXDataManagerSchulden"/></param>
        [InjectionConstructor]
        public DORVAFENDataManagerNotierteAnteile([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager, [ServiceDependency] IERXDataManagerSchulden dataManagerSchulden)
            : base(connectionManager, contextManager)
        {
            // Creator registration runs on every construction, before the injected debt manager is
            // stored.
            RegisterCreatorsForDataObjects();
            this.dataManagerSchulden = dataManagerSchulden;
        }

        private static void RegisterCreatorsForDataObjects()
        {
            Torderel.DORVAFEN.Data.AntKapGNotiert.RegisterCreators();
        }

        #endregion

        /// <summary>
        /// Holt alle NotierteAnteile für Mandant und Vermögensgegenstand
        /// </summary>
        /// <param name="mandantIntern">internal id /// des Mandanten</param>
        /// <param name="idVermoegen">internal id /// des Vermögens</param>
        /// <returns>Eine Liste vom Typ <see cref="AntKapGNotiert"/> der NotierteAnteile</returns>
        public IList<IAntKapGNotiert> ReadNotierteAnteile( int mandantIntern, int idVermoegen) 
        {
            // Prepares the base-class context, which must exist before the data-access object is
            // built from it.
            InitializeDataObjectsAccess();
            DataAccessAntKapGNotiert dataAccessAntKapGNotiert = new DataAccessAntKapGNotiert(context);

            // Mapped rows are copied into a plain list, so an estate without listed shares gives
            // an empty list.
            return dataAccessAntKapGNotiert.GetFilteredMappedAntKapGNotiertList( mandantIntern, idVermoegen).Cast<IAntKapGNotiert>().ToList();
        }

        /// <summary>
        /// Holt NotierteAnteile für Mandant, Vermögensgegenstand und Gegenstand
        /// </summary>
        /// <param name="mandantIntern">internal id /// des Mandanten</param>
        /// <param name="idVermoegen">internal id /// des Vermögens</param>
        /// <param name="idGgst">internal id /// des Gegenstandes</param>
        /// <returns>Ein Objekt vom Typ <see cref="IAntKapGNotiert"/> des NotierteAnteile</returns>
        public IAntKapGNotiert ReadNotierteAnteileGegenstand( int mandantIntern, int idVermoegen, int idGgst )
        {
            InitializeDataObjectsAccess();
            IAntKapGNotiert notierteAnteile = null;
            
            DataAccessAntKapGNotiert dataAccessAntKapGNotiert = new DataAccessAntKapGNotiert(context);
            IMappedDataObjectList<IAntKapGNotiert> lasten = dataAccessAntKapGNotiert.GetFilteredMappedAntKapGNotiertList( mandantIntern, idVermoegen, idGgst );

            // The share is returned only when exactly one row matches. No match or several matches
            // give null.
            if (lasten.Count == 1)
            {
                notierteAnteile = lasten.Cast<IAntKapGNotiert>().ToList()[0];
            }

            return notierteAnteile;
        }

        /// <summary>
        /// Löscht Datensätze in DB.t_dg_notierteAnteile
        /// </summary>
        /// <param name="idMandantIntern">internal id /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <param name="idGegenstand">Datensatzidentifikator für Gegenstand</param>
        public void DeleteNotierteAnteile(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            InitializeDataObjectsAccess();
            DataAccessAntKapGNotiert dataAccessAntKapGNotiert = new DataAccessAntKapGNotiert(context);

            // Debts and their assignments for this share are removed before the share row. If this
            // call throws, the share row is left untouched.
            dataManagerSchulden.DeleteSchuldenUndZuordnung(idMandantIntern, idVermoegen, idGegenstand, ArtGegenstand.NoAntKapitalGesellschaften);

            // Delete only marks the loaded row; the save with false that follows writes the
            // removal.
            IAntKapGNotiert lasten = dataAccessAntKapGNotiert.GetAntKapGNotiert(idMandantIntern, idVermoegen, idGegenstand);
            lasten.Delete();
            dataAccessAntKapGNotiert.SetAntKapGNotiert(false, lasten);
        }

        #region Schulden

        /// <summary>
        /// Writes the share's debts after the share row has been saved. It first lets the debt
        /// manager remove stored debts, based on the current list. It then saves each row under the
        /// share's item id and copies the stored values back into that row, so the caller sees the
        /// new ids and timestamps.
        /// </summary>
        private EFNotierteAnteileDaten WriteZugeordneteSchulden(EFNotierteAnteileDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // geloeschte loeschen
            dataManagerSchulden.GeloeschteSchuldenAusDBEntfernen(gegenstand.GetSchuldenListe(), gegenstand.IdGegenstand, idMandantIntern, idVermoegen, ArtGegenstand.NoAntKapitalGesellschaften);

            // Rows whose Bezeichnung is empty or null are skipped. With rows named A, empty and C,
            // A and C are saved.
            foreach (EFNotierteAnteileSchuldenZeile schuld in gegenstand.GetSchuldenListe())
            {
                if (string.IsNullOrEmpty(schuld.Bezeichnung))
                {
                    continue;
                }
                // The row is copied into the debt manager's own data type.
                EFSchuldenDaten schuldenDaten = EFSchuldenDaten.CreateCopy(schuld);
                schuldenDaten = dataManagerSchulden.WriteSchuldenImGegenstand(schuldenDaten, idMandantIntern, idVermoegen, ArtGegenstand.NoAntKapitalGesellschaften, gegenstand.IdGegenstand);
                // Copies the stored values back into the row, including the record and item ids
                // assigned to a new debt. The debt's Beschreibung lands in BeschreibungSchulden.
                schuld.IdRecSet = schuldenDaten.IdRecSet;
                schuld.IdGegenstand = schuldenDaten.IdGegenstand;
                schuld.DatAenderung = schuldenDaten.DatAenderung;
                schuld.Steuerwert = schuldenDaten.Steuerwert;
                schuld.Verkehrswert = schuldenDaten.Verkehrswert;
                schuld.Glaeubiger = schuldenDaten.Glaeubiger;
                schuld.Bezeichnung = schuldenDaten.Bezeichnung;
                schuld.BeschreibungSchulden = schuldenDaten.Beschreibung;
            }

            // Reached after every row has been handled. The same gegenstand instance is returned,
            // updated in place.
            return gegenstand;
        }

        #endregion

        /// <summary>
        /// Schreibt in DB.t_dg_notierteAnteile
        /// </summary>
        /// <param name="gegenstand">Datensatzidentifikator für Gegenstand</param>
        /// <param name="idMandantIntern">internal id /// des Mandanten</param>
        /// <param name="idVermoegen">Datensatz, den das Objekt zugeordnet ist</param>
        /// <returns></returns>
        public EFNotierteAnteileDaten WriteNotierteAnteile( EFNotierteAnteileDaten gegenstand, int idMandantIntern, int idVermoegen ) 
        {
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );

            // Created before the try so the catch can dispose it. On the update path it is
            // replaced by the reloaded row.
            IAntKapGNotiert notierterAnteil = CreateInstance<IAntKapGNotiert>();

            try
            {
                // Unterscheidung Neuanlage / Aktualisierung:
                if ( gegenstand.IdRecSet == -1 )
                {
                    // IdRecSet -1 means a share that is not yet stored. New record and item ids
                    // are drawn by table name and written into gegenstand, and the debt loop later
                    // uses that item id for the debts.
                    gegenstand.IdRecSet = GetNewIdRecSet( "AntKapGNotiert" );
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "AntKapGNotiert", idMandantIntern, idVermoegen );

                    notierterAnteil.IdRecSet = gegenstand.IdRecSet;
                    notierterAnteil.IdGgst = gegenstand.IdGegenstand;
                    notierterAnteil.IdMandant = idMandantIntern;
                    notierterAnteil.IdVermoegen = idVermoegen;
                }
                else
                {
                    // An existing share is reloaded by its item id. No single match gives null.
                    notierterAnteil.Dispose();
                    notierterAnteil = ReadNotierteAnteileGegenstand( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                }

                notierterAnteil.Bezeich = gegenstand.Bezeichnung;
                // Missing tax and market values are stored as 0.
                notierterAnteil.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                notierterAnteil.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                //Zum Wertstichtag wird immer in Euro gespeichert: (undokumentiert)
                notierterAnteil.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The clock is read a second time here. Near a minute boundary, the stored
                // yyyyMMddHHmm string can therefore be one minute later than
                // gegenstand.DatAenderung.
                notierterAnteil.DatAenderung = DateTime.Now.ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );
                notierterAnteil.IsPauschalwert = (short)PauschalerWert.Nein;
                // IsInlandP121 is set to 1 for every share written here. IsAusland receives the
                // numeric value of the ArtLandNotierteAnteile enum.
                notierterAnteil.IsInlandP121 = 1;
                notierterAnteil.IsAusland = (short)gegenstand.ArtLandNotierteAnteile;
                notierterAnteil.Anzahl = gegenstand.Anzahl;
                notierterAnteil.NennWert = gegenstand.BoersenkursNennwert;
                notierterAnteil.PaketZuschlProz = gegenstand.Paketzuschlag;
                // Convert.ToInt16 turns each boolean into 1 for true and 0 for false.
                // IsBeguenstNach13a takes its value from IsBeguenstNach13b.
                notierterAnteil.IsBeguenstNach13a = Convert.ToInt16( gegenstand.IsBeguenstNach13b );
                notierterAnteil.IsBewertBewG = Convert.ToInt16( gegenstand.IsErmittlungNachBewG );
                
                DataAccessAntKapGNotiert dataAccessAntKapGNotiert = new DataAccessAntKapGNotiert(context);
                // The share row is saved before its debts. If a debt write then fails, the share
                // stays saved and the exception is rethrown.
                dataAccessAntKapGNotiert.SetAntKapGNotiert( true, notierterAnteil as DataObject );
                gegenstand = WriteZugeordneteSchulden( gegenstand, idMandantIntern, idVermoegen );

                // Disposed only after the debt loop, which works on gegenstand rather than on this
                // object.
                notierterAnteil.Dispose();

                return gegenstand;
            }
            catch ( Exception )
            {
                // Disposes the object on failure as well, then rethrows the exception unchanged.
                if ( notierterAnteil != null )
                {
                    notierterAnteil.Dispose();
                }
                throw;
            }
        }
    }
}
