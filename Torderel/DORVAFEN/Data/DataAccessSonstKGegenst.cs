namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [SonstKGegenst]
    /*
     * Table:
     *	[SonstKGegenst] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[Mandant] [char](4) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Nummer] [int] NULL ,[Sonst1] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Sonst2] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Einzelwert] [numeric](15,2) NULL ,[WasWert] [int] NULL CONSTRAINT [DF_SonstKGegenst_WasWert] DEFAULT ((0)),[StillUebertrag] [int] NULL ,[BasisWert] [numeric](15,2) NULL ,[Mass] [numeric](20,5) NULL ,[Kennzeichen] [char](1) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Marktmodell] [tinyint] NULL ) 
     */
	[DataAccessClass("SonstKGegenst", DisplayName = "SonstKGegenst")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSonstKGegenst : DataAccessBase, IDataAccessSonstKGegenst {

        public DataAccessSonstKGegenst(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessSonstKGegenst(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetSonstKGegenstList() {
			return DataAdapter.GetList("SonstKGegenst", _myProvider.SonstKGegenstSelect);
		}
		
		public IMappedDataObjectList<ISonstKGegenst> GetMappedSonstKGegenstList() {
			return DataAdapter.GetMappedList<ISonstKGegenst>("SonstKGegenst", _myProvider.SonstKGegenstSelect);
		}
			
		[DataAccessMethod]
		public ISonstKGegenst GetSonstKGegenst(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<SonstKGegenst>("SonstKGegenst", _myProvider.SonstKGegenstSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetSonstKGegenst(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.SonstKGegenstSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetSonstKGegenst(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.SonstKGegenstInsert
, _myProvider.SonstKGegenstUpdate
, _myProvider.SonstKGegenstDelete
			);
		}

		[DataAccessMethod]
		public void SetSonstKGegenst(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.SonstKGegenstInsert
, _myProvider.SonstKGegenstUpdate
, _myProvider.SonstKGegenstDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{ISonstKGegenst}" /> containing selected objects.</returns>
		public IMappedDataObjectList<ISonstKGegenst> GetFilteredMappedSonstKGegenstList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<ISonstKGegenst>("SonstKGegenst", _myProvider.SonstKGegenstSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessSonstKGegenst
	#endregion

}
