#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Binds the class to the VMVerwalt table and alias and marks it as the implementation of
	/// IVMVerwalt.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VMVerwalt", Alias="VMVerwalt")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(global::Torderel.DORVAFEN.Data.IVMVerwalt))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class VMVerwalt : global::Torderel.Framework.Data.DataObjects.DataObject, global::Torderel.DORVAFEN.Data.IVMVerwalt
	{
		//---------------------------------------------------------------------------------------
		public VMVerwalt(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, "VMVerwalt", context)
		{
		}
		//---------------------------------------------------------------------------------------
		public VMVerwalt() : base()
		{
		}
		//---------------------------------------------------------------------------------------
		private VMVerwalt(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, typeName, context)
		{
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator()]
		public static global::Torderel.DORVAFEN.Data.IVMVerwalt Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			// The factory path keeps its supplied typeName, while the public row constructor
			// always passes the literal "VMVerwalt".
			return new global::Torderel.DORVAFEN.Data.VMVerwalt(dataContainer, typeName, context);
		}
		//---------------------------------------------------------------------------------------
		public static void RegisterCreators()
		{
			// Both registrations point at the same Create, so an instance is built the same way
			// whether the interface or the class is requested.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.IVMVerwalt>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VMVerwalt.Create));
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.VMVerwalt>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VMVerwalt.Create));
		}
		//---------------------------------------------------------------------------------------
		private static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// IdVorEigentuemer relies on this: a missing cell reads as an empty int? rather
				// than 0.
				return new global::System.Nullable<T>();
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T RefGetter<T>(object o) where T : class
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// Stichtag and BezEigentuemer return null for a missing cell, so callers must
				// check before using either string.
				return null;
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T Getter<T>(object o)
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// Reading IdPerson or ArtRechtsstand on a row whose cell holds DBNull throws
				// ArgumentNullException here rather than returning 0.
				throw new global::System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get
			{
				// Cells are addressed by ordinal, so IdMandant is 0 and the order continues
				// through BezEigentuemer at 10; reordering columns would read the wrong cells.
				return Getter<int>(this[0]);
			}
			set
			{
				this[0] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdPlanFall
		{
			get
			{
				// Spelled IdPlanFall here, with a capital F, while VMZuordnung spells it
				// IdPlanfall; the two are separate member names.
				return Getter<int>(this[1]);
			}
			set
			{
				this[1] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVorgang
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
		public int IdPerson
		{
			get
			{
				return Getter<int>(this[3]);
			}
			set
			{
				this[3] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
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
		public short ArtEigentuemer
		{
			get
			{
				// ArtEigentuemer is a short, so cell 5 must hold a boxed Int16; a boxed Int32
				// makes this throw InvalidCastException.
				return Getter<short>(this[5]);
			}
			set
			{
				this[5] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdEigentuemer
		{
			get
			{
				return Getter<int>(this[6]);
			}
			set
			{
				this[6] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Stichtag
		{
			get
			{
				// Stichtag is plain text; the stored string is returned unchanged, with no parsing
				// or format check.
				return RefGetter<string>(this[7]);
			}
			set
			{
				this[7] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<int> IdVorEigentuemer
		{
			get
			{
				return NullableGetter<int>(this[8]);
			}
			set
			{
				// Assigning null boxes to a null reference that the indexer receives;
				// NullableGetter treats null and DBNull alike as empty.
				this[8] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short ArtRechtsstand
		{
			get
			{
				return Getter<short>(this[9]);
			}
			set
			{
				this[9] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string BezEigentuemer
		{
			get
			{
				return RefGetter<string>(this[10]);
			}
			set
			{
				this[10] = value;
			}
		}
	}
}
#pragma warning restore 1591
