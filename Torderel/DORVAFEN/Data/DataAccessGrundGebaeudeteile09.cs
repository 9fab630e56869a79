using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundGebaeudeteile09", DisplayName = "GrundGebaeudeteile09")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundGebaeudeteile09 : DataAccessBase, IDataAccessGrundGebaeudeteile09
	{
		/// <summary/>
		public DataAccessGrundGebaeudeteile09(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundGebaeudeteile09(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundGebaeudeteile09-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundGebaeudeteile09List() {
			return DataAdapter.GetList("GrundGebaeudeteile09", _myProvider.GrundGebaeudeteile09Select);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundGebaeudeteile09-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundGebaeudeteile09> GetMappedGrundGebaeudeteile09List() {
			return DataAdapter.GetMappedList<IGrundGebaeudeteile09>("GrundGebaeudeteile09", _myProvider.GrundGebaeudeteile09Select);
		}

        /// <summary>
        /// Gibt das angeforderte GrundGebaeudeteile09-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundGebaeudeteile09 GetGrundGebaeudeteile09(int IdRecSet,int IdMandant,int IdVermoegen,int IdGgst,int IdBewert,int IdGebaeudeteil) {
            return DataAdapter.GetMappedObject<GrundGebaeudeteile09>("GrundGebaeudeteile09", _myProvider.GrundGebaeudeteile09Select, IdRecSet,IdMandant,IdVermoegen,IdGgst,IdBewert,IdGebaeudeteil);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundGebaeudeteile09
        /// </summary>
        public DataSet DSGetGrundGebaeudeteile09(int IdRecSet,int IdMandant,int IdVermoegen,int IdGgst,int IdBewert,int IdGebaeudeteil) {
			return DataAdapter.GetDataSet(_myProvider.GrundGebaeudeteile09Select, IdRecSet,IdMandant,IdVermoegen,IdGgst,IdBewert,IdGebaeudeteil);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundGebaeudeteile09-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundGebaeudeteile09(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundGebaeudeteile09Insert, _myProvider.GrundGebaeudeteile09Update, _myProvider.GrundGebaeudeteile09Delete);
		}

		/// <summary>
		/// Aktualisiert die GrundGebaeudeteile09-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundGebaeudeteile09(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundGebaeudeteile09Insert, _myProvider.GrundGebaeudeteile09Update, _myProvider.GrundGebaeudeteile09Delete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundGebaeudeteile09-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundGebaeudeteile09> GetFilteredMappedGrundGebaeudeteile09List(int? IdRecSet, int? IdMandant, int? IdVermoegen, int? IdGgst, int? IdBewert, int? IdGebaeudeteil) {
			// Nullable Argumente neu mappen            
			object oIdRecSet = (IdRecSet.HasValue) ? IdRecSet : (object) DBNull.Value;
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdGgst = (IdGgst.HasValue) ? IdGgst : (object) DBNull.Value;
			object oIdBewert = (IdBewert.HasValue) ? IdBewert : (object) DBNull.Value;
			object oIdGebaeudeteil = (IdGebaeudeteil.HasValue) ? IdGebaeudeteil : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundGebaeudeteile09>("GrundGebaeudeteile09", _myProvider.GrundGebaeudeteile09Select, oIdRecSet,oIdMandant,oIdVermoegen,oIdGgst,oIdBewert,oIdGebaeudeteil);
		}
	}
}
