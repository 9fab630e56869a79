/*
 * Wraps one HinzuRech row as a typed object. RegisterCreators places Create in DataObjectFactory
 * under both IHinzuRech and HinzuRech, and each property maps to a fixed position, 0 to 12, in the
 * base indexer. Positions 0 to 9 carry the same names and types as in LandForst, followed by
 * Datum, PreisIndex and Notiz. Getters pick Getter, NullableGetter or RefGetter by whether the
 * column may be empty.
 */
namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;

	/// <summary>HinzuRech objects contain rows in the database table 'HinzuRech'.</summary>
	[DbInfo(TableName="HinzuRech",Alias="HinzuRech")]
    [IDataObjectImplementation(typeof(IHinzuRech))]
	[global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class HinzuRech : DataObject, IHinzuRech
	{
		
/// <summary>
/// Forwards the caller's type name, unlike the public row constructor, which fixes it to
/// "HinzuRech".
/// </summary>
[DataObjectCreator]
public static IHinzuRech Create(global::System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
{
    return new HinzuRech(dataContainer, typeName, context);
}
public static void RegisterCreators()
{
    DataObjectFactory.RegisterCreator< IHinzuRech >(new SingleCreator<IDataObject>(Create));
    DataObjectFactory.RegisterCreator< HinzuRech >(new SingleCreator<IDataObject>(Create));
}


		/// <summary>
		/// Returns null for null or DBNull. PreisIndex is the only column read through it, and its
		/// value must be a boxed decimal for the cast to succeed.
		/// </summary>
		private static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value)
                return null;

            return (T)o;
        }

        private static T RefGetter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                return default(T);

            return (T)o;
        }

        /// <summary>
        /// Empty cells in non-nullable columns throw ArgumentNullException rather than defaulting
        /// to 0, so StWert and VKWert must always hold a value.
        /// </summary>
        private static T Getter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                throw new ArgumentNullException(nameof(o), @"Null value has been passed for the column which is not nullable");
            
            return (T)o;
        }

		#region Constructors
		

		/// <summary>Initializes a <see cref="HinzuRech" />.</summary>
		/// <param name="row">The <see cref="System.Data.DataRow"/> with the object's data.</param>
		/// <param name="context">The <see cref="Torderel.Framework.Data.DataObjects.DataObjectsContext"/> that the object was loaded with.</param>
		public HinzuRech(global::System.Data.DataRow row, IDataObjectsContext context) :
			base(row, "HinzuRech", context)
		{
		}

		/// <summary>Initializes a <see cref="HinzuRech" />.</summary>
		public HinzuRech() :
			base()
		{
		}

		private HinzuRech(global::System.Data.DataRow row, string typeName, IDataObjectsContext context) :
			base(row, typeName, context)
		{
		}
		#endregion

		#region Table specific
		
		#endregion

		#region Properties
		#endregion

		#region Relations

		#endregion
		
		#region Columns

/// <summary>
/// Positions must follow the table's column order; moving a column without renumbering makes later
/// properties read the wrong cell.
/// </summary>
[CreateDataTableColumn(true)]
public int IdRecSet
{
    get { return Getter<int>(this[0]); }
    set { this[0] = value; }
}
[CreateDataTableColumn(true)]
public int IdMandant
{
    get { return Getter<int>(this[1]); }
    set { this[1] = value; }
}
[CreateDataTableColumn(true)]
public int IdVermoegen
{
    get { return Getter<int>(this[2]); }
    set { this[2] = value; }
}
[CreateDataTableColumn(true)]
public short IsPauschalwert
{
    get { return Getter<short>(this[3]); }
    set { this[3] = value; }
}
[CreateDataTableColumn(true)]
public int IdGgst
{
    get { return Getter<int>(this[4]); }
    set { this[4] = value; }
}
[CreateDataTableColumn(true)]
public string Bezeich
{
    get { return RefGetter<string>(this[5]); }
    set { this[5] = value; }
}
[CreateDataTableColumn(true)]
public decimal StWert
{
    get { return Getter<decimal>(this[6]); }
    set { this[6] = value; }
}
[CreateDataTableColumn(true)]
public decimal VKWert
{
    get { return Getter<decimal>(this[7]); }
    set { this[7] = value; }
}
[CreateDataTableColumn(true)]
public short Waehrung
{
    get { return Getter<short>(this[8]); }
    set { this[8] = value; }
}
[CreateDataTableColumn(true)]
public string DatAenderung
{
    get { return RefGetter<string>(this[9]); }
    set { this[9] = value; }
}
/// <summary>
/// Datum is kept as text, like DatAenderung; no parsing or format check happens on read or write.
/// </summary>
[CreateDataTableColumn(true)]
public string Datum
{
    get { return RefGetter<string>(this[10]); }
    set { this[10] = value; }
}
[CreateDataTableColumn(true)]
public decimal? PreisIndex
{
    get { return NullableGetter<decimal>(this[11]); }
    set { this[11] = value; }
}
[CreateDataTableColumn(true)]
public string Notiz
{
    get { return RefGetter<string>(this[12]); }
    set { this[12] = value; }
}

		#endregion
	}
}
