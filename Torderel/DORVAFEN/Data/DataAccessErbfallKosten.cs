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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität ErbfallKosten erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("ErbfallKosten", DisplayName = "ErbfallKosten")]
	public class DataAccessErbfallKosten : DataAccessBase , IDataAccessErbfallKosten
	{
		public DataAccessErbfallKosten(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessErbfallKosten(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetErbfallKostenList()
		{
			return DataAdapter.GetList("ErbfallKosten", _myProvider.ErbfallKostenSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von ErbfallKosten über die Datenbankabfrage ERBFALLKOSTENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IErbfallKosten> GetMappedErbfallKostenList()
		{
			return DataAdapter.GetMappedList<IErbfallKosten>("ErbfallKosten", _myProvider.ErbfallKostenSelect);
		}
				
		[DataAccessMethod]
		public IErbfallKosten GetErbfallKosten(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<ErbfallKosten>("ErbfallKosten", _myProvider.ErbfallKostenSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetErbfallKosten(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.ErbfallKostenSelect, IdMandant, IdVermoegen, IdGgst);
		}
				
		[DataAccessMethod]
		public void SetErbfallKosten(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ErbfallKostenInsert, _myProvider.ErbfallKostenUpdate, _myProvider.ErbfallKostenDelete);
		}

		[DataAccessMethod]
		public void SetErbfallKosten(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ErbfallKostenInsert, _myProvider.ErbfallKostenUpdate, _myProvider.ErbfallKostenDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von ErbfallKosten über die Datenbankabfrage ERBFALLKOSTENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IErbfallKosten> GetFilteredMappedErbfallKostenList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdGgst = IdGgst != null ? (object)IdGgst : System.DBNull.Value;
			return DataAdapter.GetMappedList<IErbfallKosten>("ErbfallKosten", _myProvider.ErbfallKostenSelect, pIdMandant, pIdVermoegen, pIdGgst);
		}
		
		#endregion
	}
}
