namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [Vermaechtnis]
    /*
     * Table:
     *	[Vermaechtnis] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[GgstArt] [varchar](20) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Nennwert] [numeric](20,5) NULL ,[Rueckabwicklung] [tinyint] NULL CONSTRAINT [DF_Vermaechtnis_Rueckabwicklung] DEFAULT ((0)),[VermaechtnisMass] [numeric](20,5) NULL ) 
     */
	[DataAccessClass("Vermaechtnis", DisplayName = "Vermaechtnis")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessVermaechtnis : DataAccessBase, IDataAccessVermaechtnis {

        public DataAccessVermaechtnis(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessVermaechtnis(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetVermaechtnisList() {
			return DataAdapter.GetList("Vermaechtnis", _myProvider.VermaechtnisSelect);
		}
		
		public IMappedDataObjectList<IVermaechtnis> GetMappedVermaechtnisList() {
			return DataAdapter.GetMappedList<IVermaechtnis>("Vermaechtnis", _myProvider.VermaechtnisSelect);
		}
			
		[DataAccessMethod]
		public IVermaechtnis GetVermaechtnis(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<Vermaechtnis>("Vermaechtnis", _myProvider.VermaechtnisSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetVermaechtnis(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.VermaechtnisSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetVermaechtnis(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.VermaechtnisInsert
, _myProvider.VermaechtnisUpdate
, _myProvider.VermaechtnisDelete
			);
		}

		[DataAccessMethod]
		public void SetVermaechtnis(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.VermaechtnisInsert
, _myProvider.VermaechtnisUpdate
, _myProvider.VermaechtnisDelete
			);
		}

		#endregion


		#region Methods for filtered access.

		// Var D, Type=Int32, IsNullable=True
		// Var E, Type=Int32, IsNullable=True
		// Var F, Type=Int32, IsNullable=True
		/// <summary>
		/// Retrieve a filtered list of objects.
		/// </summary>
		/// <returns>Returns a <see cref="IMappedDataObjectList{IVermaechtnis}" /> containing selected objects.</returns>
		public IMappedDataObjectList<IVermaechtnis> GetFilteredMappedVermaechtnisList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IVermaechtnis>("Vermaechtnis", _myProvider.VermaechtnisSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessVermaechtnis
	#endregion

}
