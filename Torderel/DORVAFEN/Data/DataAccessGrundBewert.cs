namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessGrundBewert -  
    /// </summary>
    [DataAccessClass("GrundBewert", DisplayName = "GrundBewert")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundBewert : DataAccessBase, IDataAccessGrundBewert
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessGrundBewert(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessGrundBewert(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetGrundBewertList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetGrundBewertList() 
		{
			return DataAdapter.GetList("GrundBewert", _myProvider.GrundBewertSelect);
		}

        /// <summary>
		/// Select all Grund Bewert  for Grund
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IGrundBewert)</returns>
        public IMappedDataObjectList<IGrundBewert> GetMappedGrundBewertList()
		{
			return DataAdapter.GetMappedList<IGrundBewert>("GrundBewert", _myProvider.GrundBewertSelect);
		}

        /// <summary>
		/// select one Grund Bewert
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IGrundBewert GetGrundBewert(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetMappedObject<GrundBewert>("GrundBewert", _myProvider.GrundBewertSelect, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		public DataSet DSGetGrundBewert(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetDataSet(_myProvider.GrundBewertSelect, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// write Grund Bewert
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IGrundBewert</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBewert(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.GrundBewertInsert, _myProvider.GrundBewertUpdate, _myProvider.GrundBewertDelete);
		}

        /// <summary>
		/// write GrundBewert
		/// </summary>
		/// <param name="data">IGrundBewert</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBewert(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.GrundBewertInsert, _myProvider.GrundBewertUpdate, _myProvider.GrundBewertDelete);
		}

        /// <summary>
		/// read a Filtered Mapped GrundBewert List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdBewert">IdBewert</param>
		/// <returns></returns>
        public IMappedDataObjectList<IGrundBewert> GetFilteredMappedGrundBewertList(int? IdMandant, int? IdVermoegen, int? IdBewert)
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
			
			
			return DataAdapter.GetMappedList<IGrundBewert>("GrundBewert", _myProvider.GrundBewertSelect, O_IdMandant, O_IdVermoegen, O_IdBewert);
		}
	}
}
