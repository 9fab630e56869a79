using System;
using System.Data;

using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Data.DataObjects;


using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
	/// <summary/>
	[DataAccessClass("GrundZuUnternehmen", DisplayName = "GrundZuUnternehmen")]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessGrundZuUnternehmen : DataAccessBase, IDataAccessGrundZuUnternehmen
	{
		/// <summary/>
		public DataAccessGrundZuUnternehmen(WorkItem item, string contextKey)
		: base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}
		/// <summary/>
		public DataAccessGrundZuUnternehmen(IDataObjectsContext context)
            : base(context)
        {
            _myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Gibt eine Liste mit allen GrundZuUnternehmen-Datensätze zurück.
		/// </summary>
		[DataAccessMethod]
		public IDataObjectList GetGrundZuUnternehmenList() {
			return DataAdapter.GetList("GrundZuUnternehmen", _myProvider.GrundZuUnternehmenSelect);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundZuUnternehmen-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundZuUnternehmen> GetMappedGrundZuUnternehmenList() {
			return DataAdapter.GetMappedList<IGrundZuUnternehmen>("GrundZuUnternehmen", _myProvider.GrundZuUnternehmenSelect);
		}

        /// <summary>
        /// Gibt das angeforderte GrundZuUnternehmen-Objekt zurück.
        /// </summary>
        [DataAccessMethod]
        public IGrundZuUnternehmen GetGrundZuUnternehmen(int IdMandant,int IdVermoegen,int IdGrund,int ArtGgst,int IdGgst,short ArtZuordnung) {
            return DataAdapter.GetMappedObject<GrundZuUnternehmen>("GrundZuUnternehmen", _myProvider.GrundZuUnternehmenSelect, IdMandant,IdVermoegen,IdGrund,ArtGgst,IdGgst,ArtZuordnung);
        }

        /// <summary>
        /// Liefert ein DataSet mit den GrundZuUnternehmen
        /// </summary>
        public DataSet DSGetGrundZuUnternehmen(int IdMandant,int IdVermoegen,int IdGrund,int ArtGgst,int IdGgst,short ArtZuordnung) {
			return DataAdapter.GetDataSet(_myProvider.GrundZuUnternehmenSelect, IdMandant,IdVermoegen,IdGrund,ArtGgst,IdGgst,ArtZuordnung);
        }

		/// <summary>
		/// Aktualisiert das betreffende GrundZuUnternehmen-Objekt.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundZuUnternehmen(bool fNachlesen, IDataObject data) {
			DataAdapter.Update(data, _myProvider.GrundZuUnternehmenInsert, _myProvider.GrundZuUnternehmenUpdate, _myProvider.GrundZuUnternehmenDelete);
		}

		/// <summary>
		/// Aktualisiert die GrundZuUnternehmen-Objekte.
		/// </summary>
		[DataAccessMethod]
		public void SetGrundZuUnternehmen(bool fNachlesen, IDataObjectList data) {
			DataAdapter.Update(data, _myProvider.GrundZuUnternehmenInsert, _myProvider.GrundZuUnternehmenUpdate, _myProvider.GrundZuUnternehmenDelete);
		}

		/// <summary>
		/// Gibt ein Liste mit allen GrundZuUnternehmen-Datensätze zurück.
		/// </summary>
		public IMappedDataObjectList<IGrundZuUnternehmen> GetFilteredMappedGrundZuUnternehmenList(int? IdMandant, int? IdVermoegen, int? IdGrund, int? ArtGgst, int? IdGgst, short? ArtZuordnung) {
			// Nullable Argumente neu mappen            
			object oIdMandant = (IdMandant.HasValue) ? IdMandant : (object) DBNull.Value;
			object oIdVermoegen = (IdVermoegen.HasValue) ? IdVermoegen : (object) DBNull.Value;
			object oIdGrund = (IdGrund.HasValue) ? IdGrund : (object) DBNull.Value;
			object oArtGgst = (ArtGgst.HasValue) ? ArtGgst : (object) DBNull.Value;
			object oIdGgst = (IdGgst.HasValue) ? IdGgst : (object) DBNull.Value;
			object oArtZuordnung = (ArtZuordnung.HasValue) ? ArtZuordnung : (object) DBNull.Value;
			return DataAdapter.GetMappedList<IGrundZuUnternehmen>("GrundZuUnternehmen", _myProvider.GrundZuUnternehmenSelect, oIdMandant,oIdVermoegen,oIdGrund,oArtGgst,oIdGgst,oArtZuordnung);
		}
	}
}
