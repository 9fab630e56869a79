using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessBeratungsanlass
	/// </summary>
	[DataAccessClass("Beratungsanlass", DisplayName="Beratungsanlass")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessBeratungsanlass : DataAccessBase, IDataAccessBeratungsanlass
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessBeratungsanlass(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessBeratungsanlass(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetBeratungsanlassList
		/// <summary>Ruft die Werte des angegebenen DataObjects Beratungsanlass ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetBeratungsanlassList()
		{
			return DataAdapter.GetList("Beratungsanlass", _myProvider.BeratungsanlassSelect);
		}
		#endregion

		#region GetMappedBeratungsanlassList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects Beratungsanlass ab.</summary>
		///<returns>IMappedDataObjectList&lt;IBeratungsanlass&gt;</returns>
		public IMappedDataObjectList<IBeratungsanlass> GetMappedBeratungsanlassList()
		{	
			return DataAdapter.GetMappedList<IBeratungsanlass>("Beratungsanlass", _myProvider.BeratungsanlassSelect);
		}
		#endregion

		#region GetBeratungsanlass
		///<summary>Ruft die Werte des angegebenen DataObjects Beratungsanlass ab.</summary>
		/// <param name="IdBeratungsanlassIntern">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IBeratungsanlass&gt;</returns>
		[DataAccessMethod()]
		public IBeratungsanlass GetBeratungsanlass(Int32 IdBeratungsanlassIntern)
		{
			return DataAdapter.GetMappedObject<Beratungsanlass>("Beratungsanlass",
				     _myProvider.BeratungsanlassSelect,
				                                     IdBeratungsanlassIntern);
		}
		#endregion		

		#region DSGetBeratungsanlass
		///<summary>Ruft die Werte des angegebenen DataObjects Beratungsanlass ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdBeratungsanlassIntern">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetBeratungsanlass(Int32 IdBeratungsanlassIntern)
		{
			return DataAdapter.GetDataSet(_myProvider.BeratungsanlassSelect, IdBeratungsanlassIntern);
		}
		#endregion

		#region SetBeratungsanlass (Entity)
		/// <summary>Ändert ein bestehendes DataObject Beratungsanlass mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetBeratungsanlass(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BeratungsanlassInsert,
							_myProvider.BeratungsanlassUpdate,
							_myProvider.BeratungsanlassDelete);
		}
		#endregion

		#region SetBeratungsanlass (List)
		/// <summary>Ändert ein bestehendes DataObject Beratungsanlass mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetBeratungsanlass(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BeratungsanlassInsert,
							_myProvider.BeratungsanlassUpdate,
							_myProvider.BeratungsanlassDelete);
		}
		#endregion

		#region GetAngabenBeratungsanlassBySddMandantGuid
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects Beratungsanlass ab.</summary>
		///<param name="sddMandant">Parameter für Selectmethode.</param>
		///<returns>IMappedDataObjectList&lt;IBeratungsanlass&gt;</returns>
		public IMappedDataObjectList<IBeratungsanlass> GetAngabenBeratungsanlassBySddMandantGuid(Guid sddMandant)
		{	
			return DataAdapter.GetMappedList<IBeratungsanlass>("Beratungsanlass", _myProvider.GetAngabenBeratungsanlassBySddMandantGuid, sddMandant);
		}
		#endregion

		#region GetFilteredMappedBeratungsanlassList
		///<summary>Ruft alle Beratungsanlass Datensätze als typisierte Liste ab.</summary>
		///<param name="IdBeratungsanlassIntern">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IBeratungsanlass&gt;</returns>
		public IMappedDataObjectList<IBeratungsanlass> GetFilteredMappedBeratungsanlassList(Int32? IdBeratungsanlassIntern)
		{
			object param_IdBeratungsanlassIntern = IdBeratungsanlassIntern.HasValue ? (object)IdBeratungsanlassIntern : DBNull.Value;
			return DataAdapter.GetMappedList<IBeratungsanlass>("Beratungsanlass", _myProvider.BeratungsanlassSelect, param_IdBeratungsanlassIntern);
		}
		#endregion
		
		#endregion
	}
}
