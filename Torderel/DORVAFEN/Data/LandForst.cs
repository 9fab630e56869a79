/*
 * Wraps one row of the LandForst table as a typed object. The data layer gets instances through
 * Create once RegisterCreators has placed that method in DataObjectFactory. Each column property
 * then reads or writes a fixed position, 0 to 37, in the base DataObject's indexer. Every getter
 * passes the raw value through one of three private helpers, chosen by whether the column may be
 * empty: Getter throws, NullableGetter returns an empty nullable, and RefGetter returns default.
 * The helpers share no state; the position numbers are the only link between properties and
 * columns.
 */
namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;

	/// <summary>LandForst objects contain rows in the database table 'LandForst'.</summary>
	[DbInfo(TableName="LandForst",Alias="LandForst")]
    [IDataObjectImplementation(typeof(ILandForst))]
	[global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class LandForst : DataObject, ILandForst
	{
		
/// <summary>
/// Passes typeName on to the private constructor, so an object made by the factory carries whatever
/// type name the caller supplies. The public row constructor, by contrast, always uses "LandForst".
/// </summary>
[DataObjectCreator]
public static ILandForst Create(global::System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
{
    return new LandForst(dataContainer, typeName, context);
}
/// <summary>
/// Registers the same Create delegate under both ILandForst and LandForst, so a factory lookup
/// keyed by either the interface or the concrete class reaches this method.
/// </summary>
public static void RegisterCreators()
{
    DataObjectFactory.RegisterCreator< ILandForst >(new SingleCreator<IDataObject>(Create));
    DataObjectFactory.RegisterCreator< LandForst >(new SingleCreator<IDataObject>(Create));
}


		/// <summary>
		/// Returns null for both a null reference and DBNull.Value. Anything else is unboxed with
		/// (T)o, which needs the boxed value to be exactly T, so a boxed int in a column read as
		/// short? throws InvalidCastException rather than converting.
		/// </summary>
		private static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value)
                return null;

            return (T)o;
        }

        /// <summary>
        /// Used here only for string columns, where an empty cell comes back as null; for a value
        /// type T the same path would yield 0 instead of signalling emptiness.
        /// </summary>
        private static T RefGetter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                return default(T);

            return (T)o;
        }

        /// <summary>
        /// Backs the columns exposed as non-nullable value types: an empty cell throws
        /// ArgumentNullException instead of being read as 0, so a row with DBNull in IdMandant
        /// fails on the first read of that property.
        /// </summary>
        private static T Getter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
                throw new ArgumentNullException(nameof(o), @"Null value has been passed for the column which is not nullable");
            
            return (T)o;
        }

		#region Constructors
		

		/// <summary>Initializes a <see cref="LandForst" />.</summary>
		/// <param name="row">The <see cref="System.Data.DataRow"/> with the object's data.</param>
		/// <param name="context">The <see cref="Torderel.Framework.Data.DataObjects.DataObjectsContext"/> that the object was loaded with.</param>
		public LandForst(global::System.Data.DataRow row, IDataObjectsContext context) :
			base(row, "LandForst", context)
		{
		}

		/// <summary>Initializes a <see cref="LandForst" />.</summary>
		public LandForst() :
			base()
		{
		}

		/// <summary>
		/// Reached only through Create, which supplies the type name instead of the fixed one.
		/// </summary>
		private LandForst(global::System.Data.DataRow row, string typeName, IDataObjectsContext context) :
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
/// Each property's index must match the column's position in the row; the numbers run 0 to 37 in
/// declaration order. If a column moves in the table without renumbering here, every later property
/// reads its neighbour's value or fails the unboxing cast.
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
/// <summary>
/// Flag-like columns are typed short, not bool, so the stored value must be a boxed short for the
/// getter's cast to succeed.
/// </summary>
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
/// From here on, the short?, decimal? and int? columns may be empty; setting null hands a plain
/// null to the indexer, and the getter reads either null or DBNull back as null.
/// </summary>
[CreateDataTableColumn(true)]
public short? IsAusland
{
    get { return NullableGetter<short>(this[10]); }
    set { this[10] = value; }
}
[CreateDataTableColumn(true)]
public short? IsDbaBefreit
{
    get { return NullableGetter<short>(this[11]); }
    set { this[11] = value; }
}
[CreateDataTableColumn(true)]
public decimal? WohnWert
{
    get { return NullableGetter<decimal>(this[12]); }
    set { this[12] = value; }
}
[CreateDataTableColumn(true)]
public decimal? NichtLuFTeile
{
    get { return NullableGetter<decimal>(this[13]); }
    set { this[13] = value; }
}
[CreateDataTableColumn(true)]
public string Strasse
{
    get { return RefGetter<string>(this[14]); }
    set { this[14] = value; }
}
[CreateDataTableColumn(true)]
public string Plz
{
    get { return RefGetter<string>(this[15]); }
    set { this[15] = value; }
}
[CreateDataTableColumn(true)]
public string Ort
{
    get { return RefGetter<string>(this[16]); }
    set { this[16] = value; }
}
[CreateDataTableColumn(true)]
public string GrundBuch
{
    get { return RefGetter<string>(this[17]); }
    set { this[17] = value; }
}
/// <summary>
/// AnteilZaehler and AnteilNenner are read independently, so either can be null while the other
/// holds a value, and nothing here checks them against each other.
/// </summary>
[CreateDataTableColumn(true)]
public int? AnteilZaehler
{
    get { return NullableGetter<int>(this[18]); }
    set { this[18] = value; }
}
[CreateDataTableColumn(true)]
public int? AnteilNenner
{
    get { return NullableGetter<int>(this[19]); }
    set { this[19] = value; }
}
[CreateDataTableColumn(true)]
public string Finanzamt
{
    get { return RefGetter<string>(this[20]); }
    set { this[20] = value; }
}
[CreateDataTableColumn(true)]
public string SteuerNr
{
    get { return RefGetter<string>(this[21]); }
    set { this[21] = value; }
}
/// <summary>
/// Non-nullable again, so unlike the neighbouring nullable columns an empty cell here throws on
/// read.
/// </summary>
[CreateDataTableColumn(true)]
public short IsVerwaltVermGr50Proz
{
    get { return Getter<short>(this[22]); }
    set { this[22] = value; }
}
[CreateDataTableColumn(true)]
public decimal? JungesVerwaltVerm
{
    get { return NullableGetter<decimal>(this[23]); }
    set { this[23] = value; }
}
[CreateDataTableColumn(true)]
public short IsEngeVerbindung
{
    get { return Getter<short>(this[24]); }
    set { this[24] = value; }
}
[CreateDataTableColumn(true)]
public short? IsBeguenstNach13a
{
    get { return NullableGetter<short>(this[25]); }
    set { this[25] = value; }
}
[CreateDataTableColumn(true)]
public short GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
{
    get { return Getter<short>(this[26]); }
    set { this[26] = value; }
}
[CreateDataTableColumn(true)]
public decimal? VorwegabschlagAufDasBegVerm30Proz
{
    get { return NullableGetter<decimal>(this[27]); }
    set { this[27] = value; }
}
[CreateDataTableColumn(true)]
public short IsHandeingabe
{
    get { return Getter<short>(this[28]); }
    set { this[28] = value; }
}
[CreateDataTableColumn(true)]
public int? IdBegUnternehmensvermoegen
{
    get { return NullableGetter<int>(this[29]); }
    set { this[29] = value; }
}
[CreateDataTableColumn(true)]
public decimal? BerBegUnternehmensvermoegen
{
    get { return NullableGetter<decimal>(this[30]); }
    set { this[30] = value; }
}
[CreateDataTableColumn(true)]
public decimal? HandBegUnternehmensvermoegen
{
    get { return NullableGetter<decimal>(this[31]); }
    set { this[31] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Ber20ProzGrenze
{
    get { return NullableGetter<decimal>(this[32]); }
    set { this[32] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Hand20ProzGrenze
{
    get { return NullableGetter<decimal>(this[33]); }
    set { this[33] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Ber90ProzGrenze
{
    get { return NullableGetter<decimal>(this[34]); }
    set { this[34] = value; }
}
[CreateDataTableColumn(true)]
public decimal? Hand90ProzGrenze
{
    get { return NullableGetter<decimal>(this[35]); }
    set { this[35] = value; }
}
[CreateDataTableColumn(true)]
public short? ArtGesellschaftsForm
{
    get { return NullableGetter<short>(this[36]); }
    set { this[36] = value; }
}
[CreateDataTableColumn(true)]
public decimal? DavonImGesamthandsvermoegen
{
    get { return NullableGetter<decimal>(this[37]); }
    set { this[37] = value; }
}

		#endregion
	}
}
