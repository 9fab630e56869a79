namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessGrundBRWKorr -  
    /// </summary>
    [DataAccessClass("GrundBRWKorr", DisplayName = "GrundBRWKorr")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundBrwKorr : DataAccessBase, IDataAccessGrundBrwKorr
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessGrundBrwKorr(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessGrundBrwKorr(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetGrundBRWKorrList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetGrundBRWKorrList() 
		{
			return DataAdapter.GetList("GrundBRWKorr", _myProvider.GrundBrwKorrSelect);
		}

        /// <summary>
		/// Select all Brw Korr  for Grund
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IGrundBRWKorr)</returns>
        public IMappedDataObjectList<IGrundBRWKorr> GetMappedGrundBRWKorrList()
		{
			return DataAdapter.GetMappedList<IGrundBRWKorr>("GrundBRWKorr", _myProvider.GrundBrwKorrSelect);
		}

        /// <summary>
		/// select one Grund Brw Korr
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IGrundBRWKorr GetGrundBRWKorr(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetMappedObject<GrundBRWKorr>("GrundBRWKorr", _myProvider.GrundBrwKorrSelect, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		public DataSet DSGetGrundBRWKorr(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetDataSet(_myProvider.GrundBrwKorrSelect, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// write Grund Brw Korr
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IGrundBRWKorr</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBRWKorr(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.GrundBrwKorrInsert, _myProvider.GrundBrwKorrUpdate, _myProvider.GrundBrwKorrDelete);
		}

        /// <summary>
		/// write GrundBRWKorr
		/// </summary>
		/// <param name="data">IGrundBRWKorr</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBRWKorr(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.GrundBrwKorrInsert, _myProvider.GrundBrwKorrUpdate, _myProvider.GrundBrwKorrDelete);
		}

        /// <summary>
		/// read a Filtered Mapped GrundBRWKorr List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdBewert">IdBewert</param>
		/// <returns></returns>
        public IMappedDataObjectList<IGrundBRWKorr> GetFilteredMappedGrundBRWKorrList(int? IdMandant, int? IdVermoegen, int? IdBewert)
		{
			object O_IdMandant; 
			if ((IdMandant.HasValue))
			{
				O_IdMandant = (object)IdMandant;
			}
			else
			{
				O_IdMandant = DBNull.Value;
			}
			
			object O_IdVermoegen; 
			if ((IdVermoegen.HasValue))
			{
				O_IdVermoegen = (object)IdVermoegen;
			}
			else
			{
				O_IdVermoegen = DBNull.Value;
			}
			
			object O_IdBewert; 
			if ((IdBewert.HasValue))
			{
				O_IdBewert = (object)IdBewert;
			}
			else
			{
				O_IdBewert = DBNull.Value;
			}
			
			
			return DataAdapter.GetMappedList<IGrundBRWKorr>("GrundBRWKorr", _myProvider.GrundBrwKorrSelect, O_IdMandant, O_IdVermoegen, O_IdBewert);
		}
	}
}
