namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessGrundBewert09 -  
    /// </summary>
    [DataAccessClass("GrundBewert09", DisplayName = "GrundBewert09")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundBewert09 : DataAccessBase, IDataAccessGrundBewert09
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessGrundBewert09(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessGrundBewert09(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetGrundBewert09List
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetGrundBewert09List() 
		{
			return DataAdapter.GetList("GrundBewert09", _myProvider.GrundBewert09Select);
		}

        /// <summary>
		/// Select all Grund Bewert09  for Grund
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IGrundBewert09)</returns>
        public IMappedDataObjectList<IGrundBewert09> GetMappedGrundBewert09List()
		{
			return DataAdapter.GetMappedList<IGrundBewert09>("GrundBewert09", _myProvider.GrundBewert09Select);
		}

        /// <summary>
		/// select one Grund Bewert09
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IGrundBewert09 GetGrundBewert09(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetMappedObject<GrundBewert09>("GrundBewert09", _myProvider.GrundBewert09Select, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdBewert"></param>
		/// <returns></returns>
		public DataSet DSGetGrundBewert09(int IdMandant, int IdVermoegen, int IdBewert) 
		{
			return DataAdapter.GetDataSet(_myProvider.GrundBewert09Select, IdMandant, IdVermoegen, IdBewert);
		}

        /// <summary>
		/// write Grund Bewert09
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IGrundBewert09</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBewert09(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.GrundBewert09Insert, _myProvider.GrundBewert09Update, _myProvider.GrundBewert09Delete);
		}

        /// <summary>
		/// write GrundBewert09
		/// </summary>
		/// <param name="data">IGrundBewert09</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundBewert09(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.GrundBewert09Insert, _myProvider.GrundBewert09Update, _myProvider.GrundBewert09Delete);
		}

        /// <summary>
		/// read a Filtered Mapped GrundBewert09 List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdBewert">IdBewert</param>
		/// <returns></returns>
        public IMappedDataObjectList<IGrundBewert09> GetFilteredMappedGrundBewert09List(int? IdMandant, int? IdVermoegen, int? IdBewert)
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
			
			
			return DataAdapter.GetMappedList<IGrundBewert09>("GrundBewert09", _myProvider.GrundBewert09Select, O_IdMandant, O_IdVermoegen, O_IdBewert);
		}
	}
}
