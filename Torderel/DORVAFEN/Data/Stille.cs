using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Extenders;
using Torderel.Framework.Data;
namespace Torderel.DORVAFEN.Data
{
	#region Object Stille

	/// <summary>
	/// Object Torderel.DORVAFEN.Data.Stille represents a data table row in the database.
	/// </summary>
	[DbInfo(TableName = "Stille", Alias = "Stille")]
	[IDataObjectImplementation(typeof(IStille))]
	[GeneratedCode("SOLVERIA Cockpit","2.2")]
	public class Stille: DataObject
				, IStille
	{
		#region Constructors

		/// <summary>
		/// Constructor to allow the initialisation of the object with an initial fill row as well as with the context.
		/// </summary>
		/// <param name="row">Initial fill row</param>
		/// <param name="context">The context the data object will run in. e.g. web context</param>
		public Stille(System.Data.DataRow row, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
			: base(row, "Stille", context)
		{
		}

		/// <summary>
		/// Standard constructor of the Torderel.DORVAFEN.Data.Stille object.
		/// </summary>
		public Stille()
		{
		}

		/// <summary>
		/// Private constructor to allow the initialisation of the object with an initial fill row as well as with the context.
		/// </summary>
		/// <param name="row">Initial fill row</param>
		/// <param name="typeName">Type name created for the table in database</param>
		/// <param name="context">The context the data object will run in. e.g. web context</param>
		private Stille(System.Data.DataRow row, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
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
		public static Torderel.DORVAFEN.Data.IStille Create(System.Data.DataRow dataContainer, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new Torderel.DORVAFEN.Data.Stille(dataContainer, typeName, context);
		}
		/// <summary>
		/// Implicitly registers the object creators provided by this object
		/// </summary>
		public static void RegisterCreators()
		{
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.IStille>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Torderel.DORVAFEN.Data.Stille.Create));
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.Stille>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Torderel.DORVAFEN.Data.Stille.Create));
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
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdMandant</para>
		/// </summary>
		/// <value>
		/// Value of the column IdMandant
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(this[0]); }
			set { this[0] = value; }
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
			get { return Getter<int>(this[1]); }
			set { this[1] = value; }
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
			get { return Getter<int>(this[2]); }
			set { this[2] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: KapForderung</para>
		/// </summary>
		/// <value>
		/// Value of the column KapForderung
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> KapForderung
		{
			get { return NullableGetter<int>(this[3]); }
			set { this[3] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int16  Size: 2  Column name: ArtBeteiligung</para>
		/// </summary>
		/// <value>
		/// Value of the column ArtBeteiligung
		/// </value>
		[CreateDataTableColumn(true)]
		public short ArtBeteiligung
		{
			get { return Getter<short>(this[4]); }
			set { this[4] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: Zinsen</para>
		/// </summary>
		/// <value>
		/// Value of the column Zinsen
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> Zinsen
		{
			get { return NullableGetter<int>(this[5]); }
			set { this[5] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: Nennwert</para>
		/// </summary>
		/// <value>
		/// Value of the column Nennwert
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> Nennwert
		{
			get { return NullableGetter<int>(this[6]); }
			set { this[6] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: Einlagewert</para>
		/// </summary>
		/// <value>
		/// Value of the column Einlagewert
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> Einlagewert
		{
			get { return NullableGetter<int>(this[7]); }
			set { this[7] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: Durchschnitt</para>
		/// </summary>
		/// <value>
		/// Value of the column Durchschnitt
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> Durchschnitt
		{
			get { return NullableGetter<int>(this[8]); }
			set { this[8] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: WertJahr1</para>
		/// </summary>
		/// <value>
		/// Value of the column WertJahr1
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> WertJahr1
		{
			get { return NullableGetter<int>(this[9]); }
			set { this[9] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: WertJahr2</para>
		/// </summary>
		/// <value>
		/// Value of the column WertJahr2
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> WertJahr2
		{
			get { return NullableGetter<int>(this[10]); }
			set { this[10] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: WertJahr3</para>
		/// </summary>
		/// <value>
		/// Value of the column WertJahr3
		/// </value>
		[CreateDataTableColumn(true)]
		public System.Nullable<int> WertJahr3
		{
			get { return NullableGetter<int>(this[11]); }
			set { this[11] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: Int32  Size: 4  Column name: IdStilleBeteiligung</para>
		/// </summary>
		/// <value>
		/// Value of the column IdStilleBeteiligung
		/// </value>
		[CreateDataTableColumn(true)]
		public int IdStilleBeteiligung
		{
			get { return Getter<int>(this[12]); }
			set { this[12] = value; }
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
			get { return RefGetter<string>(this[13]); }
			set { this[13] = value; }
		}

		/// <summary>
		/// Gets or sets the column's value
		///<para>Property definition  Type: String  Size: 10  Column name: Stichtag</para>
		/// </summary>
		/// <value>
		/// Value of the column Stichtag
		/// </value>
		[CreateDataTableColumn(true)]
		public string Stichtag
		{
			get { return RefGetter<string>(this[14]); }
			set { this[14] = value; }
		}
		#endregion


	}

	#endregion

}
