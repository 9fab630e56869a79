/*
 * Maps one row of the Vorgang table, a procedure with its key date, to typed properties over slots
 * 0 to 9 of the DataObject base indexer. The composite key IdMandant, IdPlanFall and IdVorgang
 * occupies slots 0 to 2; the same three names lead the Zugewinn record. ArtVorgang and
 * ArtVerfahren are required shorts, and the text columns read as null when empty. IdAnkerPerson is
 * the only nullable number. DataObjectFactory reaches Create once RegisterCreators has registered
 * it.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	/// Die Tabelle Vorgang enthält die einzelnen Stichtage.<br/>
	///  
	/// Stichtag YYYY 
    /// 
	///   9999 = Keine Berechnung 
	/// 
	///   0000 = Endstichtag wird zeilenweise ermittelt 
    /// keine weiteren Informationen in wf_spec
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Vorgang", Alias="Vorgang")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IVorgang))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Vorgang : DataObject, IVorgang
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Vorgang"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="context">DataObjectsContext object</param>
		public Vorgang(DataRow row, IDataObjectsContext context)
			: base(row, "Vorgang", context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Vorgang"/> class.
		/// </summary>
		public Vorgang() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Vorgang"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="typeName">TypeName of the Instance</param>
		/// <param name="context">DataObjectsContext object</param>
		private Vorgang(DataRow row, string typeName, IDataObjectsContext context)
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
		public static new IVorgang Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			// Factory path; it uses the caller's type name instead of the fixed "Vorgang" of the
			// public row constructor.
			return new Vorgang(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Register creators for all types this class can produce
		/// </summary>
		public static new void RegisterCreators()
		{
			// Registered for both IVorgang and Vorgang, so the factory resolves either type to
			// this Create method.
			DataObjectFactory.RegisterCreator<IVorgang>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Vorgang>(new SingleCreator<IDataObject>(Create));
			
		}
		
        #region NullableGetter
        /// <summary>
        /// Backs IdAnkerPerson, so an empty slot there reads as null instead of throwing.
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
        /// Backs the key and Art columns, so an empty slot in any of them throws
        /// ArgumentNullException.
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
		public 		int IdMandant 
		{
		 	 get
		 	 {
				// Slot 0 of the key; properties address their columns only by index, so the slots
				// must match the row's column order.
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
		public 		int IdPlanFall 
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
		public 		int IdVorgang 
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
		/// interner Code des Stichtags
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		string Stichtag 
		{
		 	 get
		 	 {
				// Stichtag is kept as a string, so codes such as those in the class summary pass
				// through unchanged; nothing here parses or checks them.
				return RefGetter<string>(base[3]);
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
		public 		short ArtVorgang 
		{
		 	 get
		 	 {
				// ArtVorgang and ArtVerfahren are required shorts, so a boxed int in these slots
				// fails the unboxing cast.
				return Getter<short>(base[4]);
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
		public 		short ArtVerfahren 
		{
		 	 get
		 	 {
				return Getter<short>(base[5]);
		 	 }
		 	 set
		 	 {
				base[5] = value;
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
				// Bezeich and Notizen both read as null when the column is empty.
				return RefGetter<string>(base[6]);
		 	 }
		 	 set
		 	 {
				base[6] = value;
		 	 }
		}
		
		/// <summary>
		/// Notizen zum Stichtag
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		string Notizen 
		{
		 	 get
		 	 {
				return RefGetter<string>(base[7]);
		 	 }
		 	 set
		 	 {
				base[7] = value;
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
				// Held as a string, so no date conversion happens on read or write.
				return RefGetter<string>(base[8]);
		 	 }
		 	 set
		 	 {
				base[8] = value;
		 	 }
		}
		
		/// <summary>
		/// Erweiterungsfeld, z.B. StB ID
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<int> IdAnkerPerson 
		{
		 	 get
		 	 {
				// Reading gives null for an empty slot, and writing null stores a null reference
				// because a Nullable without a value boxes to null.
				return NullableGetter<int>(base[9]);
		 	 }
		 	 set
		 	 {
				base[9] = value;
		 	 }
		}
		
	}
}
#pragma warning restore 1591
