using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessAnfangVM
	/// </summary>
	[DataAccessClass("AnfangVM", DisplayName="AnfangVM")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAnfangVM : DataAccessBase, IDataAccessAnfangVM
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessAnfangVM(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessAnfangVM(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetAnfangVMList
		/// <summary>Ruft die Werte des angegebenen DataObjects AnfangVM ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetAnfangVMList()
		{
			return DataAdapter.GetList("AnfangVM", _myProvider.AnfangVMSelect);
		}
		#endregion

		#region GetMappedAnfangVMList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects AnfangVM ab.</summary>
		///<returns>IMappedDataObjectList&lt;IAnfangVM&gt;</returns>
		public IMappedDataObjectList<IAnfangVM> GetMappedAnfangVMList()
		{	
			return DataAdapter.GetMappedList<IAnfangVM>("AnfangVM", _myProvider.AnfangVMSelect);
		}
		#endregion

		#region GetAnfangVM
		///<summary>Ruft die Werte des angegebenen DataObjects AnfangVM ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IAnfangVM&gt;</returns>
		[DataAccessMethod()]
		public IAnfangVM GetAnfangVM(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetMappedObject<AnfangVM>("AnfangVM",
				     _myProvider.AnfangVMSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdGgst);
		}
		#endregion		

		#region DSGetAnfangVM
		///<summary>Ruft die Werte des angegebenen DataObjects AnfangVM ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdGgst">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetAnfangVM(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst)
		{
			return DataAdapter.GetDataSet(_myProvider.AnfangVMSelect, IdMandant, IdVermoegen, IdGgst);
		}
		#endregion

		#region SetAnfangVM (Entity)
		/// <summary>Ändert ein bestehendes DataObject AnfangVM mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetAnfangVM(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.AnfangVMInsert,
							_myProvider.AnfangVMUpdate,
							_myProvider.AnfangVMDelete);
		}
		#endregion

		#region SetAnfangVM (List)
		/// <summary>Ändert ein bestehendes DataObject AnfangVM mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetAnfangVM(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.AnfangVMInsert,
							_myProvider.AnfangVMUpdate,
							_myProvider.AnfangVMDelete);
		}
		#endregion

		#region GetFilteredMappedAnfangVMList
		///<summary>Ruft alle AnfangVM Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdGgst">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IAnfangVM&gt;</returns>
		public IMappedDataObjectList<IAnfangVM> GetFilteredMappedAnfangVMList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IAnfangVM>("AnfangVM", _myProvider.AnfangVMSelect, param_IdMandant, param_IdVermoegen, param_IdGgst);
		}
		#endregion
		
		#endregion
	}
}
