#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Binds the class to the VERSION table and alias and marks it as the implementation of
	/// IVERSION.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VERSION", Alias="VERSION")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(global::Torderel.DORVAFEN.Data.IVERSION))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class VERSION : global::Torderel.Framework.Data.DataObjects.DataObject, global::Torderel.DORVAFEN.Data.IVERSION
	{
		//---------------------------------------------------------------------------------------
		public VERSION(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, "VERSION", context)
		{
		}
		//---------------------------------------------------------------------------------------
		public VERSION() : base()
		{
		}
		//---------------------------------------------------------------------------------------
		private VERSION(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, typeName, context)
		{
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator()]
		public static global::Torderel.DORVAFEN.Data.IVERSION Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			// Forwards the factory's typeName, whereas the public row constructor always passes
			// the literal "VERSION".
			return new global::Torderel.DORVAFEN.Data.VERSION(dataContainer, typeName, context);
		}
		//---------------------------------------------------------------------------------------
		public static void RegisterCreators()
		{
			// Registers Create under the interface; the next line registers it again under the
			// class, so both keys resolve.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.IVERSION>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VERSION.Create));
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.VERSION>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VERSION.Create));
		}
		//---------------------------------------------------------------------------------------
		private static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				return new global::System.Nullable<T>();
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T RefGetter<T>(object o) where T : class
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				return null;
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T Getter<T>(object o)
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// Reading Major, Minor or Revision from a DBNull cell throws ArgumentNullException
				// here rather than returning 0.
				throw new global::System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Major
		{
			get
			{
				// The cell must hold a boxed Int16: if it held the number as a boxed Int32, for
				// example 3, reading Major would throw InvalidCastException even though 3 fits in
				// a short.
				return Getter<short>(this[0]);
			}
			set
			{
				// The short is boxed as Int16, which matches what the getter unboxes on the next
				// read.
				this[0] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Minor
		{
			get
			{
				return Getter<short>(this[1]);
			}
			set
			{
				this[1] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Revision
		{
			get
			{
				return Getter<short>(this[2]);
			}
			set
			{
				this[2] = value;
			}
		}
	}
}
#pragma warning restore 1591
