namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessErbStDetail -  
    /// </summary>
    [DataAccessClass("ErbStDetail", DisplayName = "ErbStDetail")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessErbStDetail : DataAccessBase, IDataAccessErbStDetail
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessErbStDetail(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessErbStDetail(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetErbStDetailList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetErbStDetailList() 
		{
			return DataAdapter.GetList("ErbStDetail", _myProvider.ErbStDetailSelect);
		}

        /// <summary>
		/// Select all Erb St Detail for 
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IErbStDetail)</returns>
        public IMappedDataObjectList<IErbStDetail> GetMappedErbStDetailList()
		{
			return DataAdapter.GetMappedList<IErbStDetail>("ErbStDetail", _myProvider.ErbStDetailSelect);
		}

        /// <summary>
		/// select one Erb St Detail
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdPlanFall"></param>
		/// <param name="IdVorgang"></param>
		/// <param name="IdErwerber"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IErbStDetail GetErbStDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber) 
		{
			return DataAdapter.GetMappedObject<ErbStDetail>("ErbStDetail", _myProvider.ErbStDetailSelect, IdMandant, IdPlanFall, IdVorgang, IdErwerber);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdPlanFall"></param>
		/// <param name="IdVorgang"></param>
		/// <param name="IdErwerber"></param>
		/// <returns></returns>
		public DataSet DSGetErbStDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber) 
		{
			return DataAdapter.GetDataSet(_myProvider.ErbStDetailSelect, IdMandant, IdPlanFall, IdVorgang, IdErwerber);
		}

        /// <summary>
		/// write Erb St Detail
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IErbStDetail</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbStDetail(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ErbStDetailInsert, _myProvider.ErbStDetailUpdate, _myProvider.ErbStDetailDelete);
		}

        /// <summary>
		/// write ErbStDetail
		/// </summary>
		/// <param name="data">IErbStDetail</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbStDetail(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ErbStDetailInsert, _myProvider.ErbStDetailUpdate, _myProvider.ErbStDetailDelete);
		}

        /// <summary>
		/// read a Filtered Mapped ErbStDetail List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdPlanFall">IdPlanFall</param>
		/// <param name="IdVorgang">IdVorgang</param>
		/// <param name="IdErwerber">IdErwerber</param>
		/// <returns></returns>
        public IMappedDataObjectList<IErbStDetail> GetFilteredMappedErbStDetailList(int? IdMandant, int? IdPlanFall, int? IdVorgang, int? IdErwerber)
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
			
			object O_IdPlanFall; 
			if ((IdPlanFall.HasValue))
			{
				O_IdPlanFall = (object)IdPlanFall;
			}
			else
			{
				O_IdPlanFall = DBNull.Value;
			}
			
			object O_IdVorgang; 
			if ((IdVorgang.HasValue))
			{
				O_IdVorgang = (object)IdVorgang;
			}
			else
			{
				O_IdVorgang = DBNull.Value;
			}
			
			object O_IdErwerber; 
			if ((IdErwerber.HasValue))
			{
				O_IdErwerber = (object)IdErwerber;
			}
			else
			{
				O_IdErwerber = DBNull.Value;
			}
			
			
			return DataAdapter.GetMappedList<IErbStDetail>("ErbStDetail", _myProvider.ErbStDetailSelect, O_IdMandant, O_IdPlanFall, O_IdVorgang, O_IdErwerber);
		}
	}
}
