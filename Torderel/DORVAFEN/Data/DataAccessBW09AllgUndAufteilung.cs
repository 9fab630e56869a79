using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessBW09AllgUndAufteilung
	/// </summary>
	[DataAccessClass("BW09AllgUndAufteilung", DisplayName="BW09AllgUndAufteilung")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessBW09AllgUndAufteilung : DataAccessBase, IDataAccessBW09AllgUndAufteilung
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessBW09AllgUndAufteilung(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessBW09AllgUndAufteilung(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetBW09AllgUndAufteilungList
		/// <summary>Ruft die Werte des angegebenen DataObjects BW09AllgUndAufteilung ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetBW09AllgUndAufteilungList()
		{
			return DataAdapter.GetList("BW09AllgUndAufteilung", _myProvider.BW09AllgUndAufteilungSelect);
		}
		#endregion

		#region GetMappedBW09AllgUndAufteilungList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects BW09AllgUndAufteilung ab.</summary>
		///<returns>IMappedDataObjectList&lt;IBW09AllgUndAufteilung&gt;</returns>
		public IMappedDataObjectList<IBW09AllgUndAufteilung> GetMappedBW09AllgUndAufteilungList()
		{	
			return DataAdapter.GetMappedList<IBW09AllgUndAufteilung>("BW09AllgUndAufteilung", _myProvider.BW09AllgUndAufteilungSelect);
		}
		#endregion

		#region GetBW09AllgUndAufteilung
		///<summary>Ruft die Werte des angegebenen DataObjects BW09AllgUndAufteilung ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdBewert">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IBW09AllgUndAufteilung&gt;</returns>
		[DataAccessMethod()]
		public IBW09AllgUndAufteilung GetBW09AllgUndAufteilung(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetMappedObject<BW09AllgUndAufteilung>("BW09AllgUndAufteilung",
				     _myProvider.BW09AllgUndAufteilungSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdBewert);
		}
		#endregion		

		#region DSGetBW09AllgUndAufteilung
		///<summary>Ruft die Werte des angegebenen DataObjects BW09AllgUndAufteilung ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdBewert">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetBW09AllgUndAufteilung(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert)
		{
			return DataAdapter.GetDataSet(_myProvider.BW09AllgUndAufteilungSelect, IdMandant, IdVermoegen, IdBewert);
		}
		#endregion

		#region SetBW09AllgUndAufteilung (Entity)
		/// <summary>Ändert ein bestehendes DataObject BW09AllgUndAufteilung mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetBW09AllgUndAufteilung(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BW09AllgUndAufteilungInsert,
							_myProvider.BW09AllgUndAufteilungUpdate,
							_myProvider.BW09AllgUndAufteilungDelete);
		}
		#endregion

		#region SetBW09AllgUndAufteilung (List)
		/// <summary>Ändert ein bestehendes DataObject BW09AllgUndAufteilung mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetBW09AllgUndAufteilung(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BW09AllgUndAufteilungInsert,
							_myProvider.BW09AllgUndAufteilungUpdate,
							_myProvider.BW09AllgUndAufteilungDelete);
		}
		#endregion

		#region GetFilteredMappedBW09AllgUndAufteilungList
		///<summary>Ruft alle BW09AllgUndAufteilung Datensätze als typisierte Liste ab.</summary>
		///<param name="IdMandant">Parameter für where-clause.</param>
		///<param name="IdVermoegen">Parameter für where-clause.</param>
		///<param name="IdBewert">Parameter für where-clause.</param>
		/// <returns>IMappedDataObjectList&lt;IBW09AllgUndAufteilung&gt;</returns>
		public IMappedDataObjectList<IBW09AllgUndAufteilung> GetFilteredMappedBW09AllgUndAufteilungList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdBewert)
		{
			object param_IdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object param_IdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object param_IdBewert = IdBewert.HasValue ? (object)IdBewert : DBNull.Value;
			return DataAdapter.GetMappedList<IBW09AllgUndAufteilung>("BW09AllgUndAufteilung", _myProvider.BW09AllgUndAufteilungSelect, param_IdMandant, param_IdVermoegen, param_IdBewert);
		}
		#endregion
		
		#endregion
	}
}
