/*
 * Wraps one Hausrat row as a typed object. Create is registered in DataObjectFactory under both
 * IHausrat and Hausrat, and each property is bound to a fixed position, 0 to 9, in the base
 * indexer. All columns are non-nullable value types or strings. Reads therefore go through Getter,
 * which throws on empty cells, or RefGetter, which gives null for an empty string.
 */
namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;

	/// <summary>Hausrat objects contain rows in the database table 'Hausrat'.</summary>
	[DbInfo(TableName="Hausrat",Alias="Hausrat")]
    [IDataObjectImplementation(typeof(IHausrat))]
	[global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class Hausrat : DataObject, IHausrat
	{
		
/// <summary>
/// Passes the caller's type name through to the private constructor.
/// </summary>
[DataObjectCreator]
public static IHausrat Create(global::System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
{
    return new Hausrat(dataContainer, typeName, context);
}
public static void RegisterCreators()
{
    DataObjectFactory.RegisterCreator< IHausrat >(new SingleCreator<IDataObject>(Create));
    DataObjectFactory.RegisterCreator< Hausrat >(new SingleCreator<IDataObject>(Create));
}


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
        /// Throws ArgumentNullException for null or DBNull, so every numeric column here must hold
        /// a value. Otherwise it unboxes exactly, so a boxed int in Waehrung throws
        /// InvalidCastException.
        /// </summary>
        private static T Getter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                throw new ArgumentNullException(nameof(o), @"Null value has been passed for the column which is not nullable");
            
            return (T)o;
        }

		#region Constructors
		

		/// <summary>Initializes a <see cref="Hausrat" />.</summary>
		/// <param name="row">The <see cref="System.Data.DataRow"/> with the object's data.</param>
		/// <param name="context">The <see cref="Torderel.Framework.Data.DataObjects.DataObjectsContext"/> that the object was loaded with.</param>
		public Hausrat(global::System.Data.DataRow row, IDataObjectsContext context) :
			base(row, "Hausrat", context)
		{
		}

		/// <summary>Initializes a <see cref="Hausrat" />.</summary>
		public Hausrat() :
			base()
		{
		}

		private Hausrat(global::System.Data.DataRow row, string typeName, IDataObjectsContext context) :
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
/// Positions must track the column order in the table; the numbers need changing whenever the
/// columns move.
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
/// <summary>
/// Unlike HinzuRech and LandForst, DatAenderung comes before Waehrung here, at positions 8 and 9,
/// so copying values by position between these types swaps the two.
/// </summary>
[CreateDataTableColumn(true)]
public string DatAenderung
{
    get { return RefGetter<string>(this[8]); }
    set { this[8] = value; }
}
[CreateDataTableColumn(true)]
public short Waehrung
{
    get { return Getter<short>(this[9]); }
    set { this[9] = value; }
}

		#endregion
	}
}
