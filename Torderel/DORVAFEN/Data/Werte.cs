/*
 * Maps one row of the Werte table, a single value entry, to typed properties over slots 0 to 10 of
 * the DataObject base indexer. Every property reads through Getter, so an empty slot in any column
 * throws ArgumentNullException. The amount sits in Wert, alongside the identifiers IdRecSet to
 * IdBewertung and IdEF and the two currency codes. DataObjectFactory builds instances through
 * Create after RegisterCreators has run.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	/// single item
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Werte", Alias="Werte")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IWerte))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Werte : DataObject, IWerte
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Werte"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="context">DataObjectsContext object</param>
		public Werte(DataRow row, IDataObjectsContext context)
			: base(row, "Werte", context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Werte"/> class.
		/// </summary>
		public Werte() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Werte"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="typeName">TypeName of the Instance</param>
		/// <param name="context">DataObjectsContext object</param>
		private Werte(DataRow row, string typeName, IDataObjectsContext context)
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
		public static new IWerte Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			// Factory path; it passes the caller's type name to the base instead of the fixed
			// "Werte".
			return new Werte(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Register creators for all types this class can produce
		/// </summary>
		public static new void RegisterCreators()
		{
			// Registers under both the interface and the class, so either request type yields a
			// Werte.
			DataObjectFactory.RegisterCreator<IWerte>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Werte>(new SingleCreator<IDataObject>(Create));
			
		}
		
        #region NullableGetter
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
        private static t RefGetter<t>(object o) where t : class
        {
            // Turns null and DBNull.Value into null for reference columns; other objects are cast,
            // so a mismatched type throws InvalidCastException.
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
        private static t Getter<t>(object o)
        {
            // There is no fallback value: an empty required column surfaces as
            // ArgumentNullException with the parameter name "o".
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
				// Slot numbers run from 0 to 10 in declaration order, so inserting a property
				// means renumbering every property after it.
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
		public 		int IdWert 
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
		public 		int IdMain 
		{
		 	 get
		 	 {
				// IdMain and IdSub are plain int columns, and both must be present for a read to
				// succeed.
				return Getter<int>(base[3]);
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
		public 		int IdSub 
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
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdBewertung 
		{
		 	 get
		 	 {
				return Getter<int>(base[5]);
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
		public 		decimal Wert 
		{
		 	 get
		 	 {
				// Wert is a non-nullable decimal, so it is readable only when the slot holds a
				// boxed decimal; DBNull throws.
				return Getter<decimal>(base[6]);
		 	 }
		 	 set
		 	 {
				base[6] = value;
		 	 }
		}
		
		/// <summary>
		/// Idnetifikationsschlüssel innerhalb des Einkommens, Erbfall oder Bedarfsermittlung
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int IdEF 
		{
		 	 get
		 	 {
				// Although its description differs from the key columns, IdEF is read the same way
				// and throws on an empty slot.
				return Getter<int>(base[7]);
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
		public 		int Waehrung 
		{
		 	 get
		 	 {
				// Waehrung and QuellWaehrung are both int, so their slots must hold boxed Int32
				// values; the unboxing cast accepts nothing else.
				return Getter<int>(base[8]);
		 	 }
		 	 set
		 	 {
				base[8] = value;
		 	 }
		}
		
		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		int QuellWaehrung 
		{
		 	 get
		 	 {
				return Getter<int>(base[9]);
		 	 }
		 	 set
		 	 {
				base[9] = value;
		 	 }
		}

		/// <summary>
		/// Schlüsselspalte. Muss angegeben werden. 
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		short IsBenutzererfasst 
		{
		 	 get
		 	 {
				// IsBenutzererfasst is a short flag in slot 10, the last column.
				return Getter<short>(base[10]);
		 	 }
		 	 set
		 	 {
				base[10] = value;
		 	 }
		}
		
	}
}
#pragma warning restore 1591
