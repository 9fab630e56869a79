#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Binds the class to the Vorerwerbe table and alias and marks it as the implementation of
	/// IVorerwerbe.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Vorerwerbe", Alias="Vorerwerbe")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(global::Torderel.DORVAFEN.Data.IVorerwerbe))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class Vorerwerbe : global::Torderel.Framework.Data.DataObjects.DataObject, global::Torderel.DORVAFEN.Data.IVorerwerbe
	{
		//---------------------------------------------------------------------------------------
		public Vorerwerbe(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, "Vorerwerbe", context)
		{
		}
		//---------------------------------------------------------------------------------------
		public Vorerwerbe() : base()
		{
		}
		//---------------------------------------------------------------------------------------
		private Vorerwerbe(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, typeName, context)
		{
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator()]
		public static global::Torderel.DORVAFEN.Data.IVorerwerbe Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			// Forwards the factory's typeName, whereas the public row constructor always passes
			// the literal "Vorerwerbe".
			return new global::Torderel.DORVAFEN.Data.Vorerwerbe(dataContainer, typeName, context);
		}
		//---------------------------------------------------------------------------------------
		public static void RegisterCreators()
		{
			// Registering under both the interface and the class lets either key resolve to this
			// Create.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.IVorerwerbe>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.Vorerwerbe.Create));
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.Vorerwerbe>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.Vorerwerbe.Create));
		}
		//---------------------------------------------------------------------------------------
		private static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// EntrichteteSteuer, StwVorerwerb, Verbrauch131a, Verbrauch131b and
				// BegVermNach13a13b return an empty decimal? for a missing cell, so absent and 0
				// stay distinguishable; IdSchenker does the same as int?.
				return new global::System.Nullable<T>();
			}
			// The boxed value must be exactly T: a boxed double in cell 13 makes EntrichteteSteuer
			// throw InvalidCastException rather than convert to decimal.
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T RefGetter<T>(object o) where T : class
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// Bezeich, DatAenderung, DatumSchenkung and Gegenstand return null for a missing
				// cell, so callers must check before using them.
				return null;
			}
			return (T)o;
		}
		//---------------------------------------------------------------------------------------
		private static T Getter<T>(object o)
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// IdAusVorgang sits among nullable columns yet reads through this helper, so a
				// DBNull in cell 15 throws here even though its neighbours at 14 and 16 read as
				// empty.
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
				// Ordinals follow declaration order, from IdRecSet at 0 to BegVermNach13a13b at
				// 20; reordering table columns would read the wrong cells.
				return Getter<int>(this[0]);
			}
			set
			{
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
				// StWert and VKWert are non-nullable here, while StwVorerwerb at 14 is nullable; a
				// DBNull in cell 6 throws rather than reading 0.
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
				return RefGetter<string>(this[9]);
			}
			set
			{
				this[9] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<int> IdSchenker
		{
			get
			{
				// IdSchenker is an int?, so a missing cell reads as empty rather than as 0.
				return NullableGetter<int>(this[10]);
			}
			set
			{
				this[10] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string DatumSchenkung
		{
			get
			{
				// DatumSchenkung is plain text; the stored string comes back unchanged, with no
				// parsing or format check.
				return RefGetter<string>(this[11]);
			}
			set
			{
				this[11] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short IsVorempfang
		{
			get
			{
				// IsVorempfang is a short, not a bool, so cell 12 must hold a boxed Int16.
				return Getter<short>(this[12]);
			}
			set
			{
				this[12] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> EntrichteteSteuer
		{
			get
			{
				return NullableGetter<decimal>(this[13]);
			}
			set
			{
				// Assigning null boxes to a null reference that the indexer receives;
				// NullableGetter treats null and DBNull alike as empty.
				this[13] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> StwVorerwerb
		{
			get
			{
				return NullableGetter<decimal>(this[14]);
			}
			set
			{
				this[14] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdAusVorgang
		{
			get
			{
				return Getter<int>(this[15]);
			}
			set
			{
				this[15] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> Verbrauch131a
		{
			get
			{
				// Verbrauch131a and Verbrauch131b are separate nullable decimal cells, 16 and 17;
				// this class stores each as assigned, with no relation between them.
				return NullableGetter<decimal>(this[16]);
			}
			set
			{
				this[16] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> Verbrauch131b
		{
			get
			{
				return NullableGetter<decimal>(this[17]);
			}
			set
			{
				this[17] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public string Gegenstand
		{
			get
			{
				// Gegenstand is a string at 18, separate from the int IdGgst at 4; the two are
				// read and written independently.
				return RefGetter<string>(this[18]);
			}
			set
			{
				this[18] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short ArtBeziehung
		{
			get
			{
				// ArtBeziehung is non-nullable, so unlike the nullable decimals around it, a
				// DBNull in cell 19 makes this throw.
				return Getter<short>(this[19]);
			}
			set
			{
				this[19] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<decimal> BegVermNach13a13b
		{
			get
			{
				return NullableGetter<decimal>(this[20]);
			}
			set
			{
				// A decimal assigned here is boxed as Decimal, the exact type
				// NullableGetter<decimal> unboxes.
				this[20] = value;
			}
		}
	}
}
#pragma warning restore 1591
