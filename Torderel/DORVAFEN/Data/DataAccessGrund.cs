namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessGrund -  
    /// </summary>
    [DataAccessClass("Grund", DisplayName = "Grund")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrund : DataAccessBase, IDataAccessGrund
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessGrund(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessGrund(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetGrundList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetGrundList() 
		{
			return DataAdapter.GetList("Grund", _myProvider.GrundSelect);
		}

        /// <summary>
		/// Select all   for Grund
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IGrund)</returns>
        public IMappedDataObjectList<IGrund> GetMappedGrundList()
		{
			return DataAdapter.GetMappedList<IGrund>("Grund", _myProvider.GrundSelect);
		}

        /// <summary>
		/// select one 
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IGrund GetGrund(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetMappedObject<Grund>("Grund", _myProvider.GrundSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		public DataSet DSGetGrund(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetDataSet(_myProvider.GrundSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// write 
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IGrund</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrund(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.GrundInsert, _myProvider.GrundUpdate, _myProvider.GrundDelete);
		}

        /// <summary>
		/// write Grund
		/// </summary>
		/// <param name="data">IGrund</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrund(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.GrundInsert, _myProvider.GrundUpdate, _myProvider.GrundDelete);
		}

        /// <summary>
		/// read a Filtered Mapped Grund List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdGgst">IdGgst</param>
		/// <returns></returns>
        public IMappedDataObjectList<IGrund> GetFilteredMappedGrundList(int? IdMandant, int? IdVermoegen, int? IdGgst)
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
			
			
			return DataAdapter.GetMappedList<IGrund>("Grund", _myProvider.GrundSelect, O_IdMandant, O_IdVermoegen, O_IdGgst);
		}
	}
}
