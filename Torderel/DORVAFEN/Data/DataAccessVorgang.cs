using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;
using System.Data;
using System.Runtime.CompilerServices;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Diese Klasse bietet Zugriff auf Methoden zum Bearbeiten von Vorgang-Objekten.
    /// </summary>
    /// <remarks>
    /// Instanzen dieser Klasse sollten immer über das VorgangProvider-Objekt bezogen werden.
    /// </remarks>
    [DataAccessClass( "Vorgang", DisplayName = "Vorgang" )]
    [System.CodeDom.Compiler.GeneratedCode( "SOLVERIA Cockpit", "2.2" )]
    public class DataAccessVorgang : DataAccessBase, IDataAccessVorgang
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVorgang">DataAccessVorgang</see>-Klasse.
        /// </summary>
        /// <param name="item">Das aufrufende WorkItem</param>
        /// <param name="contextKey">Der Context-Key, mit dem ein evtl. vorhander Datenkontext geholt werden soll oder unter den der neue Datenkontext geschrieben wird.</param>
        public DataAccessVorgang( WorkItem item, string contextKey )
            : base( item, contextKey )
        {
            _myProvider = SPInfoProvider.Provider;
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DataAccessVorgang"/>-Klasse.
        /// </summary>
        /// <param name="context">Der Datenkontext, in dem die Operationen ausgeführt werden.</param>
        public DataAccessVorgang( IDataObjectsContext context )
            : base( context )
        {
            _myProvider = SPInfoProvider.Provider;
        }

        #region Vorgang

        /// <summary>
        /// Gibt eine nicht typisierte Liste der Vorgang-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IDataObjectList GetVorgangList()
        {
            return DataAdapter.GetList( "Vorgang", this._myProvider.VorgangSelect );
        }

        /// <summary>
        /// Gibt die Liste der Vorgang-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVorgang> GetMappedVorgangList()
        {
            return DataAdapter.GetMappedList<IVorgang>( "Vorgang", this._myProvider.VorgangSelect );
        }

        /// <summary>
        /// Gibt das Vorgang-Objekte zurück. 
        /// </summary>
        /// <returns></returns>
        [DataAccessMethod]
        public IVorgang GetVorgang( int IdMandant, int IdPlanFall, int IdVorgang )
        {
            return DataAdapter.GetMappedObject<Vorgang>( "Vorgang", this._myProvider.VorgangSelect, IdMandant, IdPlanFall, IdVorgang );
        }

        /// <summary>
        /// Gibt das Vorgang-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet DSGetVorgang( int IdMandant, int IdPlanFall, int IdVorgang )
        {
            return DataAdapter.GetDataSet( this._myProvider.VorgangSelect, IdMandant, IdPlanFall, IdVorgang );
        }

        /// <summary>
        /// Schreibt das Vorgang-Objekt.
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob das Objekt im Anschluss an die Operation neu gelesen werden soll.</param>
        /// <param name="data">Das betreffende Vorgang-Objekt</param>
        [DataAccessMethod]
        public void SetVorgang( bool fNachlesen, IDataObject data )
        {
            DataAdapter.Update( data,
                this._myProvider.VorgangInsert,
                this._myProvider.VorgangUpdate,
                this._myProvider.VorgangDelete );
        }

        /// <summary>
        /// Schreibt die Liste der Vorgang-Objekte
        /// </summary>
        /// <param name="fNachlesen">Gibt an, ob die Objekte im Anschluss an die Operation neu gelesen werden sollen.</param>
        /// <param name="data">Die Liste der betreffenden Vorgang-Objekte</param>
        [DataAccessMethod]
        public void SetVorgang( bool fNachlesen, IDataObjectList data )
        {
            DataAdapter.Update( data,
                this._myProvider.VorgangInsert,
                this._myProvider.VorgangUpdate,
                this._myProvider.VorgangDelete );
        }

        /// <summary>
        /// Gibt die Liste der Vorgang-Objekte zurück.
        /// </summary>
        /// <returns></returns>
        public IMappedDataObjectList<IVorgang> GetFilteredMappedVorgangList( System.Nullable<int> IdMandant, System.Nullable<int> IdPlanFall, System.Nullable<int> IdVorgang = null)
        {
            object oIdMandant = ( IdMandant == null ) ? (object)System.DBNull.Value : IdMandant;
            object oIdPlanFall = ( IdPlanFall == null ) ? (object)System.DBNull.Value : IdPlanFall;
            object oIdVorgang = ( IdVorgang == null ) ? (object)System.DBNull.Value : IdVorgang;
            return DataAdapter.GetMappedList<IVorgang>( "Vorgang", this._myProvider.VorgangSelect, oIdMandant, oIdPlanFall, oIdVorgang );
        }
        #endregion                
    }
}
