using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundGebaeudeteile", DisplayName = "GrundGebaeudeteile")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundGebaeudeteile : DataAccessBase, IDataAccessGrundGebaeudeteile
	{
		/// <summary/>
		public DataAccessGrundGebaeudeteile(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundGebaeudeteile(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundGebaeudeteile-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundGebaeudeteileList() {
			return DataAdapter.GetList("GrundGebaeudeteile", _myProvider.GrundGebaeudeteileSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundGebaeudeteile-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundGebaeudeteile> GetMappedGrundGebaeudeteileList() {
			return DataAdapter.GetMappedList<IGrundGebaeudeteile>("GrundGebaeudeteile", _myProvider.GrundGebaeudeteileSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundGebaeudeteile-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundGebaeudeteile GetGrundGebaeudeteile(int IdMandant,int IdVermoegen,int IdBewert,int IdGebaeudeteil) {
            return DataAdapter.GetMappedObject<GrundGebaeudeteile>("GrundGebaeudeteile", _myProvider.GrundGebaeudeteileSelect, IdMandant,IdVermoegen,IdBewert,IdGebaeudeteil);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundGebaeudeteile
        /// </summary>
        public DataSet DSGetGrundGebaeudeteile(int IdMandant,int IdVermoegen,int IdBewert,int IdGebaeudeteil) {
			return DataAdapter.GetDataSet(_myProvider.GrundGebaeudeteileSelect, IdMandant,IdVermoegen,IdBewert,IdGebaeudeteil);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundGebaeudeteile-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundGebaeudeteile(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundGebaeudeteileInsert, _myProvider.GrundGebaeudeteileUpdate, _myProvider.GrundGebaeudeteileDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundGebaeudeteile-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundGebaeudeteile(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundGebaeudeteileInsert, _myProvider.GrundGebaeudeteileUpdate, _myProvider.GrundGebaeudeteileDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundGebaeudeteile-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundGebaeudeteile> GetFilteredMappedGrundGebaeudeteileList(int? IdMandant, int? IdVermoegen, int? IdBewert, int? IdGebaeudeteil) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			object oIdGebaeudeteil = (IdGebaeudeteil.HasValue) ? IdGebaeudeteil : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundGebaeudeteile>("GrundGebaeudeteile", _myProvider.GrundGebaeudeteileSelect, oIdMandant,oIdVermoegen,oIdBewert,oIdGebaeudeteil);
		}
	}
}
