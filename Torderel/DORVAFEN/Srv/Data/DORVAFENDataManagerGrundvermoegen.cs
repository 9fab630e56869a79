/*
 * Stores real-estate items (Grund rows) for a mandant and Vermoegen, together with the debts
 * assigned to them. All debt handling is delegated to the injected IERXDataManagerSchulden.
 * WriteGrundvermoegen works in three steps: it saves the Grund row, creating fresh ids when
 * IdRecSet is -1. It then writes the assigned debts under the item's id, and finally saves the row
 * again when the valuation id is -1. That order matters because the debts are stored against
 * gegenstand.IdGegenstand, which for a new item exists only after the first step. Deleting runs
 * the other way round: the debts and their assignments are deleted first, then the Grund row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.ObjectBuilder;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.EFSchulden;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Provide data dependend functionality for the service
    /// </summary>
    [Service( typeof( IERXDataManagerGrundvermoegen ) )]
    public sealed class DORVAFENDataManagerGrundvermoegen : DORVAFENDataManager, IERXDataManagerGrundvermoegen
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerGrundvermoegen"/> class.
        /// </summary>
        /// <param name="connectionManager">Database connections.</param>
        /// <param name="contextManager">Context for access to database objects.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerGrundvermoegen(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager,
            [ServiceDependency] IERXDataManagerSchulden dataManagerSchulden
        )
            : base(connectionManager, contextManager)
        {
            // Registration runs before the debt manager is stored and before any method can read
            // or write.
            RegisterCreatorsForDataObjects();
            this.dataManagerSchulden = dataManagerSchulden;
        }
        #endregion

        #region Private members
        /// <summary>
        /// Every debt read, write and delete in this class goes through this manager, tagged with
        /// ArtGegenstand.Grundvermoegen and the item's id.
        /// </summary>
        private readonly IERXDataManagerSchulden dataManagerSchulden;

        #region Private static functions
        /// <summary>
        /// Register special creator classes for data objects.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            // Besides Grund, the debt-assignment and debt row types are registered here too.
            SchuldZuGgst.RegisterCreators();
            Schulden.RegisterCreators();
            Grund.RegisterCreators();
        }
        #endregion
        #endregion

        #region Interface Implementation
        /// <summary>
        /// List of "immobilen" Vermögensgegenstände (assets) for an mandant and property
        /// </summary>
        /// <param name="mandantIntern">Mandantid</param>
        /// <param name="idVermoegen">Property ID the assets belong to</param>
        /// <returns>List of "immobilen" Vermögensge gensände (assets)</returns>
        public IList<IGrund> ReadGrundvermoegen( int mandantIntern, int idVermoegen )
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccessGrund = new DataAccessGrund( context );
                // A null item id lists every Grund row of this mandant and Vermoegen, copied into
                // a new List for the caller.
                return dataAccessGrund.GetFilteredMappedGrundList( mandantIntern, idVermoegen, null ).Cast<IGrund>().ToList();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Delete data from the database for a given gegenstand (property)
        /// </summary>
        /// <param name="idMandantIntern">ID of the mandant</param>
        /// <param name="idVermoegen">ID of the property</param>
        /// <param name="idGegenstand">ID of the real estate</param>
        /// <param name="idBewertung">ID of the valuation property</param>
        public void DeleteGrundvermoegen( int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung )
        {
            InitializeDataObjectsAccess();
            // The debts assigned to this item are deleted first, and only then the Grund row
            // itself.
            dataManagerSchulden.DeleteSchuldenUndZuordnung( idMandantIntern, idVermoegen, idGegenstand, ArtGegenstand.Grund );
            DeleteTabelleGrund( idMandantIntern, idVermoegen, idGegenstand );
        }
        
        /// <summary>
        /// Removes only the Grund row. DeleteGrundvermoegen deletes the assigned debts before
        /// calling it.
        /// </summary>
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        private void DeleteTabelleGrund( int idMandantIntern, int idVermoegen, int idGegenstand )
        {
            try
            {
                InitializeDataObjectsAccess();
                var dataAccessGrund = new DataAccessGrund( context );
                IGrund meineObjektGelesen = dataAccessGrund.GetGrund( idMandantIntern, idVermoegen, idGegenstand );
                // The row is marked with Delete() and then passed to SetGrund with false, the same
                // call the write paths make with true.
                meineObjektGelesen.Delete();
                dataAccessGrund.SetGrund( false, meineObjektGelesen );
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
        public EFGrundDaten WriteGrundvermoegen( EFGrundDaten gegenstand, int idMandantIntern, int idVermoegen )
        {
            #region argument checking
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );
            #endregion

            // A blank row is created before the try, so the catch block always has an object to
            // dispose. For an existing item it is replaced by the row read back.
            IGrund grund = CreateInstance<IGrund>();
            try
            {
                // IdRecSet -1 marks a new item; any other value loads the stored row by item id.
                if( gegenstand.IdRecSet == -1 )
                {
                    gegenstand.IdRecSet = GetNewIdRecSet( "Grund" );
                    // The item id is drawn per table, mandant and Vermoegen and must be set here,
                    // because the debts written afterwards are stored under it.
                    gegenstand.IdGegenstand = GetNewIdGegenstand( "Grund", idMandantIntern, idVermoegen );
                    grund.IdRecSet = gegenstand.IdRecSet;
                    grund.IdGgst = gegenstand.IdGegenstand;
                    grund.IdMandant = idMandantIntern;
                    grund.IdVermoegen = idVermoegen;
                }
                else
                {
                    // ReadGrundGegenstand returns null unless exactly one row matches.
                    IGrund gelesen = ReadGrundGegenstand( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                    if( gelesen == null )
                    {
                        throw new InvalidOperationException( "The Grund row could not be read as a single row." );
                    }
                    grund.Dispose();
                    grund = gelesen;
                }
                grund.Bezeich = gegenstand.Bezeichnung;
                grund.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                grund.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                // IdBewertung is copied as given, including -1, which WriteBewertung later checks
                // for.
                grund.IdBewert = gegenstand.IdBewertung;
                // The location kind and the DBA flag are stored as short values. The boolean
                // becomes JaNeinZahl Ja or Nein.
                grund.IsAusland = (short)gegenstand.ArtLageGrund;
                grund.IsDbaBefreit = (short)( ( gegenstand.IsSteuerbefreitDBA )? JaNeinZahl.Ja : JaNeinZahl.Nein );
                grund.ProzSteuerbefreit = gegenstand.SteuerbefreitMit;
                // The share numerator and denominator are copied unchanged.
                grund.AnteilNenner = gegenstand.AnteilNenner;
                grund.AnteilZaehler = gegenstand.AnteilZaehler;
                grund.Strasse = gegenstand.StrasseHsnr;
                grund.Plz = gegenstand.PLZ;
                grund.Ort = gegenstand.Ort;
                grund.FinanzAmt = gegenstand.Finanzamt;
                grund.SteuerNr = gegenstand.Steuernummer;
                grund.GrundBuch = gegenstand.Grundbuch;
                grund.IsLuFGrund = (short)( ( gegenstand.IsLuFBetrieb )? JaNeinZahl.Ja : JaNeinZahl.Nein );
                grund.DavonWohnVermietetSW = gegenstand.DavonWohnzweckeSW;
                grund.DavonBvsw = gegenstand.DavonBetriebsvermoegenSW;
                grund.DavonBvvw = gegenstand.DavonBetriebsvermoegenVW;
                grund.Waehrung = (short)Waehrung.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // The stored change time is formatted from the DatAenderung set just before, so
                // the returned value and the stored one agree to the minute.
                grund.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString( "yyyyMMddHHmm", CultureInfo.CurrentCulture );
                grund.IsPauschalwert = (short)PauschalerWert.Nein;

                var dataAccessGrund = new DataAccessGrund( context );
                // The row is saved and disposed before any debt is written.
                dataAccessGrund.SetGrund( true, grund as DataObject );
                grund.Dispose();             
            }
            catch( Exception )
            {
                grund.Dispose();
                // If the row save fails, the exception leaves the method here, so neither the
                // debts nor the valuation step runs.
                throw;
            }
            // Both steps return the same gegenstand object after updating it in place.
            gegenstand = WriteZugeordneteSchulden( gegenstand, idMandantIntern, idVermoegen );
            gegenstand = WriteBewertung( gegenstand, idMandantIntern, idVermoegen );

            return gegenstand;
        }
        
        /// <summary>
        /// Only an IdBewertung of -1 causes a second save of the Grund row. Any other value was
        /// already written with the row.
        /// </summary>
        private EFGrundDaten WriteBewertung( EFGrundDaten gegenstand, int idMandantIntern, int idVermoegen )
        {
            if( gegenstand.IdBewertung == -1 )
            {
                UpdateGrundBewertId( gegenstand, idMandantIntern, idVermoegen );
            }
            return gegenstand;
        }

        private void UpdateGrundBewertId( EFGrundDaten gegenstand, int idMandantIntern, int idVermoegen )
        {
            #region argument checking
            Guard.ArgumentNotNull( gegenstand, "gegenstand" );
            Guard.ArgumentNotNull( idMandantIntern, "idMandantIntern" );
            Guard.ArgumentNotNull( idVermoegen, "idVermoegen" );
            #endregion

            IGrund grund = CreateInstance<IGrund>();
            try
            {
                // Loads the row saved earlier in WriteGrundvermoegen by its item id, so the update
                // applies to that stored row.
                grund = ReadGrundGegenstand( idMandantIntern, idVermoegen, gegenstand.IdGegenstand );
                grund.IdBewert = gegenstand.IdBewertung;
               
                var dataAccessGrund = new DataAccessGrund( context );
                dataAccessGrund.SetGrund( true, grund as DataObject );
                grund.Dispose();
            }
            catch( Exception )
            {
                grund.Dispose();
                throw;
            }
        }

        private EFGrundDaten WriteZugeordneteSchulden( EFGrundDaten gegenstand, int idMandantIntern, int idVermoegen )
        {
            // The debt manager gets the full current list and the item's id before any debt in the
            // list is written.
            dataManagerSchulden.GeloeschteSchuldenAusDBEntfernen( gegenstand.GetSchuldenListe(), gegenstand.IdGegenstand, idMandantIntern, idVermoegen, ArtGegenstand.Grund );

            foreach( var schulde in gegenstand.GetSchuldenListe() )
            {
                // A debt without a Bezeichnung is skipped. It is not written and keeps its id,
                // while the other debts are stored.
                // For example, with debts A, an empty one and C, A and C are written.
                if( string.IsNullOrEmpty( schulde.Bezeichnung ) )
                {
                    // Gegenstände ohne Bezeichnung werden nicht gespeichert
                    continue;
                }

                // The original list entry is changed only afterwards, field by field, from the
                // copy the debt manager returns.
                EFSchuldenDaten schuldenGegenstand = EFSchuldenDaten.CreateCopy( schulde );
                // die EFSchuldenDaten werden geändert (Id vergeben), wenn sie zum ersten mal gespeichert werden
                schuldenGegenstand = dataManagerSchulden.WriteSchuldenImGegenstand(schuldenGegenstand, idMandantIntern, idVermoegen, ArtGegenstand.Grund, gegenstand.IdGegenstand);
       
                // Copying back the ids, date, values, creditor and texts makes the returned
                // gegenstand show what was stored. The debt's Beschreibung goes into
                // BeschreibungSchuld.
                schulde.IdRecSet = schuldenGegenstand.IdRecSet;
                schulde.IdGegenstand = schuldenGegenstand.IdGegenstand;
                schulde.DatAenderung = schuldenGegenstand.DatAenderung;
                schulde.Steuerwert = schuldenGegenstand.Steuerwert;
                schulde.Verkehrswert = schuldenGegenstand.Verkehrswert;
                schulde.Glaeubiger = schuldenGegenstand.Glaeubiger;
                schulde.Bezeichnung = schuldenGegenstand.Bezeichnung;
                schulde.BeschreibungSchuld = schuldenGegenstand.Beschreibung;
            }
            return gegenstand;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Loads one Grund row by mandant, Vermoegen and item id for the two write paths.
        /// </summary>
        private IGrund ReadGrundGegenstand( int idMandantIntern, int idVermoegen, int idGegenstand )
        {
            try
            {
                InitializeDataObjectsAccess();
                IGrund grund = null;
                var dataAccessGrund = new DataAccessGrund( context );
                IMappedDataObjectList<IGrund> grundList = dataAccessGrund.GetFilteredMappedGrundList( idMandantIntern, idVermoegen, idGegenstand );
                // Only an exact single match is returned. No match, or more than one row, yields
                // null.
                if( grundList.Count == 1 )
                {
                    grund = grundList.Cast<IGrund>().ToList()[0];
                }
                return grund;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
