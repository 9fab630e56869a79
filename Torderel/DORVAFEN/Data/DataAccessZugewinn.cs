using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von Zugewinn-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das DboProvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass("Zugewinn", DisplayName="Zugewinn")]
	[System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessZugewinn : DataAccessBase, IDataAccessZugewinn
    {
       /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessZugewinn">DataAccessZugewinn</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessZugewinn( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }       
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessZugewinn"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessZugewinn( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }
        
        #region Zugewinn

        /// <summary>
        /// Gibt eine nicht typisierte Liste der Zugewinn-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IDataObjectList GetZugewinnList()
        {
            return DataAdapter.GetList( "Zugewinn", this._myProvider.ZugewinnSelect );
        }
        
        /// <summary>
        /// Gibt die Liste der Zugewinn-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IZugewinn> GetMappedZugewinnList()
        {
            return DataAdapter.GetMappedList<IZugewinn>( "Zugewinn", this._myProvider.ZugewinnSelect );
        }
        
        /// <summary>
        /// Gibt das Zugewinn-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IZugewinn GetZugewinn(int IdMandant, int IdPlanFall, int IdVorgang)
        {
            return DataAdapter.GetMappedObject<Zugewinn>( "Zugewinn", this._myProvider.ZugewinnSelect, IdMandant, IdPlanFall, IdVorgang ); 
        }
        
        /// <summary>
        /// Gibt das Zugewinn-Objekte zurück.
        /// </summary>
        	/// <returns></returns>
        public System.Data.DataSet DSGetZugewinn(int IdMandant, int IdPlanFall, int IdVorgang)
        {
            return DataAdapter.GetDataSet( this._myProvider.ZugewinnSelect, IdMandant, IdPlanFall, IdVorgang ); 
        }

        /// <summary>
        /// Schreibt das Zugewinn-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende Zugewinn-Objekt</param>
        [DataAccessMethod]
        public void SetZugewinn( bool fNachlesen, IDataObject data )
        {
            DataAdapter.Update( data,
                this._myProvider.ZugewinnInsert,
                this._myProvider.ZugewinnUpdate,
                this._myProvider.ZugewinnDelete );
        }

        /// <summary>
        /// Schreibt die Liste der Zugewinn-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden Zugewinn-Objekte</param>
        [DataAccessMethod]
        public void SetZugewinn( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.ZugewinnInsert,
                this._myProvider.ZugewinnUpdate,
                this._myProvider.ZugewinnDelete );
        }
        
        /// <summary>
        /// Gibt die Liste der Zugewinn-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IZugewinn> GetFilteredMappedZugewinnList(System.Nullable<int> IdMandant, System.Nullable<int> IdPlanFall, System.Nullable<int> IdVorgang)
        {
            object oIdMandant = (IdMandant == null) ? (object)System.DBNull.Value : IdMandant;
            object oIdPlanFall = (IdPlanFall == null) ? (object)System.DBNull.Value : IdPlanFall;
            object oIdVorgang = (IdVorgang == null) ? (object)System.DBNull.Value : IdVorgang;
            return DataAdapter.GetMappedList<IZugewinn>( "Zugewinn", this._myProvider.ZugewinnSelect, oIdMandant, oIdPlanFall, oIdVorgang );
        }
        #endregion                                                                                                                                                                  
    }
}
