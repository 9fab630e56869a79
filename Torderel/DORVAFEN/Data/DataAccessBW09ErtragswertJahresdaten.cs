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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität BW09ErtragswertJahresdaten erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("BW09ErtragswertJahresdaten", DisplayName = "BW09ErtragswertJahresdaten")]
	public class DataAccessBW09ErtragswertJahresdaten : DataAccessBase , IDataAccessBW09ErtragswertJahresdaten
	{
		public DataAccessBW09ErtragswertJahresdaten(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessBW09ErtragswertJahresdaten(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetBW09ErtragswertJahresdatenList()
		{
			return DataAdapter.GetList("BW09ErtragswertJahresdaten", _myProvider.BW09ErtragswertJahresdatenSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von BW09ErtragswertJahresdaten über die Datenbankabfrage BW09ERTRAGSWERTJAHRESDATENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IBW09ErtragswertJahresdaten> GetMappedBW09ErtragswertJahresdatenList()
		{
			return DataAdapter.GetMappedList<IBW09ErtragswertJahresdaten>("BW09ErtragswertJahresdaten", _myProvider.BW09ErtragswertJahresdatenSelect);
		}
				
		[DataAccessMethod]
		public IBW09ErtragswertJahresdaten GetBW09ErtragswertJahresdaten(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert, Int16 IdJahresIndex)
		{
			return DataAdapter.GetMappedObject<BW09ErtragswertJahresdaten>("BW09ErtragswertJahresdaten", _myProvider.BW09ErtragswertJahresdatenSelect, IdMandant, IdVermoegen, IdBewert, IdJahresIndex);
		}
		
		public DataSet DSGetBW09ErtragswertJahresdaten(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert, Int16 IdJahresIndex)
		{
			return DataAdapter.GetDataSet(_myProvider.BW09ErtragswertJahresdatenSelect, IdMandant, IdVermoegen, IdBewert, IdJahresIndex);
		}
				
		[DataAccessMethod]
		public void SetBW09ErtragswertJahresdaten(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BW09ErtragswertJahresdatenInsert, _myProvider.BW09ErtragswertJahresdatenUpdate, _myProvider.BW09ErtragswertJahresdatenDelete);
		}

		[DataAccessMethod]
		public void SetBW09ErtragswertJahresdaten(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BW09ErtragswertJahresdatenInsert, _myProvider.BW09ErtragswertJahresdatenUpdate, _myProvider.BW09ErtragswertJahresdatenDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von BW09ErtragswertJahresdaten über die Datenbankabfrage BW09ERTRAGSWERTJAHRESDATENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IBW09ErtragswertJahresdaten> GetFilteredMappedBW09ErtragswertJahresdatenList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdBewert, Int16? IdJahresIndex)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdBewert = IdBewert != null ? (object)IdBewert : System.DBNull.Value;
			object pIdJahresIndex = IdJahresIndex != null ? (object)IdJahresIndex : System.DBNull.Value;
			return DataAdapter.GetMappedList<IBW09ErtragswertJahresdaten>("BW09ErtragswertJahresdaten", _myProvider.BW09ErtragswertJahresdatenSelect, pIdMandant, pIdVermoegen, pIdBewert, pIdJahresIndex);
		}
		
		#endregion
	}
}
