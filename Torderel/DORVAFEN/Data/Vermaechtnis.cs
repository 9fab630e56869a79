using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Extenders;
using Torderel.Framework.Data;
namespace Torderel.DORVAFEN.Data
{
	#region Object Vermaechtnis

	/// <summary>
	/// Object Torderel.DORVAFEN.Data.Vermaechtnis represents a data table row in the database.
	/// </summary>
	[DbInfo(TableName = "Vermaechtnis", Alias = "Vermaechtnis")]
	[IDataObjectImplementation(typeof(IVermaechtnis))]
	[GeneratedCode("SOLVERIA Cockpit","2.2")]
	public class Vermaechtnis: DataObject
				, IVermaechtnis
	{
		#region Constructors

		/// <summary>
		/// Constructor to allow the initialisation of the object with an initial fill row as well as with the context.
		/// </summary>
		/// <param name="row">Initial fill row</param>
		/// <param name="context">The context the data object will run in. e.g. web context</param>
		public Vermaechtnis(System.Data.DataRow row, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
			: base(row, "Vermaechtnis", context)
		{
		}

		/// <summary>
		/// Standard constructor of the Torderel.DORVAFEN.Data.Vermaechtnis object.
		/// </summary>
		public Vermaechtnis()
		{
		}

		/// <summary>
		/// Private constructor to allow the initialisation of the object with an initial fill row as well as with the context.
		/// </summary>
		/// <param name="row">Initial fill row</param>
		/// <param name="typeName">Type name created for the table in database</param>
		/// <param name="context">The context the data object will run in. e.g. web context</param>
		private Vermaechtnis(System.Data.DataRow row, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
			: base(row, typeName, context)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Factory method with both initial fill row and context as parameter
		/// </summary>
		/// <param name="dataContainer">Initial fill row</param>
		/// <param name="typeName">Type name created for the table in the database</param>
		/// <param name="context">The context the data object will run in. e.g. web context</param>
		[DataObjectCreator]
		public static Torderel.DORVAFEN.Data.IVermaechtnis Create(System.Data.DataRow dataContainer, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new Torderel.DORVAFEN.Data.Vermaechtnis(dataContainer, typeName, context);
		}
		/// <summary>
		/// Implicitly registers the object creators provided by this object
		/// </summary>
		public static void RegisterCreators()
		{
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.IVermaechtnis>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Torderel.DORVAFEN.Data.Vermaechtnis.Create));
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.Vermaechtnis>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Torderel.DORVAFEN.Data.Vermaechtnis.Create));
		}

		#endregion

		#region Property serializing helper accessors
		private static System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == System.DBNull.Value) return null;
			else return (T) o;
		}

		private static T RefGetter<T>(object o)
		{
			if (o == null || o == System.DBNull.Value) return default(T);
			else return (T) o;
		}
		private static T Getter<T>(object o)
		{
			if (o == null || o == System.DBNull.Value) throw new System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T) o;
		}
		#endregion

		#region Table column property serializing
		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdRecSet</para>
		/// </summary>
		/// <value>
		/// Value of the column IdRecSet
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdRecSet
		{
			get { return Getter<int>(this[0]); }
			set { this[0] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdMandant</para>
		/// </summary>
		/// <value>
		/// Value of the column IdMandant
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(this[1]); }
			set { this[1] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdVermoegen</para>
		/// </summary>
		/// <value>
		/// Value of the column IdVermoegen
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get { return Getter<int>(this[2]); }
			set { this[2] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int16  Size: 2  Column name: IsPauschalwert</para>
		/// </summary>
		/// <value>
		/// Value of the column IsPauschalwert
		/// </value>
		[CreateDataTableColumn(true)]
		public short IsPauschalwert
		{
			get { return Getter<short>(this[3]); }
			set { this[3] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdGgst</para>
		/// </summary>
		/// <value>
		/// Value of the column IdGgst
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdGgst
		{
			get { return Getter<int>(this[4]); }
			set { this[4] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: String  Size: 255  Column name: Bezeich</para>
		/// </summary>
		/// <value>
		/// Value of the column Bezeich
		/// </value>
		[CreateDataTableColumn(true)]
		public string Bezeich
		{
			get { return RefGetter<string>(this[5]); }
			set { this[5] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Decimal  Size: 16  Column name: StWert</para>
		/// </summary>
		/// <value>
		/// Value of the column StWert
		/// </value>
		[CreateDataTableColumn(true)]
		public decimal StWert
		{
			get { return Getter<decimal>(this[6]); }
			set { this[6] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Decimal  Size: 16  Column name: VKWert</para>
		/// </summary>
		/// <value>
		/// Value of the column VKWert
		/// </value>
		[CreateDataTableColumn(true)]
		public decimal VKWert
		{
			get { return Getter<decimal>(this[7]); }
			set { this[7] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int16  Size: 2  Column name: Waehrung</para>
		/// </summary>
		/// <value>
		/// Value of the column Waehrung
		/// </value>
		[CreateDataTableColumn(true)]
		public short Waehrung
		{
			get { return Getter<short>(this[8]); }
			set { this[8] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: String  Size: 100  Column name: DatAenderung</para>
		/// </summary>
		/// <value>
		/// Value of the column DatAenderung
		/// </value>
		[CreateDataTableColumn(true)]
		public string DatAenderung
		{
			get { return RefGetter<string>(this[9]); }
			set { this[9] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Decimal  Size: 16  Column name: Jahreswert</para>
		/// </summary>
		/// <value>
		/// Value of the column Jahreswert
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<decimal> Jahreswert
		{
			get { return NullableGetter<decimal>(this[10]); }
			set { this[10] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdBelasteter</para>
		/// </summary>
		/// <value>
		/// Value of the column IdBelasteter
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> IdBelasteter
		{
			get { return NullableGetter<int>(this[11]); }
			set { this[11] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdBerecht</para>
		/// </summary>
		/// <value>
		/// Value of the column IdBerecht
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> IdBerecht
		{
			get { return NullableGetter<int>(this[12]); }
			set { this[12] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdBewert</para>
		/// </summary>
		/// <value>
		/// Value of the column IdBewert
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdBewert
		{
			get { return Getter<int>(this[13]); }
			set { this[13] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Decimal  Size: 16  Column name: Vervielfaeltiger</para>
		/// </summary>
		/// <value>
		/// Value of the column Vervielfaeltiger
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<decimal> Vervielfaeltiger
		{
			get { return NullableGetter<decimal>(this[14]); }
			set { this[14] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int16  Size: 2  Column name: IsStundungP25</para>
		/// </summary>
		/// <value>
		/// Value of the column IsStundungP25
		/// </value>
		[CreateDataTableColumn(true)]
		public short IsStundungP25
		{
			get { return Getter<short>(this[15]); }
			set { this[15] = value; }
		}
		#endregion


	}

	#endregion

}
