using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using Torderel.DORVAFEN.Srv.Interface;
namespace Torderel.DORVAFEN.Data
{
	/// <summary>
    /// <para>
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität ErbBesAufwend erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("ErbBesAufwend", DisplayName = "ErbBesAufwend")]
	public class DataAccessErbBesAufwend : DataAccessBase , IDataAccessErbBesAufwend
	{
		public DataAccessErbBesAufwend(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessErbBesAufwend(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetErbBesAufwendList()
		{
			return DataAdapter.GetList("ErbBesAufwend", _myProvider.ErbBesAufwendSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von ErbBesAufwend über die Datenbankabfrage ERBBESAUFWENDSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IErbBesAufwend> GetMappedErbBesAufwendList()
		{
			return DataAdapter.GetMappedList<IErbBesAufwend>("ErbBesAufwend", _myProvider.ErbBesAufwendSelect);
		}
				
		[DataAccessMethod]
		public IErbBesAufwend GetErbBesAufwend(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<ErbBesAufwend>("ErbBesAufwend", _myProvider.ErbBesAufwendSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetErbBesAufwend(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.ErbBesAufwendSelect, IdMandant, IdVermoegen, IdGgst);
		}
				
		[DataAccessMethod]
		public void SetErbBesAufwend(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ErbBesAufwendInsert, _myProvider.ErbBesAufwendUpdate, _myProvider.ErbBesAufwendDelete);
		}

		[DataAccessMethod]
		public void SetErbBesAufwend(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ErbBesAufwendInsert, _myProvider.ErbBesAufwendUpdate, _myProvider.ErbBesAufwendDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von ErbBesAufwend über die Datenbankabfrage ERBBESAUFWENDSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IErbBesAufwend> GetFilteredMappedErbBesAufwendList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdGgst = IdGgst != null ? (object)IdGgst : System.DBNull.Value;
			return DataAdapter.GetMappedList<IErbBesAufwend>("ErbBesAufwend", _myProvider.ErbBesAufwendSelect, pIdMandant, pIdVermoegen, pIdGgst);
		}
		
		#endregion
	}
}
