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
    /// Diese Klasse wird als Standard-DataAccess für die Business-Entität Einstellungen erstellt.
    /// </para>
	/// </summary>	
    /// <generated>SOLVERIA Cockpit</generated>	
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [global::Torderel.Framework.Data.DataObjects.DataAccessClass("Einstellungen", DisplayName = "Einstellungen")]
	public class DataAccessEinstellungen : DataAccessBase , IDataAccessEinstellungen
	{
		public DataAccessEinstellungen(WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		public DataAccessEinstellungen(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		
		#region Public Methods

		[DataAccessMethod]
		public IDataObjectList GetEinstellungenList()
		{
			return DataAdapter.GetList("Einstellungen", _myProvider.EinstellungenSelect);
		}
		
				
		/// <summary>
        /// <para>
        /// Holt eine Liste von Einstellungen über die Datenbankabfrage EINSTELLUNGENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEinstellungen> GetMappedEinstellungenList()
		{
			return DataAdapter.GetMappedList<IEinstellungen>("Einstellungen", _myProvider.EinstellungenSelect);
		}
				
		[DataAccessMethod]
		public IEinstellungen GetEinstellungen(Int32 IdEinstellungen)
		{
			return DataAdapter.GetMappedObject<Einstellungen>("Einstellungen", _myProvider.EinstellungenSelect, IdEinstellungen);
		}
		
		public DataSet DSGetEinstellungen(Int32 IdEinstellungen)
		{
			return DataAdapter.GetDataSet(_myProvider.EinstellungenSelect, IdEinstellungen);
		}
				
		[DataAccessMethod]
		public void SetEinstellungen(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.EinstellungenInsert, _myProvider.EinstellungenUpdate, _myProvider.EinstellungenDelete);
		}

		[DataAccessMethod]
		public void SetEinstellungen(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.EinstellungenInsert, _myProvider.EinstellungenUpdate, _myProvider.EinstellungenDelete);
		}
		
		
		/// <summary>
        /// <para>
        /// Holt eine Liste von Einstellungen über die Datenbankabfrage EINSTELLUNGENSELECT.
        /// </para>
		/// </summary>
		public IMappedDataObjectList<IEinstellungen> GetFilteredMappedEinstellungenList(Int32? IdEinstellungen)
		{
			object pIdEinstellungen = IdEinstellungen != null ? (object)IdEinstellungen : System.DBNull.Value;
			return DataAdapter.GetMappedList<IEinstellungen>("Einstellungen", _myProvider.EinstellungenSelect, pIdEinstellungen);
		}
		
		#endregion
	}
}
