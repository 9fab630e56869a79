using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;


namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von Vorerwerbe-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das VorerwerbePROvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass("Vorerwerbe", DisplayName="Vorerwerbe")]
	[System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessVorerwerbe : DataAccessBase, IDataAccessVorerwerbe
    {
       /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVorerwerbe">DataAccessVorerwerbe</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessVorerwerbe( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }       
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVorerwerbe"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessVorerwerbe( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }
        
        #region Vorerwerbe

        /// <summary>
        /// Gibt eine nicht typisierte Liste der Vorerwerbe-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IDataObjectList GetVorerwerbeList()
        {
            return DataAdapter.GetList( "Vorerwerbe", this._myProvider.VorerwerbeSelect );
        }
        
        /// <summary>
        /// Gibt die Liste der Vorerwerbe-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVorerwerbe> GetMappedVorerwerbeList()
        {
            return DataAdapter.GetMappedList<IVorerwerbe>( "Vorerwerbe", this._myProvider.VorerwerbeSelect );
        }
        
        /// <summary>
        /// Gibt das Vorerwerbe-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IVorerwerbe GetVorerwerbe(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<Vorerwerbe>( "Vorerwerbe", this._myProvider.VorerwerbeSelect, IdMandant, IdVermoegen, IdGgst ); 
        }
        
        /// <summary>
        /// Gibt das Vorerwerbe-Objekte zurück.
        /// </summary>
        	/// <returns></returns>
        public System.Data.DataSet DSGetVorerwerbe(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet( this._myProvider.VorerwerbeSelect, IdMandant, IdVermoegen, IdGgst ); 
        }

        /// <summary>
        /// Schreibt das Vorerwerbe-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende Vorerwerbe-Objekt</param>
        [DataAccessMethod]
        public void SetVorerwerbe( bool fNachlesen, IDataObject data )
        {
            DataAdapter.Update( data,
                this._myProvider.VorerwerbeInsert,
                this._myProvider.VorerwerbeUpdate,
                this._myProvider.VorerwerbeDelete );
        }

        /// <summary>
        /// Schreibt die Liste der Vorerwerbe-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden Vorerwerbe-Objekte</param>
        [DataAccessMethod]
        public void SetVorerwerbe( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.VorerwerbeInsert,
                this._myProvider.VorerwerbeUpdate,
                this._myProvider.VorerwerbeDelete );
        }
        
        /// <summary>
        /// Gibt die Liste der Vorerwerbe-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVorerwerbe> GetFilteredMappedVorerwerbeList(System.Nullable<int> IdMandant, System.Nullable<int> IdVermoegen, System.Nullable<int> IdGgst)
        {
            object oIdMandant = (IdMandant == null) ? (object)System.DBNull.Value : IdMandant;
            object oIdVermoegen = (IdVermoegen == null) ? (object)System.DBNull.Value : IdVermoegen;
            object oIdGgst = (IdGgst == null) ? (object)System.DBNull.Value : IdGgst;
            return DataAdapter.GetMappedList<IVorerwerbe>( "Vorerwerbe", this._myProvider.VorerwerbeSelect, oIdMandant, oIdVermoegen, oIdGgst );
        }
        #endregion                                       
    }
}
