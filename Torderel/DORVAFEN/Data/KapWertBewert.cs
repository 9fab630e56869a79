/*
 * Wraps one KapWertBewert row as a typed object, using the same creator, registration and helper
 * scheme as the other data objects. Create is registered in DataObjectFactory under both
 * IKapWertBewert and KapWertBewert. Each property reads or writes a fixed position, 0 to 22, in
 * the base indexer through Getter, NullableGetter or RefGetter. The column layout differs from the
 * asset tables: IdVermoegen sits at position 0 and there is no IdRecSet.
 */
namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;

	/// <summary>KapWertBewert objects contain rows in the database table 'KapWertBewert'.</summary>
	[DbInfo(TableName="KapWertBewert",Alias="KapWertBewert")]
    [IDataObjectImplementation(typeof(IKapWertBewert))]
	[global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class KapWertBewert : DataObject, IKapWertBewert
	{
		
/// <summary>
/// Forwards the caller's type name unchanged to the private constructor.
/// </summary>
[DataObjectCreator]
public static IKapWertBewert Create(global::System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
{
    return new KapWertBewert(dataContainer, typeName, context);
}
/// <summary>
/// Both keys point at the same Create delegate, so lookups by interface or by class produce the
/// same kind of object.
/// </summary>
public static void RegisterCreators()
{
    DataObjectFactory.RegisterCreator< IKapWertBewert >(new SingleCreator<IDataObject>(Create));
    DataObjectFactory.RegisterCreator< KapWertBewert >(new SingleCreator<IDataObject>(Create));
}


		/// <summary>
		/// Empty cells become null. Non-empty values must be boxed exactly as T, since (T)o unboxes
		/// without conversion, so a boxed double in a decimal? column throws InvalidCastException.
		/// </summary>
		private static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value)
                return null;

            return (T)o;
        }

        /// <summary>
        /// Only string columns use this, so an empty Bezeich, Stichtag or DatAenderung reads as
        /// null.
        /// </summary>
        private static T RefGetter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                return default(T);

            return (T)o;
        }

        /// <summary>
        /// Throws for any empty cell, so reading Jahreswert, IdPerson1 or IdPerson2 on a row where
        /// that column is DBNull raises ArgumentNullException instead of returning 0.
        /// </summary>
        private static T Getter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                throw new ArgumentNullException(nameof(o), @"Null value has been passed for the column which is not nullable");
            
            return (T)o;
        }

		#region Constructors
		

		/// <summary>Initializes a <see cref="KapWertBewert" />.</summary>
		/// <param name="row">The <see cref="System.Data.DataRow"/> with the object's data.</param>
		/// <param name="context">The <see cref="Torderel.Framework.Data.DataObjects.DataObjectsContext"/> that the object was loaded with.</param>
		public KapWertBewert(global::System.Data.DataRow row, IDataObjectsContext context) :
			base(row, "KapWertBewert", context)
		{
		}

		/// <summary>Initializes a <see cref="KapWertBewert" />.</summary>
		public KapWertBewert() :
			base()
		{
		}

		private KapWertBewert(global::System.Data.DataRow row, string typeName, IDataObjectsContext context) :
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
/// Indexes follow column order; if a column's position changes, the matching property's number must
/// change too, or reads will hit the wrong column.
/// </summary>
[CreateDataTableColumn(true)]
public int IdVermoegen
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
public int IdBewert
{
    get { return Getter<int>(this[2]); }
    set { this[2] = value; }
}
[CreateDataTableColumn(true)]
public string Bezeich
{
    get { return RefGetter<string>(this[3]); }
    set { this[3] = value; }
}
[CreateDataTableColumn(true)]
public short ArtKapitalisierung
{
    get { return Getter<short>(this[4]); }
    set { this[4] = value; }
}
/// <summary>
/// Jahreswert must always be present, while VervielFaelt below may be empty, so code combining the
/// two has to handle a null VervielFaelt.
/// </summary>
[CreateDataTableColumn(true)]
public decimal Jahreswert
{
    get { return Getter<decimal>(this[5]); }
    set { this[5] = value; }
}
[CreateDataTableColumn(true)]
public decimal? VervielFaelt
{
    get { return NullableGetter<decimal>(this[6]); }
    set { this[6] = value; }
}
[CreateDataTableColumn(true)]
public short IsEinePerson
{
    get { return Getter<short>(this[7]); }
    set { this[7] = value; }
}
[CreateDataTableColumn(true)]
public decimal? AnteilProz
{
    get { return NullableGetter<decimal>(this[8]); }
    set { this[8] = value; }
}
[CreateDataTableColumn(true)]
public decimal? AnteilPers
{
    get { return NullableGetter<decimal>(this[9]); }
    set { this[9] = value; }
}
/// <summary>
/// The six columns from Jahre to LaufzeitMonate are separate short? values, each of which may be
/// null on its own; nothing here combines them.
/// </summary>
[CreateDataTableColumn(true)]
public short? Jahre
{
    get { return NullableGetter<short>(this[10]); }
    set { this[10] = value; }
}
[CreateDataTableColumn(true)]
public short? Monate
{
    get { return NullableGetter<short>(this[11]); }
    set { this[11] = value; }
}
[CreateDataTableColumn(true)]
public short? AufschubJahre
{
    get { return NullableGetter<short>(this[12]); }
    set { this[12] = value; }
}
[CreateDataTableColumn(true)]
public short? AufschubMonate
{
    get { return NullableGetter<short>(this[13]); }
    set { this[13] = value; }
}
[CreateDataTableColumn(true)]
public short? LaufzeitJahre
{
    get { return NullableGetter<short>(this[14]); }
    set { this[14] = value; }
}
[CreateDataTableColumn(true)]
public short? LaufzeitMonate
{
    get { return NullableGetter<short>(this[15]); }
    set { this[15] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Rente
{
    get { return NullableGetter<decimal>(this[16]); }
    set { this[16] = value; }
}
[CreateDataTableColumn(true)]
public string Stichtag
{
    get { return RefGetter<string>(this[17]); }
    set { this[17] = value; }
}
/// <summary>
/// Both person ids are non-nullable, so every row needs a stored value in IdPerson1 and IdPerson2
/// for these getters not to throw.
/// </summary>
[CreateDataTableColumn(true)]
public int IdPerson1
{
    get { return Getter<int>(this[18]); }
    set { this[18] = value; }
}
[CreateDataTableColumn(true)]
public int IdPerson2
{
    get { return Getter<int>(this[19]); }
    set { this[19] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Steuerwert
{
    get { return NullableGetter<decimal>(this[20]); }
    set { this[20] = value; }
}
[CreateDataTableColumn(true)]
public string DatAenderung
{
    get { return RefGetter<string>(this[21]); }
    set { this[21] = value; }
}
[CreateDataTableColumn(true)]
public short? IsBegrJahreswert
{
    get { return NullableGetter<short>(this[22]); }
    set { this[22] = value; }
}

		#endregion
	}
}
