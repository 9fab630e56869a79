using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;


namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von ZahlMitt-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das ZahlMittProvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass("ZahlMitt", DisplayName="ZahlMitt")]
	[System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessZahlMitt : DataAccessBase, IDataAccessZahlMitt
    {
       /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessZahlMitt">DataAccessZahlMitt</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessZahlMitt( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }       
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessZahlMitt"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessZahlMitt( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }
        
        #region ZahlMitt

        /// <summary>
        /// Gibt eine nicht typisierte Liste der ZahlMitt-Objekte zurück.
        /// </summary>
        /// <returns>IDataObjectList mit allen ZahlMitt-Objekten</returns>
        [DataAccessMethod]
        public IDataObjectList GetZahlMittList()
        {
			
			
            return DataAdapter.GetList( "ZahlMitt", this._myProvider.ZahlMittSelect );
			
            
        }
        
        /// <summary>
        /// Gibt die Liste der ZahlMitt-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IZahlMitt> GetMappedZahlMittList()
        {
            return DataAdapter.GetMappedList<IZahlMitt>( "ZahlMitt", this._myProvider.ZahlMittSelect );
        }
        
        /// <summary>
        /// Gibt das ZahlMitt-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IZahlMitt GetZahlMitt(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<ZahlMitt>( "ZahlMitt", this._myProvider.ZahlMittSelect, IdMandant, IdVermoegen, IdGgst ); 
        }
        
        /// <summary>
        /// Gibt das ZahlMitt-Objekte zurück.
        /// </summary>
        	/// <returns></returns>
        public System.Data.DataSet DSGetZahlMitt(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet( this._myProvider.ZahlMittSelect, IdMandant, IdVermoegen, IdGgst ); 
        }

        /// <summary>
        /// Schreibt das ZahlMitt-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende ZahlMitt-Objekt</param>
        [DataAccessMethod]
        public void SetZahlMitt( bool fNachlesen, IDataObject data )
        {

            DataAdapter.Update( data,
                this._myProvider.ZahlMittInsert,
                this._myProvider.ZahlMittUpdate,
                this._myProvider.ZahlMittDelete );
            
        }

        /// <summary>
        /// Schreibt die Liste der ZahlMitt-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden ZahlMitt-Objekte</param>
        [DataAccessMethod]
        public void SetZahlMitt( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.ZahlMittInsert,
                this._myProvider.ZahlMittUpdate,
                this._myProvider.ZahlMittDelete );
          
        }
        
        /// <summary>
        /// Gibt die Liste der ZahlMitt-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IZahlMitt> GetFilteredMappedZahlMittList(System.Nullable<int> IdMandant, System.Nullable<int> IdVermoegen, System.Nullable<int> IdGgst)
        {
            object oIdMandant = (IdMandant == null) ? (object)System.DBNull.Value : IdMandant;
            object oIdVermoegen = (IdVermoegen == null) ? (object)System.DBNull.Value : IdVermoegen;
            object oIdGgst = (IdGgst == null) ? (object)System.DBNull.Value : IdGgst;
            return DataAdapter.GetMappedList<IZahlMitt>( "ZahlMitt", this._myProvider.ZahlMittSelect, oIdMandant, oIdVermoegen, oIdGgst );
        }
        #endregion                        
    }
}
