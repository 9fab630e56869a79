namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [Versich]
    /*
     * Table:
     *	[Versich] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdGgst] [int] NOT NULL ,[IdGG] [int] NOT NULL ,[Mandant] [char](4) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Kennzeichen] [char](1) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Versicherer] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Versichnehmer] [varchar](25) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Nummer] [int] NULL ,[Versichsumme] [numeric](15,2) NULL ,[Faellig] [datetime] NULL ,[LetzteRate] [float] NULL ,[Betrag] [float] NULL ,[BasisNettoBetrag] [float] NULL ,[RueckKaufsWert] [float] NULL ,[LetzteAuszahlung] [datetime] NULL ,[UeberTod] [bit] NULL ,[Sonst1] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Sonst2] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Mass] [numeric](20,5) NULL ,[NettoMass] [numeric](20,5) NULL ,[RKWMass] [numeric](20,5) NULL ) 
     */
	[DataAccessClass("Versich", DisplayName = "Versich")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessVersich : DataAccessBase, IDataAccessVersich {

        public DataAccessVersich(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessVersich(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetVersichList() {
			return DataAdapter.GetList("Versich", _myProvider.VersichSelect);
		}
		
		public IMappedDataObjectList<IVersich> GetMappedVersichList() {
			return DataAdapter.GetMappedList<IVersich>("Versich", _myProvider.VersichSelect);
		}
			
		[DataAccessMethod]
		public IVersich GetVersich(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetMappedObject<Versich>("Versich", _myProvider.VersichSelect, IdMandant, IdVermoegen, IdGgst);
		}
		
		public DataSet DSGetVersich(Int32 IdMandant, Int32 IdVermoegen, Int32 IdGgst) {
			return DataAdapter.GetDataSet(_myProvider.VersichSelect, IdMandant, IdVermoegen, IdGgst);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetVersich(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.VersichInsert
, _myProvider.VersichUpdate
, _myProvider.VersichDelete
			);
		}

		[DataAccessMethod]
		public void SetVersich(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.VersichInsert
, _myProvider.VersichUpdate
, _myProvider.VersichDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{IVersich}" /> containing selected objects.</returns>
		public IMappedDataObjectList<IVersich> GetFilteredMappedVersichList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdGgst = null) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdGgst = IdGgst.HasValue ? (object)IdGgst : DBNull.Value;
			return DataAdapter.GetMappedList<IVersich>("Versich", _myProvider.VersichSelect, oIdMandant, oIdVermoegen, oIdGgst);
		}
		#endregion
	} // class DataAccessVersich
	#endregion

}
