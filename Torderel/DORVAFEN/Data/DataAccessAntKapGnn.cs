using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessAntKapGnn
	/// </summary>
	[DataAccessClass("AntKapGNN", DisplayName="AntKapGNN")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAntKapGnn : DataAccessBase, IDataAccessAntKapGnn
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessAntKapGnn(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessAntKapGnn(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetAntKapGNNList
		/// <summary>Ruft die Werte des angegebenen DataObjects AntKapGNN ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetAntKapGNNList()
		{
			return DataAdapter.GetList("AntKapGNN", _myProvider.AntKapGnnSelect);
		}
		#endregion

		#region GetMappedAntKapGNNList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects AntKapGNN ab.</summary>
		///<returns>IMappedDataObjectList&lt;IAntKapGNN&gt;</returns>
		public IMappedDataObjectList<IAntKapGNN> GetMappedAntKapGNNList()
		{	
			return DataAdapter.GetMappedList<IAntKapGNN>("AntKapGNN", _myProvider.AntKapGnnSelect);
		}
		#endregion

		#region GetAntKapGNN
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGNN ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IAntKapGNN&gt;</returns>
		[DataAccessMethod()]
		public IAntKapGNN GetAntKapGNN(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<AntKapGNN>("AntKapGNN",
				     _myProvider.AntKapGnnSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetAntKapGNN
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGNN ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetAntKapGNN(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.AntKapGnnSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetAntKapGNN (Entity)
		/// <summary>Ändert ein bestehendes DataObject AntKapGNN mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetAntKapGNN(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGnnInsert,
							_myProvider.AntKapGnnUpdate,
							_myProvider.AntKapGnnDelete);
		}
		#endregion

		#region SetAntKapGNN (List)
		/// <summary>Ändert ein bestehendes DataObject AntKapGNN mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetAntKapGNN(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGnnInsert,
							_myProvider.AntKapGnnUpdate,
							_myProvider.AntKapGnnDelete);
		}
		#endregion

		#region GetFilteredMappedAntKapGNNList
		///<summary>Ruft alle AntKapGNN Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IAntKapGNN&gt;</returns>
		public IMappedDataObjectList<IAntKapGNN> GetFilteredMappedAntKapGNNList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IAntKapGNN>("AntKapGNN", _myProvider.AntKapGnnSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
