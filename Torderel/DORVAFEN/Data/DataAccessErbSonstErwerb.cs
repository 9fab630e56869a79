namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessErbSonstErwerb -  
    /// </summary>
    [DataAccessClass("ErbSonstErwerb", DisplayName = "ErbSonstErwerb")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessErbSonstErwerb : DataAccessBase, IDataAccessErbSonstErwerb
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessErbSonstErwerb(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessErbSonstErwerb(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetErbSonstErwerbList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetErbSonstErwerbList() 
		{
			return DataAdapter.GetList("ErbSonstErwerb", _myProvider.ErbSonstErwerbSelect);
		}

        /// <summary>
		/// Select all Erb Sonst Erwerb  for 
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IErbSonstErwerb)</returns>
        public IMappedDataObjectList<IErbSonstErwerb> GetMappedErbSonstErwerbList()
		{
			return DataAdapter.GetMappedList<IErbSonstErwerb>("ErbSonstErwerb", _myProvider.ErbSonstErwerbSelect);
		}

        /// <summary>
		/// select one Erb Sonst Erwerb
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IErbSonstErwerb GetErbSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetMappedObject<ErbSonstErwerb>("ErbSonstErwerb", _myProvider.ErbSonstErwerbSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		public DataSet DSGetErbSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetDataSet(_myProvider.ErbSonstErwerbSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// write Erb Sonst Erwerb
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IErbSonstErwerb</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbSonstErwerb(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ErbSonstErwerbInsert, _myProvider.ErbSonstErwerbUpdate, _myProvider.ErbSonstErwerbDelete);
		}

        /// <summary>
		/// write ErbSonstErwerb
		/// </summary>
		/// <param name="data">IErbSonstErwerb</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbSonstErwerb(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ErbSonstErwerbInsert, _myProvider.ErbSonstErwerbUpdate, _myProvider.ErbSonstErwerbDelete);
		}

        /// <summary>
		/// read a Filtered Mapped ErbSonstErwerb List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdGgst">IdGgst</param>
		/// <returns></returns>
        public IMappedDataObjectList<IErbSonstErwerb> GetFilteredMappedErbSonstErwerbList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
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
			
			object O_IdGgst; 
			if ((IdGgst.HasValue))
			{
				O_IdGgst = (object)IdGgst;
			}
			else
			{
				O_IdGgst = DBNull.Value;
			}
			
			
			return DataAdapter.GetMappedList<IErbSonstErwerb>("ErbSonstErwerb", _myProvider.ErbSonstErwerbSelect, O_IdMandant, O_IdVermoegen, O_IdGgst);
		}
	}
}
