/*
 * Wraps one row of the AnfangVM table as a typed record, with one property per column that reads
 * and writes the base indexer by fixed position. Instances come from the public constructors or
 * from Create, which RegisterCreators hands to DataObjectFactory under both the interface and the
 * class type. Every getter first turns null or DBNull into something typed: an exception for
 * required value columns, or null for text.
 */
using System;

namespace Torderel.DORVAFEN.Data
{
	#region Record "AnfangVM"

	/// <summary>
	/// Einzelnes Objekt für die Tabelle AnfangVM.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfo(TableName="AnfangVM", Alias="AnfangVM")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(IAnfangVM))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class AnfangVM : global::Torderel.Framework.Data.DataObjects.DataObject, IAnfangVM
	{
		#region Constructors und helper methods

		/// <summary>
		/// Always passes the fixed type name "AnfangVM" to the base, so callers don't choose one.
		/// </summary>
		public AnfangVM(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base (row, "AnfangVM", context) {}

		public AnfangVM() {}

		/// <summary>
		/// Private, so only Create can pass a caller-supplied type name through to the base.
		/// </summary>
		AnfangVM(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base (row, typeName, context) {}

		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator]
		public static IAnfangVM Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new AnfangVM(dataContainer, typeName, context);
		}

		/// <summary>
		/// Registers the same Create delegate for IAnfangVM and for AnfangVM, so a request under
		/// either type gets an AnfangVM instance.
		/// </summary>
		public static void RegisterCreators()
		{
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<IAnfangVM>(Create);
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<AnfangVM>(Create);
		}


		/// <summary>
		/// Returns an empty Nullable&lt;T&gt; for null or DBNull; otherwise it unboxes, which needs
		/// the stored value to be exactly T.
		/// </summary>
		static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if ((o == null) || (o == global::System.DBNull.Value))
				return null;
			return (T) o;
		}

		static T RefGetter<T>(object o) 
		{
			if ((o == null) || (o == global::System.DBNull.Value))
				return default(T);
			return (T) o;
		}

		/// <summary>
		/// Used for columns that must hold a value: a DBNull cell throws ArgumentNullException
		/// instead of returning 0. The cast is an unboxing, so a boxed long read as int throws
		/// InvalidCastException.
		/// </summary>
		static T Getter<T>(object o)
		{
			if ((o == null) || (o == global::System.DBNull.Value))
				throw new global::System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T) o;
		}
		#endregion

		#region Column Properties

		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdRecSet
		{
			// Each property uses a hard-coded index from 0 to 10, so the properties must keep the
			// table's column order.
			get { return Getter<int>(base[0]); }
			set { base[0] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get { return Getter<int>(base[2]); }
			set { base[2] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short IsPauschalwert
		{
			get { return Getter<short>(base[3]); }
			set { base[3] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGgst
		{
			get { return Getter<int>(base[4]); }
			set { base[4] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Bezeich
		{
			// For reference types RefGetter returns default(T); a DBNull in column 5 makes Bezeich
			// return null rather than throw.
			get { return RefGetter<string>(base[5]); }
			set { base[5] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal StWert
		{
			get { return Getter<decimal>(base[6]); }
			set { base[6] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal VKWert
		{
			get { return Getter<decimal>(base[7]); }
			set { base[7] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Waehrung
		{
			// Short columns unbox only from a boxed short, so the row must store Int16 here and
			// not Int32.
			get { return Getter<short>(base[8]); }
			set { base[8] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string DatAenderung
		{
			// Here the change date is kept as text, so it reads as null when empty, with no
			// parsing.
			get { return RefGetter<string>(base[9]); }
			set { base[9] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Notiz
		{
			get { return RefGetter<string>(base[10]); }
			set { base[10] = value; }
		}


		#endregion
	}

	#endregion
}
