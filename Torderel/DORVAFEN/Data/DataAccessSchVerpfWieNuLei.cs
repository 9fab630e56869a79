namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [SchVerpfWieNuLei]
    /*
     * Table:
     *	[SchVerpfWieNuLei] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[Sonst1] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Sonst2] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Merkmal] [int] NULL ,[Merkmal_0] [int] NULL ,[Merkmal_1] [int] NULL ,[Merkmal_2] [int] NULL ,[Merkmal_3] [int] NULL ,[Merkmal_4] [int] NULL ,[Merkmal_5] [int] NULL ,[Merkmal_6] [int] NULL ,[Merkmal_7] [int] NULL ,[IdSchLeistPartner] [int] NULL ,[IdSchuldner] [int] NULL ,[IdSchGGStammVollstr] [int] NULL ,[IdSchGGErbteil] [int] NULL ,[IdSchGGJCP] [int] NULL ,[IdSchGGJCPErbteil] [int] NULL ,[IdSchGGVorAusg] [int] NULL ,[Hoehe] [numeric](15,2) NULL CONSTRAINT [DF_SchADSchVerpfWieNuLei_Hoehe] DEFAULT ((0)),[Mass] [numeric](20,5) NOT NULL ,[GeldwerterVorteil] [tinyint] NULL ,[Erbe] [tinyint] NULL ,[MasseberAusgangswert] [numeric](11,5) NULL ,[KaufKaeufer] [numeric](15,2) NULL ,[IdKauf1] [int] NULL ,[IdKauf2] [int] NULL ,[IdKauf3] [int] NULL ,[IdElemIdent] [int] NULL ) 
     */
	[DataAccessClass("SchVerpfWieNuLei", DisplayName = "SchVerpfWieNuLei")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSchVerpfWieNuLei : DataAccessBase, IDataAccessSchVerpfWieNuLei {

        public DataAccessSchVerpfWieNuLei(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessSchVerpfWieNuLei(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetSchVerpfWieNuLeiList() {
			return DataAdapter.GetList("SchVerpfWieNuLei", _myProvider.SchVerpfWieNuLeiSelect);
		}
		
		public IMappedDataObjectList<ISchVerpfWieNuLei> GetMappedSchVerpfWieNuLeiList() {
			return DataAdapter.GetMappedList<ISchVerpfWieNuLei>("SchVerpfWieNuLei", _myProvider.SchVerpfWieNuLeiSelect);
		}
			
		[DataAccessMethod]
		public ISchVerpfWieNuLei GetSchVerpfWieNuLei(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<SchVerpfWieNuLei>("SchVerpfWieNuLei", _myProvider.SchVerpfWieNuLeiSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetSchVerpfWieNuLei(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.SchVerpfWieNuLeiSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetSchVerpfWieNuLei(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.SchVerpfWieNuLeiInsert
, _myProvider.SchVerpfWieNuLeiUpdate
, _myProvider.SchVerpfWieNuLeiDelete
			);
		}

		[DataAccessMethod]
		public void SetSchVerpfWieNuLei(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.SchVerpfWieNuLeiInsert
, _myProvider.SchVerpfWieNuLeiUpdate
, _myProvider.SchVerpfWieNuLeiDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{ISchVerpfWieNuLei}" /> containing selected objects.</returns>
		public IMappedDataObjectList<ISchVerpfWieNuLei> GetFilteredMappedSchVerpfWieNuLeiList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<ISchVerpfWieNuLei>("SchVerpfWieNuLei", _myProvider.SchVerpfWieNuLeiSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessSchVerpfWieNuLei
	#endregion

}
