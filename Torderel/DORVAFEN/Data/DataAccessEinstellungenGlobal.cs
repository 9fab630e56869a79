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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität EinstellungenGlobal erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("EinstellungenGlobal", DisplayName = "EinstellungenGlobal")]
	public class DataAccessEinstellungenGlobal : DataAccessBase , IDataAccessEinstellungenGlobal
	{
		public DataAccessEinstellungenGlobal(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessEinstellungenGlobal(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetEinstellungenGlobalList()
		{
			return DataAdapter.GetList("EinstellungenGlobal", _myProvider.EinstellungenGlobalSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von EinstellungenGlobal über die Datenbankabfrage EINSTELLUNGENGLOBALSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEinstellungenGlobal> GetMappedEinstellungenGlobalList()
		{
			return DataAdapter.GetMappedList<IEinstellungenGlobal>("EinstellungenGlobal", _myProvider.EinstellungenGlobalSelect);
		}
				
		[DataAccessMethod]
		public IEinstellungenGlobal GetEinstellungenGlobal(Int32 IdEinstellungenGlobal)
		{
			return DataAdapter.GetMappedObject<EinstellungenGlobal>("EinstellungenGlobal", _myProvider.EinstellungenGlobalSelect, IdEinstellungenGlobal);
		}
		
		public DataSet DSGetEinstellungenGlobal(Int32 IdEinstellungenGlobal)
		{
			return DataAdapter.GetDataSet(_myProvider.EinstellungenGlobalSelect, IdEinstellungenGlobal);
		}
				
		[DataAccessMethod]
		public void SetEinstellungenGlobal(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.EinstellungenGlobalInsert, _myProvider.EinstellungenGlobalUpdate, _myProvider.EinstellungenGlobalDelete);
		}

		[DataAccessMethod]
		public void SetEinstellungenGlobal(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.EinstellungenGlobalInsert, _myProvider.EinstellungenGlobalUpdate, _myProvider.EinstellungenGlobalDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von EinstellungenGlobal über die Datenbankabfrage EINSTELLUNGENGLOBALSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEinstellungenGlobal> GetFilteredMappedEinstellungenGlobalList(Int32? IdEinstellungenGlobal)
		{
			object pIdEinstellungenGlobal = IdEinstellungenGlobal != null ? (object)IdEinstellungenGlobal : System.DBNull.Value;
			return DataAdapter.GetMappedList<IEinstellungenGlobal>("EinstellungenGlobal", _myProvider.EinstellungenGlobalSelect, pIdEinstellungenGlobal);
		}
		
		#endregion
	}
}
