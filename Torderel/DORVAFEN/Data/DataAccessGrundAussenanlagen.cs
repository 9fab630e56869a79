namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessGrundAussenanlagen -  
    /// </summary>
    [DataAccessClass("GrundAussenanlagen", DisplayName = "GrundAussenanlagen")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundAussenanlagen : DataAccessBase, IDataAccessGrundAussenanlagen
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessGrundAussenanlagen(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessGrundAussenanlagen(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetGrundAussenanlagenList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetGrundAussenanlagenList() 
		{
			return DataAdapter.GetList("GrundAussenanlagen", _myProvider.GrundAussenanlagenSelect);
		}

        /// <summary>
		/// Select all Grund Aussenanlagen  for Grund
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IGrundAussenanlagen)</returns>
        public IMappedDataObjectList<IGrundAussenanlagen> GetMappedGrundAussenanlagenList()
		{
			return DataAdapter.GetMappedList<IGrundAussenanlagen>("GrundAussenanlagen", _myProvider.GrundAussenanlagenSelect);
		}

        /// <summary>
		/// select one Grund Aussenanlagen
		/// </summary>
		/// <param name="IdRecSet"></param>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <param name="IdBewert"></param>
		/// <param name="IdAussenanlage"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IGrundAussenanlagen GetGrundAussenanlagen(int IdRecSet, int IdMandant, int IdVermoegen, int IdGgst, int IdBewert, int IdAussenanlage) 
		{
			return DataAdapter.GetMappedObject<GrundAussenanlagen>("GrundAussenanlagen", _myProvider.GrundAussenanlagenSelect, IdRecSet, IdMandant, IdVermoegen, IdGgst, IdBewert, IdAussenanlage);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdRecSet"></param>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <param name="IdBewert"></param>
		/// <param name="IdAussenanlage"></param>
		/// <returns></returns>
		public DataSet DSGetGrundAussenanlagen(int IdRecSet, int IdMandant, int IdVermoegen, int IdGgst, int IdBewert, int IdAussenanlage) 
		{
			return DataAdapter.GetDataSet(_myProvider.GrundAussenanlagenSelect, IdRecSet, IdMandant, IdVermoegen, IdGgst, IdBewert, IdAussenanlage);
		}

        /// <summary>
		/// write Grund Aussenanlagen
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IGrundAussenanlagen</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundAussenanlagen(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.GrundAussenanlagenInsert, _myProvider.GrundAussenanlagenUpdate, _myProvider.GrundAussenanlagenDelete);
		}

        /// <summary>
		/// write GrundAussenanlagen
		/// </summary>
		/// <param name="data">IGrundAussenanlagen</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetGrundAussenanlagen(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.GrundAussenanlagenInsert, _myProvider.GrundAussenanlagenUpdate, _myProvider.GrundAussenanlagenDelete);
		}

        /// <summary>
		/// read a Filtered Mapped GrundAussenanlagen List
		/// </summary>
		/// <param name="IdRecSet">IdRecSet</param>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdGgst">IdGgst</param>
		/// <param name="IdBewert">IdBewert</param>
		/// <param name="IdAussenanlage">IdAussenanlage</param>
		/// <returns></returns>
        public IMappedDataObjectList<IGrundAussenanlagen> GetFilteredMappedGrundAussenanlagenList(int? IdRecSet, int? IdMandant, int? IdVermoegen, int? IdGgst, int? IdBewert, int? IdAussenanlage)
		{
			object O_IdRecSet; 
			if ((IdRecSet.HasValue))
			{
				O_IdRecSet = (object)IdRecSet;
			}
			else
			{
				O_IdRecSet = DBNull.Value;
			}
			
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
			
			object O_IdBewert; 
			if ((IdBewert.HasValue))
			{
				O_IdBewert = (object)IdBewert;
			}
			else
			{
				O_IdBewert = DBNull.Value;
			}
			
			object O_IdAussenanlage; 
			if ((IdAussenanlage.HasValue))
			{
				O_IdAussenanlage = (object)IdAussenanlage;
			}
			else
			{
				O_IdAussenanlage = DBNull.Value;
			}
			
			
			return DataAdapter.GetMappedList<IGrundAussenanlagen>("GrundAussenanlagen", _myProvider.GrundAussenanlagenSelect, O_IdRecSet, O_IdMandant, O_IdVermoegen, O_IdGgst, O_IdBewert, O_IdAussenanlage);
		}
	}
}
