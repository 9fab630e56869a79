/*
 * Maps one row of the Zugewinn table, the per-person accrued-gains equalisation, to typed
 * properties. Each property reads and writes one fixed slot of the DataObject base indexer, from 0
 * for IdMandant to 19 for MinderungenBezugspersonStWert. Each value is converted through one of
 * three private helpers, chosen by whether the column may be empty. The three key columns
 * IdMandant, IdPlanFall and IdVorgang use the throwing helper, the amounts and flags use the
 * nullable one, and the strings use the reference one. Instances are built either directly or by
 * DataObjectFactory once RegisterCreators has registered Create.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	
	/// <summary>
	/// Die Tabelle Zugewinn enthält die Zugewinnausgleichsberechnung pro Bezugsperson.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Zugewinn", Alias="Zugewinn")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IZugewinn))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Zugewinn : DataObject, IZugewinn
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Zugewinn"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="context">DataObjectsContext object</param>
		public Zugewinn(DataRow row, IDataObjectsContext context)
			: base(row, "Zugewinn", context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Zugewinn"/> class.
		/// </summary>
		public Zugewinn() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Zugewinn"/> class.
		/// </summary>
		/// <param name="row">The DataRow</param>
		/// <param name="typeName">TypeName of the Instance</param>
		/// <param name="context">DataObjectsContext object</param>
		private Zugewinn(DataRow row, string typeName, IDataObjectsContext context)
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
		public static new IZugewinn Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			// Entry point for DataObjectFactory; the private constructor lets the factory pass its
			// own type name instead of the fixed "Zugewinn" used by the public row constructor.
			return new Zugewinn(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Register creators for all types this class can produce
		/// </summary>
		public static new void RegisterCreators()
		{
			// Registered under both the interface and the class, so a factory request for either
			// type reaches the same Create method.
			DataObjectFactory.RegisterCreator<IZugewinn>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Zugewinn>(new SingleCreator<IDataObject>(Create));
			
		}
		
        #region NullableGetter
        /// <summary>
        /// Used for optional value columns: null or DBNull.Value becomes an empty Nullable, and
        /// anything else is unboxed. Because the cast is an unboxing, the stored object must be
        /// exactly t; for example, a boxed decimal 12.50 gives 12.50, but a boxed double in a
        /// decimal slot throws InvalidCastException.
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
        /// For string columns, both DBNull.Value and null come back as null, so callers never see
        /// DBNull.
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
        /// For required columns, an empty slot throws ArgumentNullException instead of returning a
        /// default, so a key of 0 is never produced for a missing value.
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
				// Slot 0; every property addresses its column only by this index, so the numbering
				// must stay in step with the row's column order.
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
				// Slot 1 of the three-part key; reading throws if the row holds DBNull here.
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
				// Slot 2 is the last key column; every slot from 3 upward is optional or a string.
				return Getter<int>(base[2]);
		 	 }
		 	 set
		 	 {
				base[2] = value;
		 	 }
		}
		
		/// <summary>
		/// Eintrag wird durch die Berechungshilfe gesetzt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> SelbstErmZugewinn 
		{
		 	 get
		 	 {
				// An empty column reads as null rather than 0, so an unset amount stays
				// distinguishable from a real zero.
				return NullableGetter<decimal>(base[3]);
		 	 }
		 	 set
		 	 {
				// Assigning a Nullable boxes it, so a value is stored as a boxed decimal and null
				// is stored as a null reference.
				base[3] = value;
		 	 }
		}
		
		/// <summary>
		/// Vermögensverzeichnis anfang (aus Vermögen)
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> AnfVermIndex 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[4]);
		 	 }
		 	 set
		 	 {
				base[4] = value;
		 	 }
		}
		
		/// <summary>
		/// Vermögenswerte ende Ehegatte(Bezugsperson)
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> EndVermEhegatte 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[5]);
		 	 }
		 	 set
		 	 {
				base[5] = value;
		 	 }
		}
		
		/// <summary>
		/// Vermögensverzeichnis ende (aus Vermögen)
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> EndVermIndex 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[6]);
		 	 }
		 	 set
		 	 {
				base[6] = value;
		 	 }
		}
		
		/// <summary>
		/// Eintrag wird durch die Berechungshilfe gesetzt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<short> IsSelbstErmNachlass 
		{
		 	 get
		 	 {
				// Kept as a short, so the slot must hold a boxed Int16; a boxed int here would
				// fail the unboxing cast.
				return NullableGetter<short>(base[7]);
		 	 }
		 	 set
		 	 {
				base[7] = value;
		 	 }
		}
		
		/// <summary>
		/// Eintrag wird durch die Berechungshilfe gesetzt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> SelbstErmNachlass 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[8]);
		 	 }
		 	 set
		 	 {
				base[8] = value;
		 	 }
		}

		/// <summary>
		/// Pflichtteilsrest nach §2316 BGB
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> ErwPar314 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[9]);
		 	 }
		 	 set
		 	 {
				base[9] = value;
		 	 }
		}
		
		/// <summary>
		/// Davon von Schenkungen nach §1380 storniert wegen Ehevertrag oder güter-gemeinschaftssachverhalt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> SchenkPar1380Davon 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[10]);
		 	 }
		 	 set
		 	 {
				base[10] = value;
		 	 }
		}
		
		/// <summary>
		/// Schenkungen nach §1380 storniert wegen Ehevertrag oder güter-gemeinschaftssachverhalt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> SchenkPar1380 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[11]);
		 	 }
		 	 set
		 	 {
				base[11] = value;
		 	 }
		}
		
		/// <summary>
		/// abzüglich Studierendenprivileg nach §1931 (4)
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> AusbildKosten 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[12]);
		 	 }
		 	 set
		 	 {
				base[12] = value;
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
				// DatAenderung is held as a string rather than a DateTime, so no date conversion
				// happens on read or write.
				return RefGetter<string>(base[13]);
		 	 }
		 	 set
		 	 {
				base[13] = value;
		 	 }
		}
		
		/// <summary>
		/// VK Wert des Pflichtteilsrest nach §2316 BGB
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> ErwPar314VKWert 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[14]);
		 	 }
		 	 set
		 	 {
				base[14] = value;
		 	 }
		}
		
		/// <summary>
		/// Eintrag wird durch die Berechungshilfe gesetzt
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<short> IsSelbstErmErwPar314 
		{
		 	 get
		 	 {
				return NullableGetter<short>(base[15]);
		 	 }
		 	 set
		 	 {
				base[15] = value;
		 	 }
		}
		
		/// <summary>
		/// Verminderung/Ausgleichung bei der Bezugsperson
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> MinderungenBezugsperson 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[16]);
		 	 }
		 	 set
		 	 {
				base[16] = value;
		 	 }
		}
		
		/// <summary>
		/// Erweiterungsfeld
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> MinderungenGatte 
		{
		 	 get
		 	 {
				return NullableGetter<decimal>(base[17]);
		 	 }
		 	 set
		 	 {
				base[17] = value;
		 	 }
		}
		
		/// <summary>
		/// Notiz
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		string Notiz 
		{
		 	 get
		 	 {
				// An empty note reads as null, not as an empty string.
				return RefGetter<string>(base[18]);
		 	 }
		 	 set
		 	 {
				base[18] = value;
		 	 }
		}
		
		/// <summary>
		/// Verminderung/Ausgleichung bei der Bezugsperson
		/// </summary>
		[CreateDataTableColumnAttribute(true)]
		public 		System.Nullable<decimal> MinderungenBezugspersonStWert 
		{
		 	 get
		 	 {
				// Slot 19 is the highest index in use, so a new column would take slot 20.
				return NullableGetter<decimal>(base[19]);
		 	 }
		 	 set
		 	 {
				base[19] = value;
		 	 }
		}
		
	}
}
#pragma warning restore 1591
