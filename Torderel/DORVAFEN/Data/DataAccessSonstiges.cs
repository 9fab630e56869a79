namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [Sonstiges]
    /*
     * Table:
     *	[Sonstiges] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[Wert1] [numeric](15,2) NULL ,[Wert2] [numeric](15,2) NULL ,[Wert3] [numeric](15,2) NULL ,[Wert4] [numeric](15,2) NULL ,[Wert5] [numeric](15,2) NULL ,[Wert6] [numeric](15,2) NULL ,[Wert7] [numeric](15,2) NULL ,[Wert8] [numeric](15,2) NULL ,[Wert9] [numeric](15,2) NULL ,[Wert10] [numeric](15,2) NULL ,[Text1] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text2] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text3] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text4] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text5] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text6] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text7] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text8] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text9] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text10] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text11] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text12] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text13] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text14] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text15] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text16] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text17] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text18] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text19] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text20] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text21] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text22] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text23] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text24] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text25] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text26] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text27] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text28] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text29] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text30] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text31] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text32] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text33] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text34] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text35] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text36] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text37] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text38] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text39] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text40] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text41] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text42] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text43] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text44] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text45] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text46] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text47] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text48] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text49] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Text50] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Bool1] [tinyint] NULL ,[Bool2] [tinyint] NULL ,[Bool3] [tinyint] NULL ,[Bool4] [tinyint] NULL ,[Bool5] [tinyint] NULL ,[Bool6] [tinyint] NULL ,[Bool7] [tinyint] NULL ,[Bool8] [tinyint] NULL ,[Bool9] [tinyint] NULL ,[Bool10] [tinyint] NULL CONSTRAINT [DF_Sonstiges_Bool10_1] DEFAULT ((0)) ) 
     */
	[DataAccessClass("Sonstiges", DisplayName = "Sonstiges")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessSonstiges : DataAccessBase, IDataAccessSonstiges {

        public DataAccessSonstiges(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessSonstiges(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetSonstigesList() {
			return DataAdapter.GetList("Sonstiges", _myProvider.SonstigesSelect);
		}
		
		public IMappedDataObjectList<ISonstiges> GetMappedSonstigesList() {
			return DataAdapter.GetMappedList<ISonstiges>("Sonstiges", _myProvider.SonstigesSelect);
		}
			
		[DataAccessMethod]
		public ISonstiges GetSonstiges(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<Sonstiges>("Sonstiges", _myProvider.SonstigesSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetSonstiges(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.SonstigesSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetSonstiges(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.SonstigesInsert
, _myProvider.SonstigesUpdate
, _myProvider.SonstigesDelete
			);
		}

		[DataAccessMethod]
		public void SetSonstiges(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.SonstigesInsert
, _myProvider.SonstigesUpdate
, _myProvider.SonstigesDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{ISonstiges}" /> containing selected objects.</returns>
		public IMappedDataObjectList<ISonstiges> GetFilteredMappedSonstigesList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<ISonstiges>("Sonstiges", _myProvider.SonstigesSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessSonstiges
	#endregion

}
