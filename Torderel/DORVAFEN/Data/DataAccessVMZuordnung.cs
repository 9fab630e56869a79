using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von VMZuordnung-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das VMZuordnungProvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass( "VMZuordnung", DisplayName = "VMZuordnung" )]
    [System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessVMZuordnung : DataAccessBase, IDataAccessVMZuordnung
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVMZuordnung">DataAccessVMZuordnung</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessVMZuordnung( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVMZuordnung"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessVMZuordnung( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }
        #region VMZuordnung

        /// <summary>
        /// Gibt eine nicht typisierte Liste der VMZuordnung-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IDataObjectList GetVMZuordnungList()
        {
            return DataAdapter.GetList( "VMZuordnung", this._myProvider.VMZuordnungSelect );
        }

        /// <summary>
        /// Gibt die Liste der VMZuordnung-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVMZuordnung> GetMappedVMZuordnungList()
        {
            return DataAdapter.GetMappedList<IVMZuordnung>( "VMZuordnung", this._myProvider.VMZuordnungSelect );
        }

        /// <summary>
        /// Gibt das VMZuordnung-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IVMZuordnung GetVMZuordnung( int IdMandant, int IdPlanfall, int IdVorgang, int IdVermoegen, short ArtGgst, int IdGegenstand, int IdZuordnung )
        {
            return DataAdapter.GetMappedObject<VMZuordnung>( "VMZuordnung", this._myProvider.VMZuordnungSelect, IdMandant, IdPlanfall, IdVorgang, IdVermoegen, ArtGgst, IdGegenstand, IdZuordnung );
        }

        /// <summary>
        /// Gibt das VMZuordnung-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet DSGetVMZuordnung( int IdMandant, int IdPlanfall, int IdVorgang, int IdVermoegen, short ArtGgst, int IdGegenstand, int IdZuordnung )
        {
            return DataAdapter.GetDataSet( this._myProvider.VMZuordnungSelect, IdMandant, IdPlanfall, IdVorgang, IdVermoegen, ArtGgst, IdGegenstand, IdZuordnung );
        }

        /// <summary>
        /// Schreibt das VMZuordnung-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende VMZuordnung-Objekt</param>
        [DataAccessMethod]
        public void SetVMZuordnung( bool fNachlesen, IDataObject data )
        {
            DataAdapter.Update( data,
                this._myProvider.VMZuordnungInsert,
                this._myProvider.VMZuordnungUpdate,
                this._myProvider.VMZuordnungDelete );
        }

        /// <summary>
        /// Schreibt die Liste der VMZuordnung-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden VMZuordnung-Objekte</param>
        [DataAccessMethod]
        public void SetVMZuordnung( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.VMZuordnungInsert,
                this._myProvider.VMZuordnungUpdate,
                this._myProvider.VMZuordnungDelete );
        }

        /// <summary>
        /// Gibt die Liste der VMZuordnung-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVMZuordnung> GetFilteredMappedVMZuordnungList( System.Nullable<int> IdMandant, System.Nullable<int> IdPlanfall = null, System.Nullable<int> IdVorgang = null, System.Nullable<int> IdVermoegen = null, System.Nullable<short> ArtGgst = null, System.Nullable<int> IdGegenstand = null, System.Nullable<int> IdZuordnung = null)
        {
            object oIdMandant = ( IdMandant == null ) ? (object)System.DBNull.Value : IdMandant;
            object oIdPlanfall = ( IdPlanfall == null ) ? (object)System.DBNull.Value : IdPlanfall;
            object oIdVorgang = ( IdVorgang == null ) ? (object)System.DBNull.Value : IdVorgang;
            object oIdVermoegen = ( IdVermoegen == null ) ? (object)System.DBNull.Value : IdVermoegen;
            object oArtGgst = ( ArtGgst == null ) ? (object)System.DBNull.Value : ArtGgst;
            object oIdGegenstand = ( IdGegenstand == null ) ? (object)System.DBNull.Value : IdGegenstand;
            object oIdZuordnung = ( IdZuordnung == null ) ? (object)System.DBNull.Value : IdZuordnung;
            return DataAdapter.GetMappedList<IVMZuordnung>( "VMZuordnung", this._myProvider.VMZuordnungSelect, oIdMandant, oIdPlanfall, oIdVorgang, oIdVermoegen, oArtGgst, oIdGegenstand, oIdZuordnung );
        }
        #endregion                                                                                                                                                                                    
    }
}
