namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [Stille]
    /*
     * Table:
     *	[Stille] ([IdMandant] [int] NOT NULL ,[IdVermoegen] [int] NOT NULL ,[IdBewert] [int] NOT NULL ,[Sonst1] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Sonst2] [varchar](200) COLLATE Latin1_General_100_CI_AS_KS_SC  NULL ,[Mass] [numeric](20,5) NULL ,[Rueckabwicklung] [tinyint] NULL CONSTRAINT [DF_Stille_Rueckabwicklung] DEFAULT ((0)),[BasisMass] [numeric](20,5) NULL ) 
     */
	[DataAccessClass("Stille", DisplayName = "Stille")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessStille : DataAccessBase, IDataAccessStille {

        public DataAccessStille(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessStille(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetStilleList() {
			return DataAdapter.GetList("Stille", _myProvider.StilleSelect);
		}
		
		public IMappedDataObjectList<IStille> GetMappedStilleList() {
			return DataAdapter.GetMappedList<IStille>("Stille", _myProvider.StilleSelect);
		}
			
		[DataAccessMethod]
		public IStille GetStille(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert) {
			return DataAdapter.GetMappedObject<Stille>("Stille", _myProvider.StilleSelect, IdMandant, IdVermoegen, IdBewert);
		}
		
		public DataSet DSGetStille(Int32 IdMandant, Int32 IdVermoegen, Int32 IdBewert) {
			return DataAdapter.GetDataSet(_myProvider.StilleSelect, IdMandant, IdVermoegen, IdBewert);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetStille(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.StilleInsert
, _myProvider.StilleUpdate
, _myProvider.StilleDelete
			);
		}

		[DataAccessMethod]
		public void SetStille(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.StilleInsert
, _myProvider.StilleUpdate
, _myProvider.StilleDelete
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
		/// <returns>Returns a <see cref="IMappedDataObjectList{IStille}" /> containing selected objects.</returns>
		public IMappedDataObjectList<IStille> GetFilteredMappedStilleList(Int32? IdMandant, Int32? IdVermoegen, Int32? IdBewert) {
			object oIdMandant = IdMandant.HasValue ? (object)IdMandant : DBNull.Value;
			object oIdVermoegen = IdVermoegen.HasValue ? (object)IdVermoegen : DBNull.Value;
			object oIdBewert = IdBewert.HasValue ? (object)IdBewert : DBNull.Value;
			return DataAdapter.GetMappedList<IStille>("Stille", _myProvider.StilleSelect, oIdMandant, oIdVermoegen, oIdBewert);
		}
		#endregion
	} // class DataAccessStille
	#endregion

}
