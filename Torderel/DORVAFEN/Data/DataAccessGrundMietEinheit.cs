using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundMietEinheit", DisplayName = "GrundMietEinheit")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundMietEinheit : DataAccessBase, IDataAccessGrundMietEinheit
	{
		/// <summary/>
		public DataAccessGrundMietEinheit(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundMietEinheit(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundMietEinheit-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundMietEinheitList() {
			return DataAdapter.GetList("GrundMietEinheit", _myProvider.GrundMietEinheitSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMietEinheit-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMietEinheit> GetMappedGrundMietEinheitList() {
			return DataAdapter.GetMappedList<IGrundMietEinheit>("GrundMietEinheit", _myProvider.GrundMietEinheitSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundMietEinheit-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundMietEinheit GetGrundMietEinheit(int IdMandant,int IdVermoegen,int IdBewert,int IdMieteinheit) {
            return DataAdapter.GetMappedObject<GrundMietEinheit>("GrundMietEinheit", _myProvider.GrundMietEinheitSelect, IdMandant,IdVermoegen,IdBewert,IdMieteinheit);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundMietEinheit
        /// </summary>
        public DataSet DSGetGrundMietEinheit(int IdMandant,int IdVermoegen,int IdBewert,int IdMieteinheit) {
			return DataAdapter.GetDataSet(_myProvider.GrundMietEinheitSelect, IdMandant,IdVermoegen,IdBewert,IdMieteinheit);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundMietEinheit-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMietEinheit(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundMietEinheitInsert, _myProvider.GrundMietEinheitUpdate, _myProvider.GrundMietEinheitDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundMietEinheit-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMietEinheit(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundMietEinheitInsert, _myProvider.GrundMietEinheitUpdate, _myProvider.GrundMietEinheitDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMietEinheit-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMietEinheit> GetFilteredMappedGrundMietEinheitList(int? IdMandant, int? IdVermoegen, int? IdBewert, int? IdMieteinheit) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			object oIdMieteinheit = (IdMieteinheit.HasValue) ? IdMieteinheit : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundMietEinheit>("GrundMietEinheit", _myProvider.GrundMietEinheitSelect, oIdMandant,oIdVermoegen,oIdBewert,oIdMieteinheit);
		}
	}
}
