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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität BW09Ertragswertverfahren erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("BW09Ertragswertverfahren", DisplayName = "BW09Ertragswertverfahren")]
	public class DataAccessBW09Ertragswertverfahren : DataAccessBase , IDataAccessBW09Ertragswertverfahren
	{
		public DataAccessBW09Ertragswertverfahren(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessBW09Ertragswertverfahren(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetBW09ErtragswertverfahrenList()
		{
			return DataAdapter.GetList("BW09Ertragswertverfahren", _myProvider.BW09ErtragswertverfahrenSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von BW09Ertragswertverfahren über die Datenbankabfrage BW09ERTRAGSWERTVERFAHRENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IBW09Ertragswertverfahren> GetMappedBW09ErtragswertverfahrenList()
		{
			return DataAdapter.GetMappedList<IBW09Ertragswertverfahren>("BW09Ertragswertverfahren", _myProvider.BW09ErtragswertverfahrenSelect);
		}
				
		[DataAccessMethod]
		public IBW09Ertragswertverfahren GetBW09Ertragswertverfahren(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetMappedObject<BW09Ertragswertverfahren>("BW09Ertragswertverfahren", _myProvider.BW09ErtragswertverfahrenSelect, IdMandant, IdVermoegen, IdBewert);
		}
		
		public DataSet DSGetBW09Ertragswertverfahren(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetDataSet(_myProvider.BW09ErtragswertverfahrenSelect, IdMandant, IdVermoegen, IdBewert);
		}
				
		[DataAccessMethod]
		public void SetBW09Ertragswertverfahren(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BW09ErtragswertverfahrenInsert, _myProvider.BW09ErtragswertverfahrenUpdate, _myProvider.BW09ErtragswertverfahrenDelete);
		}

		[DataAccessMethod]
		public void SetBW09Ertragswertverfahren(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BW09ErtragswertverfahrenInsert, _myProvider.BW09ErtragswertverfahrenUpdate, _myProvider.BW09ErtragswertverfahrenDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von BW09Ertragswertverfahren über die Datenbankabfrage BW09ERTRAGSWERTVERFAHRENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IBW09Ertragswertverfahren> GetFilteredMappedBW09ErtragswertverfahrenList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdBewert)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdBewert = IdBewert != null ? (object)IdBewert : System.DBNull.Value;
			return DataAdapter.GetMappedList<IBW09Ertragswertverfahren>("BW09Ertragswertverfahren", _myProvider.BW09ErtragswertverfahrenSelect, pIdMandant, pIdVermoegen, pIdBewert);
		}
		
		#endregion
	}
}
