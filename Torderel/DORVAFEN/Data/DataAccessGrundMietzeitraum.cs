using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundMietzeitraum", DisplayName = "GrundMietzeitraum")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundMietzeitraum : DataAccessBase, IDataAccessGrundMietzeitraum
	{
		/// <summary/>
		public DataAccessGrundMietzeitraum(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundMietzeitraum(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundMietzeitraum-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundMietzeitraumList() {
			return DataAdapter.GetList("GrundMietzeitraum", _myProvider.GrundMietzeitraumSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMietzeitraum-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMietzeitraum> GetMappedGrundMietzeitraumList() {
			return DataAdapter.GetMappedList<IGrundMietzeitraum>("GrundMietzeitraum", _myProvider.GrundMietzeitraumSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundMietzeitraum-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundMietzeitraum GetGrundMietzeitraum(int IdMandant,int IdVermoegen,int IdBewert,int IdMieteinheit,int IdZeitraum) {
            return DataAdapter.GetMappedObject<GrundMietzeitraum>("GrundMietzeitraum", _myProvider.GrundMietzeitraumSelect, IdMandant,IdVermoegen,IdBewert,IdMieteinheit,IdZeitraum);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundMietzeitraum
        /// </summary>
        public DataSet DSGetGrundMietzeitraum(int IdMandant,int IdVermoegen,int IdBewert,int IdMieteinheit,int IdZeitraum) {
			return DataAdapter.GetDataSet(_myProvider.GrundMietzeitraumSelect, IdMandant,IdVermoegen,IdBewert,IdMieteinheit,IdZeitraum);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundMietzeitraum-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMietzeitraum(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundMietzeitraumInsert, _myProvider.GrundMietzeitraumUpdate, _myProvider.GrundMietzeitraumDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundMietzeitraum-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundMietzeitraum(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundMietzeitraumInsert, _myProvider.GrundMietzeitraumUpdate, _myProvider.GrundMietzeitraumDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundMietzeitraum-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundMietzeitraum> GetFilteredMappedGrundMietzeitraumList(int? IdMandant, int? IdVermoegen, int? IdBewert, int? IdMieteinheit, int? IdZeitraum) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			object oIdMieteinheit = (IdMieteinheit.HasValue) ? IdMieteinheit : (object) DBNull.Value;
			object oIdZeitraum = (IdZeitraum.HasValue) ? IdZeitraum : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundMietzeitraum>("GrundMietzeitraum", _myProvider.GrundMietzeitraumSelect, oIdMandant,oIdVermoegen,oIdBewert,oIdMieteinheit,oIdZeitraum);
		}
	}
}
