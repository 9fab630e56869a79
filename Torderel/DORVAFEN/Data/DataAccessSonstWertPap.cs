namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [SonstWertPap]
    /*
     * Table:
     *	[SonstWertPap] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[Mandant] [char](4) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Nummer] [int] NULL ,[WertAnteil] [numeric](15,2) NULL ,[Anteile] [int] NULL ,[WertPapierArt] [char](1) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[IsinNamenNr] [char](20) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[BesondBewert] [tinyint] NULL ,[ZinssatzKapital] [float] NULL ,[RueckzahlKapital] [float] NULL ,[Faellig] [datetime] NULL ,[KurswertKonto] [float] NULL ,[MarkierungskursKonto] [float] NULL ,[Sonst1] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Sonst2] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[WAGegenKurseintrag] [int] NULL ,[WACashFlowEintrag] [int] NULL ,[anteiligeZinsen] [float] NULL ,[Mass] [numeric](20,5) NULL ,[Kennzeichen] [char](1) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[IdMarkierungskurseintrag] [varchar](10) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ) 
     */
	[DataAccessClass("SonstWertPap", DisplayName = "SonstWertPap")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSonstWertPap : DataAccessBase, IDataAccessSonstWertPap {

        public DataAccessSonstWertPap(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessSonstWertPap(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetSonstWertPapList() {
			return DataAdapter.GetList("SonstWertPap", _myProvider.SonstWertPapSelect);
		}
		
		public IMappedDataObjectList<ISonstWertPap> GetMappedSonstWertPapList() {
			return DataAdapter.GetMappedList<ISonstWertPap>("SonstWertPap", _myProvider.SonstWertPapSelect);
		}
			
		[DataAccessMethod]
		public ISonstWertPap GetSonstWertPap(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<SonstWertPap>("SonstWertPap", _myProvider.SonstWertPapSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetSonstWertPap(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.SonstWertPapSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetSonstWertPap(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.SonstWertPapInsert
, _myProvider.SonstWertPapUpdate
, _myProvider.SonstWertPapDelete
			);
		}

		[DataAccessMethod]
		public void SetSonstWertPap(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.SonstWertPapInsert
, _myProvider.SonstWertPapUpdate
, _myProvider.SonstWertPapDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{ISonstWertPap}" /> containing selected objects.</returns>
		public IMappedDataObjectList<ISonstWertPap> GetFilteredMappedSonstWertPapList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<ISonstWertPap>("SonstWertPap", _myProvider.SonstWertPapSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessSonstWertPap
	#endregion

}
