/*
 * Gives read and write access to the Ablage table through the data adapter inherited from
 * DataAccessBase. Each constructor picks up the shared SPInfoProvider.Provider. Its Ablage members
 * supply the select, insert, update and delete commands that every method here passes to the
 * adapter. Reads come back as an untyped list, a typed IAblage list, a single Ablage or a raw
 * DataSet. Writes go through one Update call for either a single object or a whole list.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using System;
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	/// There are no comments for Torderel.DORVAFEN.Struct.IDataAccessAblage in the schema.
	/// </summary>
	[DataAccessClassAttribute("Ablage", DisplayName="Ablage")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class DataAccessAblage : DataAccessBase, IDataAccessAblage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DataAccessAblage"/> class.
        /// </summary>
        /// <param name="item">The Torderel.Framework.WorkItemModel.WorkItem for services requests.</param>
        /// <param name="contextKey">The context key.</param>
        public DataAccessAblage(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey)
            : base(item, contextKey)
		{
            // The provider must be set here because every method below reads its Ablage members,
            // and the base constructor has already bound the work item and context key by this
            // point.
            this._myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="DataAccessAblage"/> class.
        /// </summary>
        /// <param name="context">The IDataObjectsContext object.</param>
        public DataAccessAblage(IDataObjectsContext context)
            : base(context)
        {
            // Same provider as the other constructor, so both ways of construction pass identical
            // commands to the adapter.
            this._myProvider = SPInfoProvider.Provider;
        }

		/// <summary>
		/// Datenschicht-Methode GetAblageList
		/// </summary>
		/// <returns>Rückgabe der Datenschicht-Methode</returns>
		[DataAccessMethodAttribute()]
		public IDataObjectList GetAblageList()
		{
			// Uses the same select as GetAblage but passes no key argument; it is the untyped
			// counterpart of GetMappedAblageList.
			return this.DataAdapter.GetList("Ablage", this._myProvider.AblageSelect);
		}

		/// <summary>
		/// Datenschicht-Methode GetMappedAblageList
		/// </summary>
		/// <returns>Rückgabe der Datenschicht-Methode</returns>
		public IMappedDataObjectList<IAblage> GetMappedAblageList()
		{
			return this.DataAdapter.GetMappedList<IAblage>("Ablage", this._myProvider.AblageSelect);
		}
		
		/// <summary>
		/// Datenschicht-Methode GetAblage
		/// </summary>
		/// <param name="IdAblage">Spalte: ID_Ablage</param>
		/// <returns>Rückgabe der Datenschicht-Methode</returns>
		[DataAccessMethodAttribute()]
		public IAblage GetAblage(int IdAblage)
		{
			// Maps to the concrete Ablage class while returning the IAblage interface; IdAblage is
			// passed as the single argument of the shared select command.
			return this.DataAdapter.GetMappedObject<Ablage>("Ablage", this._myProvider.AblageSelect, IdAblage);
		}

		/// <summary>
		/// Datenschicht-Methode DSGetAblage
		/// </summary>
		/// <param name="IdAblage">Spalte: ID_Ablage</param>
		/// <returns>Rückgabe der Datenschicht-Methode</returns>
		public System.Data.DataSet DSGetAblage(int IdAblage)
		{
			// Same select and key as GetAblage, but the result stays a DataSet instead of a mapped
			// object.
			return this.DataAdapter.GetDataSet(this._myProvider.AblageSelect, IdAblage);
		}

		/// <summary>
		/// Datenschicht-Methode SetAblage
		/// </summary>
		/// <param name="fNachlesen">True, wenn nach dem Einfügen die Werte der Datenbank zurück in das DataObject gelesen werden sollen; diese Rückgabe sollte nur dann eingeschaltet werden, wenn Spalten bei Insert/Update geändert werden.</param>
		/// <param name="data">Übergabeparameter</param>
		[DataAccessMethodAttribute()]
		public void SetAblage(bool fNachlesen, IDataObject data)
		{
			// All three commands are passed so the adapter can choose an insert, update or delete
			// for the object.
			this.DataAdapter.Update(data, this._myProvider.AblageInsert, this._myProvider.AblageUpdate, this._myProvider.AblageDelete);
		}

		/// <summary>
		/// Datenschicht-Methode SetAblage
		/// </summary>
		/// <param name="fNachlesen">True, wenn nach dem Einfügen die Werte der Datenbank zurück in das DataObject gelesen werden sollen; diese Rückgabe sollte nur dann eingeschaltet werden, wenn Spalten bei Insert/Update geändert werden.</param>
		/// <param name="data">Übergabeparameter</param>
		[DataAccessMethodAttribute()]
		public void SetAblage(bool fNachlesen, IDataObjectList data)
		{
			// List overload; the same three commands serve every object in the list.
			this.DataAdapter.Update(data, this._myProvider.AblageInsert, this._myProvider.AblageUpdate, this._myProvider.AblageDelete);
		}
		
		/// <summary>
		/// Datenschicht-Methode GetFilteredMappedAblageList
		/// </summary>
		/// <param name="IdAblage">Spalte: ID_Ablage</param>
		/// <returns>Rückgabe der Datenschicht-Methode</returns>
		public IMappedDataObjectList<IAblage> GetFilteredMappedAblageList(System.Nullable<int> IdAblage)
		{
			object oIdAblage;
			// A missing key becomes DBNull.Value so the select always receives an argument; for
			// example, null gives DBNull.Value and 7 gives a boxed 7.
			oIdAblage = ((IdAblage == null) ? System.DBNull.Value : ((object)(IdAblage)));
			return this.DataAdapter.GetMappedList<IAblage>("Ablage", this._myProvider.AblageSelect, oIdAblage);
		}
	}
}
#pragma warning restore 1591
