using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;
using System;

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Zugriffsklasse DataAccessBegUnternehmensvermoegen
	/// </summary>
	[DataAccessClass("BegUnternehmensvermoegen", DisplayName="BegUnternehmensvermoegen")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessBegUnternehmensvermoegen : DataAccessBase, IDataAccessBegUnternehmensvermoegen
	{
		#region Constructors
		///<summary>Konstruktor.</summary>
		///<param name="item">WorkItem</param>
		///<param name="contextKey">Name des DataObjectContext-Schlüssels im WorkItem</param>
		public DataAccessBegUnternehmensvermoegen(WorkItem item, string contextKey) : base(item, contextKey)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		///<summary>Konstruktor.</summary>
		///<param name="context"><see cref="DataAccessBase"/></param>
		public DataAccessBegUnternehmensvermoegen(IDataObjectsContext context) : base(context)
		{
			this._myProvider = SPInfoProvider.Provider;
		}

		#endregion


		#region Methods

		#region GetBegUnternehmensvermoegenList
		/// <summary>Ruft die Werte des angegebenen DataObjects BegUnternehmensvermoegen ab.</summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod()]
		public IDataObjectList GetBegUnternehmensvermoegenList()
		{
			return DataAdapter.GetList("BegUnternehmensvermoegen", _myProvider.BegUnternehmensvermoegenSelect);
		}
		#endregion

		#region GetMappedBegUnternehmensvermoegenList
		///<summary>Ruft eine typisierte Liste der angegebenen DataObjects BegUnternehmensvermoegen ab.</summary>
		///<returns>IMappedDataObjectList&lt;IBegUnternehmensvermoegen&gt;</returns>
		public IMappedDataObjectList<IBegUnternehmensvermoegen> GetMappedBegUnternehmensvermoegenList()
		{	
			return DataAdapter.GetMappedList<IBegUnternehmensvermoegen>("BegUnternehmensvermoegen", _myProvider.BegUnternehmensvermoegenSelect);
		}
		#endregion

		#region GetBegUnternehmensvermoegen
		///<summary>Ruft die Werte des angegebenen DataObjects BegUnternehmensvermoegen ab.</summary>
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdBegUnternehmensvermoegen">Parameter für where-clause.</param>
		/// <returns>IDataObject&lt;IBegUnternehmensvermoegen&gt;</returns>
		[DataAccessMethod()]
		public IBegUnternehmensvermoegen GetBegUnternehmensvermoegen(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBegUnternehmensvermoegen)
		{
			return DataAdapter.GetMappedObject<BegUnternehmensvermoegen>("BegUnternehmensvermoegen",
				     _myProvider.BegUnternehmensvermoegenSelect,
				                                     IdMandant,
				                                     IdVermoegen,
				                                     IdBegUnternehmensvermoegen);
		}
		#endregion		

		#region DSGetBegUnternehmensvermoegen
		///<summary>Ruft die Werte des angegebenen DataObjects BegUnternehmensvermoegen ab und gibt diese als DataSet zurück.</summary>        
		/// <param name="IdMandant">Parameter für where-clause.</param>
		/// <param name="IdVermoegen">Parameter für where-clause.</param>
		/// <param name="IdBegUnternehmensvermoegen">Parameter für where-clause.</param> 
		/// <returns>DataSet</returns>
		public DataSet DSGetBegUnternehmensvermoegen(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBegUnternehmensvermoegen)
		{
			return DataAdapter.GetDataSet(_myProvider.BegUnternehmensvermoegenSelect, IdMandant, IdVermoegen, IdBegUnternehmensvermoegen);
		}
		#endregion

		#region SetBegUnternehmensvermoegen (Entity)
		/// <summary>Ändert ein bestehendes DataObject BegUnternehmensvermoegen mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">IDataObject</param>
		[DataAccessMethod()]
		public void SetBegUnternehmensvermoegen(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.BegUnternehmensvermoegenInsert,
							_myProvider.BegUnternehmensvermoegenUpdate,
							_myProvider.BegUnternehmensvermoegenDelete);
		}
		#endregion

		#region SetBegUnternehmensvermoegen (List)
		/// <summary>Ändert ein bestehendes DataObject BegUnternehmensvermoegen mit allen seinen Werten.</summary>
		///<param name="fNachlesen">Flag fNachlesen</param>
		///<param name="data">Objektliste</param>
		[DataAccessMethod()]
		public void SetBegUnternehmensvermoegen(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.BegUnternehmensvermoegenInsert,
							_myProvider.BegUnternehmensvermoegenUpdate,
							_myProvider.BegUnternehmensvermoegenDelete);
		}
		#endregion
		
		#endregion
	}
}
