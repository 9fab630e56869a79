using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundMisch", DisplayName = "GrundMisch")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundMisch : DataAccessBase, IDataAccessGrundMisch
	{
		/// <summary/>
		public DataAccessGrundMisch(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundMisch(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundMisch-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundMischList() {
			return DataAdapter.GetList("GrundMisch", _myProvider.GrundMischSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMisch-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMisch> GetMappedGrundMischList() {
			return DataAdapter.GetMappedList<IGrundMisch>("GrundMisch", _myProvider.GrundMischSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundMisch-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundMisch GetGrundMisch(int IdMandant,int IdVermoegen,int IdBewert) {
            return DataAdapter.GetMappedObject<GrundMisch>("GrundMisch", _myProvider.GrundMischSelect, IdMandant,IdVermoegen,IdBewert);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundMisch
        /// </summary>
        public DataSet DSGetGrundMisch(int IdMandant,int IdVermoegen,int IdBewert) {
			return DataAdapter.GetDataSet(_myProvider.GrundMischSelect, IdMandant,IdVermoegen,IdBewert);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundMisch-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMisch(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundMischInsert, _myProvider.GrundMischUpdate, _myProvider.GrundMischDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundMisch-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMisch(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundMischInsert, _myProvider.GrundMischUpdate, _myProvider.GrundMischDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMisch-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMisch> GetFilteredMappedGrundMischList(int? IdMandant, int? IdVermoegen, int? IdBewert) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundMisch>("GrundMisch", _myProvider.GrundMischSelect, oIdMandant,oIdVermoegen,oIdBewert);
		}
	}
}
