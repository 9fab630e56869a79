using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundErtragswertLang", DisplayName = "GrundErtragswertLang")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundErtragswertLang : DataAccessBase, IDataAccessGrundErtragswertLang
	{
		/// <summary/>
		public DataAccessGrundErtragswertLang(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundErtragswertLang(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundErtragswertLang-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundErtragswertLangList() {
			return DataAdapter.GetList("GrundErtragswertLang", _myProvider.GrundErtragswertLangSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundErtragswertLang-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundErtragswertLang> GetMappedGrundErtragswertLangList() {
			return DataAdapter.GetMappedList<IGrundErtragswertLang>("GrundErtragswertLang", _myProvider.GrundErtragswertLangSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundErtragswertLang-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundErtragswertLang GetGrundErtragswertLang(int IdRecSet,int IdMandant,int IdVermoegen,int IdGgst,int IdBewert,int IdErtragswert) {
            return DataAdapter.GetMappedObject<GrundErtragswertLang>("GrundErtragswertLang", _myProvider.GrundErtragswertLangSelect, IdRecSet,IdMandant,IdVermoegen,IdGgst,IdBewert,IdErtragswert);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundErtragswertLang
        /// </summary>
        public DataSet DSGetGrundErtragswertLang(int IdRecSet,int IdMandant,int IdVermoegen,int IdGgst,int IdBewert,int IdErtragswert) {
			return DataAdapter.GetDataSet(_myProvider.GrundErtragswertLangSelect, IdRecSet,IdMandant,IdVermoegen,IdGgst,IdBewert,IdErtragswert);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundErtragswertLang-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundErtragswertLang(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundErtragswertLangInsert, _myProvider.GrundErtragswertLangUpdate, _myProvider.GrundErtragswertLangDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundErtragswertLang-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundErtragswertLang(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundErtragswertLangInsert, _myProvider.GrundErtragswertLangUpdate, _myProvider.GrundErtragswertLangDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundErtragswertLang-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundErtragswertLang> GetFilteredMappedGrundErtragswertLangList(int? IdRecSet, int? IdMandant, int? IdVermoegen, int? IdGgst, int? IdBewert, int? IdErtragswert) {
			// Nullable Argumente neu mappen            
			object oIdRecSet = (IdRecSet.HasValue) ? IdRecSet : (object) DBNull.Value;
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdGgst = (IdGgst.HasValue) ? IdGgst : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			object oIdErtragswert = (IdErtragswert.HasValue) ? IdErtragswert : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundErtragswertLang>("GrundErtragswertLang", _myProvider.GrundErtragswertLangSelect, oIdRecSet,oIdMandant,oIdVermoegen,oIdGgst,oIdBewert,oIdErtragswert);
		}
	}
}
