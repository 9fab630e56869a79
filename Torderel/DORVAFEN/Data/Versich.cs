#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Binds the class to the Versich table and alias and marks it as the implementation of
	/// IVersich, the interface that RegisterCreators also uses as a key.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Versich", Alias="Versich")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(global::Torderel.DORVAFEN.Data.IVersich))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Versich : global::Torderel.Framework.Data.DataObjects.DataObject, global::Torderel.DORVAFEN.Data.IVersich
	{
		//---------------------------------------------------------------------------------------
		public Versich(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, "Versich", context)
		{
		}
		//---------------------------------------------------------------------------------------
		public Versich() : base()
		{
		}
		//---------------------------------------------------------------------------------------
		private Versich(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, typeName, context)
		{
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator()]
		public static global::Torderel.DORVAFEN.Data.IVersich Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			// Passes the caller's typeName to the private constructor, so an instance built here
			// carries the type name the factory supplied instead of the fixed "Versich" of the
			// public row constructor.
			return new global::Torderel.DORVAFEN.Data.Versich(dataContainer, typeName, context);
		}
		//---------------------------------------------------------------------------------------
		public static void RegisterCreators()
		{
			// The same Create delegate is registered under the interface and under the class, so a
			// factory request keyed by either type resolves to this creator.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.IVersich>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.Versich.Create));
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.Versich>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.Versich.Create));
		}
		//---------------------------------------------------------------------------------------
		private static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			// Both a null reference and DBNull.Value count as a missing cell, since DataRow cells
			// holding SQL NULL read back as DBNull.
			if(o == null || o == global::System.DBNull.Value)
			{
				return new global::System.Nullable<T>();
			}
			// This is an unbox, not a conversion: the boxed type must be exactly T, so a cell
			// holding a boxed Int32 read as Nullable<short> throws InvalidCastException.
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T RefGetter<T>(object o) where T : class
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// Bezeich, DatAenderung and VersichNummer therefore return null for a missing
				// cell, and callers must check before using them.
				return null;
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T Getter<T>(object o)
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// A non-nullable property has no value to report for a missing cell, so it throws;
				// reading StWert while cell 6 holds DBNull raises ArgumentNullException rather
				// than returning 0.
				throw new global::System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdRecSet
		{
			get
			{
				// The index is the column's ordinal, so property order and table column order must
				// agree: IdRecSet is 0 and each following property takes the next ordinal, up to
				// VersichNummer at 16.
				return Getter<int>(this[0]);
			}
			set
			{
				// The int is boxed into the cell as Int32, exactly the type Getter<int> unboxes on
				// the next read.
				this[0] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get
			{
				return Getter<int>(this[1]);
			}
			set
			{
				this[1] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get
			{
				return Getter<int>(this[2]);
			}
			set
			{
				this[2] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short IsPauschalwert
		{
			get
			{
				// IsPauschalwert is a short, not a bool, so cell 3 must hold a boxed Int16; a
				// boxed bool there makes this throw InvalidCastException.
				return Getter<short>(this[3]);
			}
			set
			{
				this[3] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGgst
		{
			get
			{
				return Getter<int>(this[4]);
			}
			set
			{
				this[4] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Bezeich
		{
			get
			{
				return RefGetter<string>(this[5]);
			}
			set
			{
				this[5] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal StWert
		{
			get
			{
				return Getter<decimal>(this[6]);
			}
			set
			{
				this[6] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal VKWert
		{
			get
			{
				return Getter<decimal>(this[7]);
			}
			set
			{
				this[7] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Waehrung
		{
			get
			{
				return Getter<short>(this[8]);
			}
			set
			{
				this[8] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string DatAenderung
		{
			get
			{
				// DatAenderung is plain text; the stored string comes back unchanged, with no
				// parsing or format check.
				return RefGetter<string>(this[9]);
			}
			set
			{
				this[9] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> JahresWert
		{
			get
			{
				return NullableGetter<decimal>(this[10]);
			}
			set
			{
				// Assigning null hands the indexer a null reference, since a Nullable without a
				// value boxes to null; NullableGetter treats both null and DBNull as empty.
				this[10] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<int> IdBewert
		{
			get
			{
				return NullableGetter<int>(this[11]);
			}
			set
			{
				this[11] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<short> IsInlandP121
		{
			get
			{
				return NullableGetter<short>(this[12]);
			}
			set
			{
				this[12] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<short> ArtAnspruch
		{
			get
			{
				return NullableGetter<short>(this[13]);
			}
			set
			{
				this[13] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<short> IsSteuerpflichtig
		{
			get
			{
				return NullableGetter<short>(this[14]);
			}
			set
			{
				this[14] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<int> IdBeguenst
		{
			get
			{
				return NullableGetter<int>(this[15]);
			}
			set
			{
				this[15] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string VersichNummer
		{
			get
			{
				return RefGetter<string>(this[16]);
			}
			set
			{
				this[16] = value;
			}
		}
	}
}
#pragma warning restore 1591
