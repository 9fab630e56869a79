namespace Torderel.DORVAFEN.Data {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Torderel.Framework;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.WorkItemModel;

    #region DataAccess for DataAccessClass: [VERSION]
    /*
     * Table:
     *	[VERSION] ([Major] [smallint] NOT NULL ,[Minor] [smallint] NOT NULL ,[Revision] [smallint] NOT NULL ) 
     *
     */
	[DataAccessClass("VERSION", DisplayName = "VERSION")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessVersion : DataAccessBase, IDataAccessVersion {

        public DataAccessVersion(WorkItem item, string contextKey) : base(item, contextKey) {
            _myProvider = SPInfoProvider.Provider;
        }

		public DataAccessVersion(IDataObjectsContext context) : base(context) {		
			_myProvider = SPInfoProvider.Provider;
		}


		#region Methods to retrieve data from database

		[DataAccessMethod]
		public IDataObjectList GetVERSIONList() {
			return DataAdapter.GetList("VERSION", _myProvider.VersionSelect);
		}
		
		public IMappedDataObjectList<IVERSION> GetMappedVERSIONList() {
			return DataAdapter.GetMappedList<IVERSION>("VERSION", _myProvider.VersionSelect);
		}
			
		[DataAccessMethod]
		public IVERSION GetVERSION(Int16 Major, Int16 Minor, Int16 Revision) {
			return DataAdapter.GetMappedObject<VERSION>("VERSION", _myProvider.VersionSelect, Major, Minor, Revision);
		}
		
		public DataSet DSGetVERSION(Int16 Major, Int16 Minor, Int16 Revision) {
			return DataAdapter.GetDataSet(_myProvider.VersionSelect, Major, Minor, Revision);
		}

		#endregion


		#region Methods to write data to the database

		[DataAccessMethod]
		public void SetVERSION(Boolean fNachlesen, IDataObject data) {
			this.DataAdapter.Update(data
, _myProvider.VersionInsert
, _myProvider.VersionUpdate
, _myProvider.VersionDelete
			);
		}

		[DataAccessMethod]
		public void SetVERSION(Boolean fNachlesen, IDataObjectList data) {
			this.DataAdapter.Update(data
, _myProvider.VersionInsert
, _myProvider.VersionUpdate
, _myProvider.VersionDelete
			);
		}

		#endregion


		#region Methods for filtered access.

		// Var D, Type=Int16, IsNullable=True
		// Var E, Type=Int16, IsNullable=True
		// Var F, Type=Int16, IsNullable=True
		/// <summary>
		/// Retrieve a filtered list of objects.
		/// </summary>
		/// <returns>Returns a <see cref="IMappedDataObjectList{IVERSION}" /> containing selected objects.</returns>
		public IMappedDataObjectList<IVERSION> GetFilteredMappedVERSIONList(Int16? Major, Int16? Minor, Int16? Revision) {
			object oMajor = Major.HasValue ? (object)Major : DBNull.Value;
			object oMinor = Minor.HasValue ? (object)Minor : DBNull.Value;
			object oRevision = Revision.HasValue ? (object)Revision : DBNull.Value;
			return DataAdapter.GetMappedList<IVERSION>("VERSION", _myProvider.VersionSelect, oMajor, oMinor, oRevision);
		}
		#endregion
	} // class DataAccessVersion
	#endregion

}
