#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Binds the class to the VMZuordnung table and alias and marks it as the implementation of
	/// IVMZuordnung.
	/// </summary>
	[global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VMZuordnung", Alias="VMZuordnung")]
	[global::Torderel.Framework.Data.DataObjects.IDataObjectImplementation(typeof(global::Torderel.DORVAFEN.Data.IVMZuordnung))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class VMZuordnung : global::Torderel.Framework.Data.DataObjects.DataObject, global::Torderel.DORVAFEN.Data.IVMZuordnung
	{
		//---------------------------------------------------------------------------------------
		public VMZuordnung(global::System.Data.DataRow row, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, "VMZuordnung", context)
		{
		}
		//---------------------------------------------------------------------------------------
		public VMZuordnung() : base()
		{
		}
		//---------------------------------------------------------------------------------------
		private VMZuordnung(global::System.Data.DataRow row, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : base(row, typeName, context)
		{
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.DataObjectCreator()]
		public static global::Torderel.DORVAFEN.Data.IVMZuordnung Create(global::System.Data.DataRow dataContainer, string typeName, global::Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			// The typeName given by the factory is passed on unchanged, unlike the public row
			// constructor, which always passes the literal "VMZuordnung".
			return new global::Torderel.DORVAFEN.Data.VMZuordnung(dataContainer, typeName, context);
		}
		//---------------------------------------------------------------------------------------
		public static void RegisterCreators()
		{
			// Registering under the interface lets a factory request for IVMZuordnung produce a
			// VMZuordnung; the next line covers requests for the class itself.
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.IVMZuordnung>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VMZuordnung.Create));
			global::Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<global::Torderel.DORVAFEN.Data.VMZuordnung>(new global::Torderel.Framework.Data.DataObjects.SingleCreator<global::Torderel.Framework.Data.DataObjects.IDataObject>(global::Torderel.DORVAFEN.Data.VMZuordnung.Create));
		}
		//---------------------------------------------------------------------------------------
		private static global::System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if(o == null || o == global::System.DBNull.Value)
			{
				// For IdAnkerPerson this means a missing cell reads as an empty int? rather than
				// 0, so 0 and absent stay distinguishable.
				return new global::System.Nullable<T>();
			}
			// Unboxing needs the exact stored type: Betragszuordnung reads a long, so a cell
			// holding a boxed Int32 throws InvalidCastException instead of widening.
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
				// Reading IdPlanfall, BeguenstNenner or any other non-nullable property on a row
				// whose cell holds DBNull throws here instead of returning 0.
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
				// Ordinals are fixed: IdMandant is 0, IdPlanfall 1 and so on through
				// Betragszuordnung at 12, so inserting a property or reordering table columns
				// would read the wrong cell.
				return Getter<int>(this[0]);
			}
			set
			{
				this[0] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdPlanfall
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
		public int IdVermoegen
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
		public global::System.Nullable<int> IdAnkerPerson
		{
			get
			{
				return NullableGetter<int>(this[4]);
			}
			set
			{
				this[4] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short ArtGgst
		{
			get
			{
				// ArtGgst is a short, so cell 5 must hold a boxed Int16; a boxed Int32 there makes
				// this getter throw InvalidCastException.
				return Getter<short>(this[5]);
			}
			set
			{
				this[5] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGegenstand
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
		public int IdZuordnung
		{
			get
			{
				return Getter<int>(this[7]);
			}
			set
			{
				this[7] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short ArtZuordnung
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
		public int IdBeguenstigter
		{
			get
			{
				return Getter<int>(this[9]);
			}
			set
			{
				this[9] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int BeguenstZaehler
		{
			get
			{
				// BeguenstZaehler and BeguenstNenner are separate int cells, 10 and 11; this class
				// stores whatever is assigned to each and checks neither their values nor their
				// relation.
				return Getter<int>(this[10]);
			}
			set
			{
				this[10] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int BeguenstNenner
		{
			get
			{
				return Getter<int>(this[11]);
			}
			set
			{
				this[11] = value;
			}
		}
		//---------------------------------------------------------------------------------------
		[global::Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public global::System.Nullable<long> Betragszuordnung
		{
			get
			{
				// Betragszuordnung is the only long column; an int assigned through the setter is
				// still stored as Int64, because it is converted to long before boxing.
				return NullableGetter<long>(this[12]);
			}
			set
			{
				// A null value reaches the indexer as a null reference; NullableGetter reads
				// either null or DBNull back as an empty long?.
				this[12] = value;
			}
		}
	}
}
#pragma warning restore 1591
