using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	///	Represents the DataAccess using the Generic DataObject Framework
	/// </summary>		
[GeneratedCode("SOLVERIA Cockpit", "2.2")]
[DataAccessClass("Schnellrechner", DisplayName="Schnellrechner")]
public class DataAccessSchnellrechner : DataAccessBase, IDataAccessSchnellrechner
{
	/// <summary>
	/// Create new instance of DataAccess.
	/// </summary>
	public DataAccessSchnellrechner(WorkItem item, string contextKey) : base(item, contextKey)
	{
		_myProvider = SPInfoProvider.Provider;
	}
	public DataAccessSchnellrechner(IDataObjectsContext context) : base(context)
	{
		_myProvider = SPInfoProvider.Provider;
	}


	[DataAccessMethod]
	public IDataObjectList GetSchnellrechnerList()
	{
		return DataAdapter.GetList("Schnellrechner", _myProvider.SchnellrechnerSelect);
	}

	public IMappedDataObjectList<ISchnellrechner> GetMappedSchnellrechnerList()
	{
		return DataAdapter.GetMappedList<ISchnellrechner>("Schnellrechner", _myProvider.SchnellrechnerSelect);
	}

	
	public IMappedDataObjectList<ISchnellrechner> GetFilteredMappedSchnellrechnerList(int? IdAblage)
	{
		object sql_IdAblage = IdAblage.HasValue ? (object)IdAblage : System.DBNull.Value;
		return DataAdapter.GetMappedList<ISchnellrechner>("Schnellrechner", _myProvider.SchnellrechnerSelect, sql_IdAblage);
	}
	 
	[DataAccessMethod]
	public ISchnellrechner GetSchnellrechner(int IdAblage)
	{
		return DataAdapter.GetMappedObject<Schnellrechner>("Schnellrechner", _myProvider.SchnellrechnerSelect, IdAblage);
	}

	public DataSet DSGetSchnellrechner(int IdAblage)
	{
		return DataAdapter.GetDataSet(_myProvider.SchnellrechnerSelect, IdAblage);
	}

	[DataAccessMethod]
	public void SetSchnellrechner(bool fNachlesen, IDataObject data)
	{
		DataAdapter.Update(data, _myProvider.SchnellrechnerInsert, _myProvider.SchnellrechnerUpdate, _myProvider.SchnellrechnerDelete);
	}

        [DataAccessMethod]
        public void SetSchnellrechner(bool fNachlesen, IDataObjectList data)
	{
		DataAdapter.Update(data, _myProvider.SchnellrechnerInsert, _myProvider.SchnellrechnerUpdate, _myProvider.SchnellrechnerDelete);
	}

}
}
