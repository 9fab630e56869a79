using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessAuflagen
	/// </summary>
	[DataAccessClass("Auflagen", DisplayName="Auflagen")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAuflagen : DataAccessBase, IDataAccessAuflagen
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessAuflagen(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessAuflagen(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetAuflagenList
		/// <summary>Ruft die Werte des angegebenen DataObjects Auflagen ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetAuflagenList()
		{
			return DataAdapter.GetList("Auflagen", _myProvider.AuflagenSelect);
		}
		#endregion

		#region GetMappedAuflagenList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects Auflagen ab.</summary>
		///<returns>IMappedDataObjectList&lt;IAuflagen&gt;</returns>
		public IMappedDataObjectList<IAuflagen> GetMappedAuflagenList()
		{	
			return DataAdapter.GetMappedList<IAuflagen>("Auflagen", _myProvider.AuflagenSelect);
		}
		#endregion

		#region GetAuflagen
		///<summary>Ruft die Werte des angegebenen DataObjects Auflagen ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IAuflagen&gt;</returns>
		[DataAccessMethod()]
		public IAuflagen GetAuflagen(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<Auflagen>("Auflagen",
				     _myProvider.AuflagenSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetAuflagen
		///<summary>Ruft die Werte des angegebenen DataObjects Auflagen ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetAuflagen(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.AuflagenSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetAuflagen (Entity)
		/// <summary>Ändert ein bestehendes DataObject Auflagen mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetAuflagen(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.AuflagenInsert,
							_myProvider.AuflagenUpdate,
							_myProvider.AuflagenDelete);
		}
		#endregion

		#region SetAuflagen (List)
		/// <summary>Ändert ein bestehendes DataObject Auflagen mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetAuflagen(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.AuflagenInsert,
							_myProvider.AuflagenUpdate,
							_myProvider.AuflagenDelete);
		}
		#endregion

		#region GetFilteredMappedAuflagenList
		///<summary>Ruft alle Auflagen Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IAuflagen&gt;</returns>
		public IMappedDataObjectList<IAuflagen> GetFilteredMappedAuflagenList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IAuflagen>("Auflagen", _myProvider.AuflagenSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
