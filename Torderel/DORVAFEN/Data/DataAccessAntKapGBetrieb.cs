using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessAntKapGBetrieb
	/// </summary>
	[DataAccessClass("AntKapGBetrieb", DisplayName="AntKapGBetrieb")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAntKapGBetrieb : DataAccessBase, IDataAccessAntKapGBetrieb
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessAntKapGBetrieb(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessAntKapGBetrieb(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetAntKapGBetriebList
		/// <summary>Ruft die Werte des angegebenen DataObjects AntKapGBetrieb ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetAntKapGBetriebList()
		{
			return DataAdapter.GetList("AntKapGBetrieb", _myProvider.AntKapGBetriebSelect);
		}
		#endregion

		#region GetMappedAntKapGBetriebList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects AntKapGBetrieb ab.</summary>
		///<returns>IMappedDataObjectList&lt;IAntKapGBetrieb&gt;</returns>
		public IMappedDataObjectList<IAntKapGBetrieb> GetMappedAntKapGBetriebList()
		{	
			return DataAdapter.GetMappedList<IAntKapGBetrieb>("AntKapGBetrieb", _myProvider.AntKapGBetriebSelect);
		}
		#endregion

		#region GetAntKapGBetrieb
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGBetrieb ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IAntKapGBetrieb&gt;</returns>
		[DataAccessMethod()]
		public IAntKapGBetrieb GetAntKapGBetrieb(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<AntKapGBetrieb>("AntKapGBetrieb",
				     _myProvider.AntKapGBetriebSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetAntKapGBetrieb
		///<summary>Ruft die Werte des angegebenen DataObjects AntKapGBetrieb ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetAntKapGBetrieb(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.AntKapGBetriebSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetAntKapGBetrieb (Entity)
		/// <summary>Ändert ein bestehendes DataObject AntKapGBetrieb mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetAntKapGBetrieb(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGBetriebInsert,
							_myProvider.AntKapGBetriebUpdate,
							_myProvider.AntKapGBetriebDelete);
		}
		#endregion

		#region SetAntKapGBetrieb (List)
		/// <summary>Ändert ein bestehendes DataObject AntKapGBetrieb mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetAntKapGBetrieb(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.AntKapGBetriebInsert,
							_myProvider.AntKapGBetriebUpdate,
							_myProvider.AntKapGBetriebDelete);
		}
		#endregion

		#region GetFilteredMappedAntKapGBetriebList
		///<summary>Ruft alle AntKapGBetrieb Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IAntKapGBetrieb&gt;</returns>
		public IMappedDataObjectList<IAntKapGBetrieb> GetFilteredMappedAntKapGBetriebList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IAntKapGBetrieb>("AntKapGBetrieb", _myProvider.AntKapGBetriebSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
