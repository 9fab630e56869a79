using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessBetrieb
	/// </summary>
	[DataAccessClass("Betrieb", DisplayName="Betrieb")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessBetrieb : DataAccessBase, IDataAccessBetrieb
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessBetrieb(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessBetrieb(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetBetriebList
		/// <summary>Ruft die Werte des angegebenen DataObjects Betrieb ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetBetriebList()
		{
			return DataAdapter.GetList("Betrieb", _myProvider.BetriebSelect);
		}
		#endregion

		#region GetMappedBetriebList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects Betrieb ab.</summary>
		///<returns>IMappedDataObjectList&lt;IBetrieb&gt;</returns>
		public IMappedDataObjectList<IBetrieb> GetMappedBetriebList()
		{	
			return DataAdapter.GetMappedList<IBetrieb>("Betrieb", _myProvider.BetriebSelect);
		}
		#endregion

		#region GetBetrieb
		///<summary>Ruft die Werte des angegebenen DataObjects Betrieb ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IBetrieb&gt;</returns>
		[DataAccessMethod()]
		public IBetrieb GetBetrieb(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<Betrieb>("Betrieb",
				     _myProvider.BetriebSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetBetrieb
		///<summary>Ruft die Werte des angegebenen DataObjects Betrieb ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetBetrieb(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.BetriebSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetBetrieb (Entity)
		/// <summary>Ändert ein bestehendes DataObject Betrieb mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetBetrieb(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BetriebInsert,
							_myProvider.BetriebUpdate,
							_myProvider.BetriebDelete);
		}
		#endregion

		#region SetBetrieb (List)
		/// <summary>Ändert ein bestehendes DataObject Betrieb mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetBetrieb(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BetriebInsert,
							_myProvider.BetriebUpdate,
							_myProvider.BetriebDelete);
		}
		#endregion

		#region GetFilteredMappedBetriebList
		///<summary>Ruft alle Betrieb Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IBetrieb&gt;</returns>
		public IMappedDataObjectList<IBetrieb> GetFilteredMappedBetriebList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IBetrieb>("Betrieb", _myProvider.BetriebSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
