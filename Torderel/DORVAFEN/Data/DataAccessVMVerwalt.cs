namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [VMVerwalt]
    /*
     * Table:
     *	[VMVerwalt] ([IdMandant] [int] NOT NULL ,[IdPlanFall] [int] NOT NULL ,[IdVorgang] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdBeguenstigt] [int] NOT NULL CONSTRAINT [DF_VMVerwalt_IdBeguenstigt] DEFAULT (((-1))),[IdEigentuemer] [int] NOT NULL ,[BeguenstigtBasis] [varchar](20) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[BeguenstigtMass] [numeric](20,5) NULL ,[EigentuemerBasis] [varchar](20) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[EigentuemerMass] [numeric](20,5) NULL ,[ParentID] [int] NULL ) 
     *
     */
	[DataAccessClass("VMVerwalt", DisplayName = "VMVerwalt")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessVMVerwalt : DataAccessBase, IDataAccessVMVerwalt {

        public DataAccessVMVerwalt(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessVMVerwalt(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetVMVerwaltList() {
			return DataAdapter.GetList("VMVerwalt", _myProvider.VMVerwaltSelect);
		}
		
		public IMappedDataObjectList<IVMVerwalt> GetMappedVMVerwaltList() {
			return DataAdapter.GetMappedList<IVMVerwalt>("VMVerwalt", _myProvider.VMVerwaltSelect);
		}
			
		[DataAccessMethod]
		public IVMVerwalt GetVMVerwalt(Int32 IdMandant, Int32 IdPlanFall, Int32 IdVorgang, Int32 IdVermoegen, Int32 IdEigentuemer) {
			return DataAdapter.GetMappedObject<VMVerwalt>("VMVerwalt", _myProvider.VMVerwaltSelect, IdMandant, IdPlanFall, IdVorgang, IdVermoegen, IdEigentuemer);
		}
		
		public DataSet DSGetVMVerwalt(Int32 IdMandant, Int32 IdPlanFall, Int32 IdVorgang, Int32 IdVermoegen, Int32 IdEigentuemer) {
			return DataAdapter.GetDataSet(_myProvider.VMVerwaltSelect, IdMandant, IdPlanFall, IdVorgang, IdVermoegen, IdEigentuemer);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetVMVerwalt(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.VMVerwaltInsert
, _myProvider.VMVerwaltUpdate
, _myProvider.VMVerwaltDelete
			);
		}

		[DataAccessMethod]
		public void SetVMVerwalt(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.VMVerwaltInsert
, _myProvider.VMVerwaltUpdate
, _myProvider.VMVerwaltDelete
			);
		}

		#endregion


		#region Methods for filtered access.

		// Var D, Type=Int32, IsNullable=True
		// Var E, Type=Int32, IsNullable=True
		// Var F, Type=Int32, IsNullable=True
		// Var G, Type=Int32, IsNullable=True
		// Var H, Type=Int32, IsNullable=True
		/// <summary>
		/// Retrieve a filtered list of objects.
		/// </summary>
		/// <returns>Returns a <see cref="IMappedDataObjectList{IVMVerwalt}" /> containing selected objects.</returns>
		public IMappedDataObjectList<IVMVerwalt> GetFilteredMappedVMVerwaltList(Int32? IdMandant, Int32? IdPlanFall = null, Int32? IdVorgang = null, Int32? IdVermoegen = null, Int32? IdEigentuemer = null) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdPlanFall = IdPlanFall.HasValue ? (object)IdPlanFall : DBNull.Value;
			object oIdVorgang = IdVorgang.HasValue ? (object)IdVorgang : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdEigentuemer = IdEigentuemer.HasValue ? (object)IdEigentuemer : DBNull.Value;
			return DataAdapter.GetMappedList<IVMVerwalt>("VMVerwalt", _myProvider.VMVerwaltSelect, oIdMandant, oIdPlanFall, oIdVorgang, oIdVermoegen, oIdEigentuemer);
		}
		#endregion
	} // class DataAccessVMVerwalt
	#endregion

}
