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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität Ehen erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("Ehen", DisplayName = "Ehen")]
	public class DataAccessEhen : DataAccessBase , IDataAccessEhen
	{
		public DataAccessEhen(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessEhen(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetEhenList()
		{
			return DataAdapter.GetList("Ehen", _myProvider.EhenSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von Ehen über die Datenbankabfrage EHENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEhen> GetMappedEhenList()
		{
			return DataAdapter.GetMappedList<IEhen>("Ehen", _myProvider.EhenSelect);
		}
				
		[DataAccessMethod]
		public IEhen GetEhen(Int32 IdEhe)
		{
			return DataAdapter.GetMappedObject<Ehen>("Ehen", _myProvider.EhenSelect, IdEhe);
		}
		
		public DataSet DSGetEhen(Int32 IdEhe)
		{
			return DataAdapter.GetDataSet(_myProvider.EhenSelect, IdEhe);
		}
				
		[DataAccessMethod]
		public void SetEhen(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.EhenInsert, _myProvider.EhenUpdate, _myProvider.EhenDelete);
		}

		[DataAccessMethod]
		public void SetEhen(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.EhenInsert, _myProvider.EhenUpdate, _myProvider.EhenDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von Ehen über die Datenbankabfrage EHENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEhen> GetFilteredMappedEhenList(Int32? IdEhe)
		{
			object pIdEhe = IdEhe != null ? (object)IdEhe : System.DBNull.Value;
			return DataAdapter.GetMappedList<IEhen>("Ehen", _myProvider.EhenSelect, pIdEhe);
		}
		
		#endregion
	}
}
