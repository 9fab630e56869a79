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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität EdelMtSt erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("EdelMtSt", DisplayName = "EdelMtSt")]
	public class DataAccessEdelMtST : DataAccessBase , IDataAccessEdelMtST
	{
		public DataAccessEdelMtST(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessEdelMtST(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetEdelMtStList()
		{
			return DataAdapter.GetList("EdelMtSt", _myProvider.EdelMtSTSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von EdelMtSt über die Datenbankabfrage EDELMTSTSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEdelMtSt> GetMappedEdelMtStList()
		{
			return DataAdapter.GetMappedList<IEdelMtSt>("EdelMtSt", _myProvider.EdelMtSTSelect);
		}
				
		[DataAccessMethod]
		public IEdelMtSt GetEdelMtSt(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<EdelMtSt>("EdelMtSt", _myProvider.EdelMtSTSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetEdelMtSt(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.EdelMtSTSelect, IdMandant, IdVermoegen, IdGgst);
		}
				
		[DataAccessMethod]
		public void SetEdelMtSt(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.EdelMtSTInsert, _myProvider.EdelMtSTUpdate, _myProvider.EdelMtSTDelete);
		}

		[DataAccessMethod]
		public void SetEdelMtSt(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.EdelMtSTInsert, _myProvider.EdelMtSTUpdate, _myProvider.EdelMtSTDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von EdelMtSt über die Datenbankabfrage EDELMTSTSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEdelMtSt> GetFilteredMappedEdelMtStList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdGgst = IdGgst != null ? (object)IdGgst : System.DBNull.Value;
			return DataAdapter.GetMappedList<IEdelMtSt>("EdelMtSt", _myProvider.EdelMtSTSelect, pIdMandant, pIdVermoegen, pIdGgst);
		}
		
		#endregion
	}
}
