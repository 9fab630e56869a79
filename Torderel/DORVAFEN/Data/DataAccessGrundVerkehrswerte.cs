using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundVerkehrswerte", DisplayName = "GrundVerkehrswerte")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundVerkehrswerte : DataAccessBase, IDataAccessGrundVerkehrswerte
	{
		/// <summary/>
		public DataAccessGrundVerkehrswerte(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundVerkehrswerte(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundVerkehrswerte-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundVerkehrswerteList() {
			return DataAdapter.GetList("GrundVerkehrswerte", _myProvider.GrundVerkehrswerteSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundVerkehrswerte-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundVerkehrswerte> GetMappedGrundVerkehrswerteList() {
			return DataAdapter.GetMappedList<IGrundVerkehrswerte>("GrundVerkehrswerte", _myProvider.GrundVerkehrswerteSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundVerkehrswerte-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundVerkehrswerte GetGrundVerkehrswerte(int IdMandant,int IdVermoegen,int IdBewert) {
            return DataAdapter.GetMappedObject<GrundVerkehrswerte>("GrundVerkehrswerte", _myProvider.GrundVerkehrswerteSelect, IdMandant,IdVermoegen,IdBewert);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundVerkehrswerte
        /// </summary>
        public DataSet DSGetGrundVerkehrswerte(int IdMandant,int IdVermoegen,int IdBewert) {
			return DataAdapter.GetDataSet(_myProvider.GrundVerkehrswerteSelect, IdMandant,IdVermoegen,IdBewert);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundVerkehrswerte-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundVerkehrswerte(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundVerkehrswerteInsert, _myProvider.GrundVerkehrswerteUpdate, _myProvider.GrundVerkehrswerteDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundVerkehrswerte-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundVerkehrswerte(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundVerkehrswerteInsert, _myProvider.GrundVerkehrswerteUpdate, _myProvider.GrundVerkehrswerteDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundVerkehrswerte-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundVerkehrswerte> GetFilteredMappedGrundVerkehrswerteList(int? IdMandant, int? IdVermoegen, int? IdBewert) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundVerkehrswerte>("GrundVerkehrswerte", _myProvider.GrundVerkehrswerteSelect, oIdMandant,oIdVermoegen,oIdBewert);
		}
	}
}
