using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;


namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von Werte-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das WertePROvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass("Werte", DisplayName="Werte")]
	[System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessWerte : DataAccessBase, IDataAccessWerte
    {
       /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessWerte">DataAccessWerte</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessWerte( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }       
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessWerte"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessWerte( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }
        
        #region Werte

        /// <summary>
        /// Gibt eine nicht typisierte Liste der Werte-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IDataObjectList GetWerteList()
        {
            return DataAdapter.GetList( "Werte", this._myProvider.WerteSelect );
        }
        
        /// <summary>
        /// Gibt die Liste der Werte-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IWerte> GetMappedWerteList()
        {
            return DataAdapter.GetMappedList<IWerte>( "Werte", this._myProvider.WerteSelect );
        }
        
        /// <summary>
        /// Gibt das Werte-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IWerte GetWerte(int IdMandant, int IdWert, int IdMain, int IdSub)
        {
            return DataAdapter.GetMappedObject<Werte>( "Werte", this._myProvider.WerteSelect, IdMandant, IdWert, IdMain, IdSub ); 
        }
        
        /// <summary>
        /// Gibt das Werte-Objekte zurück.
        /// </summary>
        	/// <returns></returns>
        public System.Data.DataSet DSGetWerte(int IdMandant, int IdWert, int IdMain, int IdSub)
        {
            return DataAdapter.GetDataSet( this._myProvider.WerteSelect, IdMandant, IdWert, IdMain, IdSub ); 
        }

        /// <summary>
        /// Schreibt das Werte-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende Werte-Objekt</param>
        [DataAccessMethod]
        public void SetWerte( bool fNachlesen, IDataObject data )
        {
            DataAdapter.Update( data,
                this._myProvider.WerteInsert,
                this._myProvider.WerteUpdate,
                this._myProvider.WerteDelete );
        }

        /// <summary>
        /// Schreibt die Liste der Werte-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden Werte-Objekte</param>
        [DataAccessMethod]
        public void SetWerte( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.WerteInsert,
                this._myProvider.WerteUpdate,
                this._myProvider.WerteDelete );
        }
        
        /// <summary>
        /// Gibt die Liste der Werte-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IWerte> GetFilteredMappedWerteList(System.Nullable<int> IdMandant, System.Nullable<int> IdWert, System.Nullable<int> IdMain, System.Nullable<int> IdSub)
        {
            object oIdMandant = (IdMandant == null) ? (object)System.DBNull.Value : IdMandant;
            object oIdWert = (IdWert == null) ? (object)System.DBNull.Value : IdWert;
            object oIdMain = (IdMain == null) ? (object)System.DBNull.Value : IdMain;
            object oIdSub = (IdSub == null) ? (object)System.DBNull.Value : IdSub;
            return DataAdapter.GetMappedList<IWerte>( "Werte", this._myProvider.WerteSelect, oIdMandant, oIdWert, oIdMain, oIdSub );
        }
        #endregion                                            
    }
}
