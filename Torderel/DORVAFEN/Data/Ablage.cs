/*
 * Wraps one row of the Ablage table as a typed record, mapping columns 0 to 6 by position through
 * the base indexer. Create and the private constructor let the factory pass its own type name,
 * while the public row constructor always uses "Ablage". Required int and DateTime columns throw
 * when the cell is null or DBNull, and the string columns return null.
 */
using System;

namespace Torderel.DORVAFEN.Data
{
	#region Record "Ablage"

	/// <summary>
	/// Einzelnes Objekt für die Tabelle Ablage.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfo(TableName="Ablage", Alias="Ablage")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(IAblage))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Ablage : global::Torderel.Framework.Data.DataObjects.DataObject, IAblage
	{
		#region Constructors und helper methods

		public Ablage(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base (row, "Ablage", context) {}

		public Ablage() {}

		/// <summary>
		/// Only Create uses this constructor, forwarding the type name the factory supplies.
		/// </summary>
		Ablage(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base (row, typeName, context) {}

		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator]
		public static IAblage Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new Ablage(dataContainer, typeName, context);
		}

		public static void RegisterCreators()
		{
			// Call this before asking DataObjectFactory for IAblage or Ablage, so both keys map to
			// Create.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<IAblage>(Create);
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<Ablage>(Create);
		}


		static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if ((o == null) || (o == global::System.DBNull.Value))
				return null;
			return (T) o;
		}

		/// <summary>
		/// Maps a null or DBNull cell to default(T), which is null for the string columns Notiz,
		/// ProgVersion and Bezeichnung.
		/// </summary>
		static T RefGetter<T>(object o) 
		{
			if ((o == null) || (o == global::System.DBNull.Value))
				return default(T);
			return (T) o;
		}

		/// <summary>
		/// Throws ArgumentNullException for a null or DBNull cell, which keeps required columns
		/// from silently becoming 0 or DateTime.MinValue.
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
		public int IdAblage
		{
			// The indices 0 to 6 must match the column order of the underlying row.
			get { return Getter<int>(base[0]); }
			set { base[0] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int ArtAblage
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Notiz
		{
			get { return RefGetter<string>(base[2]); }
			set { base[2] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.DateTime DatAenderung
		{
			// Unlike AnfangVM, this change date is a real DateTime, so a DBNull cell throws rather
			// than returning null.
			get { return Getter<global::System.DateTime>(base[3]); }
			set { base[3] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string ProgVersion
		{
			get { return RefGetter<string>(base[4]); }
			set { base[4] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Bezeichnung
		{
			get { return RefGetter<string>(base[5]); }
			set { base[5] = value; }
		}


		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdBeratungsanlassIntern
		{
			// Required column: a row without a value here throws on read.
			get { return Getter<int>(base[6]); }
			set { base[6] = value; }
		}


		#endregion
	}

	#endregion
}
