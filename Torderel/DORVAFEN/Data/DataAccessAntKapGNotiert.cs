using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessAntKapGNotiert
	/// </summary>
	[DataAccessClass("AntKapGNotiert", DisplayName="AntKapGNotiert")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAntKapGNotiert : DataAccessBase, IDataAccessAntKapGNotiert
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessAntKapGNotiert(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessAntKapGNotiert(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetAntKapGNotiertList
		/// <summary>Ruft die Werte des angegebenen DataObjects AntKapGNotiert ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetAntKapGNotiertList()
		{
			return DataAdapter.GetList("AntKapGNotiert", _myProvider.AntKapGNotiertSelect);
		}
		#endregion

		#region GetMappedAntKapGNotiertList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects AntKapGNotiert ab.</summary>
		///<returns>IMappedDataObjectList&lt;IAntKapGNotiert&gt;</returns>
		public IMappedDataObjectList<IAntKapGNotiert> GetMappedAntKapGNotiertList()
		{	
			return DataAdapter.GetMappedList<IAntKapGNotiert>("AntKapGNotiert", _myProvider.AntKapGNotiertSelect);
		}
		#endregion

		#region GetAntKapGNotiert
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGNotiert ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IAntKapGNotiert&gt;</returns>
		[DataAccessMethod()]
		public IAntKapGNotiert GetAntKapGNotiert(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<AntKapGNotiert>("AntKapGNotiert",
				     _myProvider.AntKapGNotiertSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetAntKapGNotiert
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGNotiert ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetAntKapGNotiert(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.AntKapGNotiertSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetAntKapGNotiert (Entity)
		/// <summary>Ändert ein bestehendes DataObject AntKapGNotiert mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetAntKapGNotiert(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGNotiertInsert,
							_myProvider.AntKapGNotiertUpdate,
							_myProvider.AntKapGNotiertDelete);
		}
		#endregion

		#region SetAntKapGNotiert (List)
		/// <summary>Ändert ein bestehendes DataObject AntKapGNotiert mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetAntKapGNotiert(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGNotiertInsert,
							_myProvider.AntKapGNotiertUpdate,
							_myProvider.AntKapGNotiertDelete);
		}
		#endregion

		#region GetFilteredMappedAntKapGNotiertList
		///<summary>Ruft alle AntKapGNotiert Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IAntKapGNotiert&gt;</returns>
		public IMappedDataObjectList<IAntKapGNotiert> GetFilteredMappedAntKapGNotiertList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IAntKapGNotiert>("AntKapGNotiert", _myProvider.AntKapGNotiertSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
