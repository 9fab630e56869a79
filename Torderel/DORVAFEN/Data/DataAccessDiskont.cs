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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität Diskont erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("Diskont", DisplayName = "Diskont")]
	public class DataAccessDiskont : DataAccessBase , IDataAccessDiskont
	{
		public DataAccessDiskont(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessDiskont(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetDiskontList()
		{
			return DataAdapter.GetList("Diskont", _myProvider.DiskontSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von Diskont über die Datenbankabfrage DISKONTSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IDiskont> GetMappedDiskontList()
		{
			return DataAdapter.GetMappedList<IDiskont>("Diskont", _myProvider.DiskontSelect);
		}
				
		[DataAccessMethod]
		public IDiskont GetDiskont(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetMappedObject<Diskont>("Diskont", _myProvider.DiskontSelect, IdMandant, IdVermoegen, IdBewert);
		}
		
		public DataSet DSGetDiskont(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetDataSet(_myProvider.DiskontSelect, IdMandant, IdVermoegen, IdBewert);
		}
				
		[DataAccessMethod]
		public void SetDiskont(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.DiskontInsert, _myProvider.DiskontUpdate, _myProvider.DiskontDelete);
		}

		[DataAccessMethod]
		public void SetDiskont(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.DiskontInsert, _myProvider.DiskontUpdate, _myProvider.DiskontDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von Diskont über die Datenbankabfrage DISKONTSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IDiskont> GetFilteredMappedDiskontList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdBewert)
		{
			object pIdMandant = IdMandant != null ? (object)IdMandant : System.DBNull.Value;
			object pIdVermoegen = IdVermoegen != null ? (object)IdVermoegen : System.DBNull.Value;
			object pIdBewert = IdBewert != null ? (object)IdBewert : System.DBNull.Value;
			return DataAdapter.GetMappedList<IDiskont>("Diskont", _myProvider.DiskontSelect, pIdMandant, pIdVermoegen, pIdBewert);
		}
		
		#endregion
	}
}
