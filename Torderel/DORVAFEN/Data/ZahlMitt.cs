/*
 * Maps one row of the ZahlMitt table, a means of payment, to typed properties over slots 0 to 9 of
 * the DataObject base indexer. Only Bezeich and DatAenderung are optional. Every other column is
 * read through Getter, so reading an empty slot throws. Instances come from Create, which
 * RegisterCreators registers with DataObjectFactory under both IZahlMitt and ZahlMitt.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	/// There are no comments for Torderel.DORVAFEN.Struct.ZahlMitt in the schema.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="ZahlMitt", Alias="ZahlMitt")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IZahlMitt))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class ZahlMitt : DataObject, IZahlMitt
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ZahlMitt"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="context">DataObjectsContext object</param>
		public ZahlMitt(DataRow row, IDataObjectsContext context)
			: base(row, "ZahlMitt", context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZahlMitt"/> class.
		/// </summary>
		public ZahlMitt() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ZahlMitt"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="typeName">TypeName of the Instance</param>
		/// <param name="context">DataObjectsContext object</param>
		private ZahlMitt(DataRow row, string typeName, IDataObjectsContext context)
			: base(row, typeName, context)
		{
		}		

		/// <summary>
		/// Create an instance
		/// </summary>
		/// <remarks>This method will be called by DataObjectFactory (when DataObjectFactory.Create is called)</remarks>
		/// <param name="dataContainer">DataRow that contains the value</param>
		/// <param name="typeName">TypeName</param>
		/// <param name="context">DataObjectsContext for this object</param>
		/// <returns>An Instance of DataObject</returns>
		[DataObjectCreator()]
		public static new IZahlMitt Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			// Called by the factory with a type name of its choosing; the public row constructor
			// instead fixes the name to "ZahlMitt".
			return new ZahlMitt(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Register creators for all types this class can produce
		/// </summary>
		public static new void RegisterCreators()
		{
			// Both registrations are needed so the factory can build this class whether it is
			// asked for IZahlMitt or for ZahlMitt.
			DataObjectFactory.RegisterCreator<IZahlMitt>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<ZahlMitt>(new SingleCreator<IDataObject>(Create));
			
		}
		
        #region NullableGetter
        /// <summary>
        /// Same rule as in the other records: null and DBNull.Value become an empty Nullable, and
        /// other values are unboxed to t.
        /// </summary>
        private static System.Nullable<t> NullableGetter<t>(object o) where t : struct
        {
            if ((o == null || o == System.DBNull.Value))
            {
                return null;
            }
            else
            {
                return ((t)(o));
            }
        }
        #endregion
        #region RefGetter
        /// <summary>
        /// Returns null for an empty slot; a non-string object in a string slot throws
        /// InvalidCastException.
        /// </summary>
        private static t RefGetter<t>(object o) where t : class
        {
            if (((o != null) 
                        && (o != System.DBNull.Value)))
            {
                return ((t)(o));
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Getter
        /// <summary>
        /// Every numeric column here goes through this helper, so a DBNull in StWert or VKWert
        /// throws ArgumentNullException rather than reading as 0.
        /// </summary>
        private static t Getter<t>(object o)
        {
            if ((o == null 
                        || o == System.DBNull.Value))
            {
                throw new System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            else
            {
                return ((t)(o));
            }
        }
        #endregion
		
		
		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdRecSet 
		{
		 	 get
		 	 {
				// Slot 0 starts the index sequence; each property addresses its column only by
				// number, so the order must match the row's columns.
				return Getter<int>(base[0]);
		 	 }
		 	 set
		 	 {
				base[0] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdMandant 
		{
		 	 get
		 	 {
				return Getter<int>(base[1]);
		 	 }
		 	 set
		 	 {
				base[1] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdVermoegen 
		{
		 	 get
		 	 {
				return Getter<int>(base[2]);
		 	 }
		 	 set
		 	 {
				base[2] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		short IsPauschalwert 
		{
		 	 get
		 	 {
				// IsPauschalwert is a short flag, so the slot must hold a boxed Int16, because an
				// unboxing cast to short fails on a boxed int.
				return Getter<short>(base[3]);
		 	 }
		 	 set
		 	 {
				base[3] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdGgst 
		{
		 	 get
		 	 {
				return Getter<int>(base[4]);
		 	 }
		 	 set
		 	 {
				base[4] = value;
		 	 }
		}
		
		/// <summary>
		/// Bezeichnung
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		string Bezeich 
		{
		 	 get
		 	 {
				// Bezeich is optional and reads as null when empty.
				return RefGetter<string>(base[5]);
		 	 }
		 	 set
		 	 {
				base[5] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		decimal StWert 
		{
		 	 get
		 	 {
				// StWert and VKWert are both required decimals; for example, a row with StWert
				// 1500.00 and VKWert DBNull fails only when VKWert is read.
				return Getter<decimal>(base[6]);
		 	 }
		 	 set
		 	 {
				base[6] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		decimal VKWert 
		{
		 	 get
		 	 {
				return Getter<decimal>(base[7]);
		 	 }
		 	 set
		 	 {
				base[7] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		short Waehrung 
		{
		 	 get
		 	 {
				// Waehrung is a short here, whereas Werte declares its currency columns as int, so
				// the boxed type in each slot has to match each declaration.
				return Getter<short>(base[8]);
		 	 }
		 	 set
		 	 {
				base[8] = value;
		 	 }
		}
		
		/// <summary>
		/// Zeitpunkt der letzten Änderung
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		string DatAenderung 
		{
		 	 get
		 	 {
				// Slot 9 is the last column of this record.
				return RefGetter<string>(base[9]);
		 	 }
		 	 set
		 	 {
				base[9] = value;
		 	 }
		}
		
	}
}
#pragma warning restore 1591
