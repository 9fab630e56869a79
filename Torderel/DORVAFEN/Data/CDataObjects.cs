using Torderel.Framework.Data.DataObjects;
using System.CodeDom.Compiler;
using System.Data;
using System;

namespace Torderel.DORVAFEN.Data
{
	#region DataObject Implementation: ErbBesAufwend
	[DbInfo(TableName = "ErbBesAufwend", Alias = "ErbBesAufwend")]
	[IDataObjectImplementation(typeof(IErbBesAufwend))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class ErbBesAufwend : DataObject, IErbBesAufwend
	{
		/// <summary>
		/// Initializes a IErbBesAufwend instance as a copy of a DataRow.
		/// </summary>
		public ErbBesAufwend(DataRow row, IDataObjectsContext context) : base(row, "ErbBesAufwend", context) { }
						
		/// <summary>
		/// Initializes a empty IErbBesAufwend instance to add for an DatagraphElementContainer.
		/// </summary>
		public ErbBesAufwend() : base() {}
		
		/// <summary>
		/// Initializes a IErbBesAufwend instance as a copy of a DataRow.
		/// </summary>
		private ErbBesAufwend(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IErbBesAufwend"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IErbBesAufwend> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IErbBesAufwend Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new ErbBesAufwend(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IErbBesAufwend>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<ErbBesAufwend>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdRecSet
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdRecSet
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region IdMandant
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region IdVermoegen
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get { return Getter<int>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#region IsPauschalwert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short IsPauschalwert
		{
			get { return Getter<short>(base[3]); }
			set { base[3] = (object)value; }
		}

		#endregion
		#region IdGgst
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGgst
		{
			get { return Getter<int>(base[4]); }
			set { base[4] = (object)value; }
		}

		#endregion
		#region Bezeich
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String Bezeich
		{
			get { return RefGetter<String>(base[5]); }
			set { base[5] = (object)value; }
		}

		#endregion
		#region VKWert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal VKWert
		{
			get { return Getter<decimal>(base[6]); }
			set { base[6] = (object)value; }
		}

		#endregion
		#region StWert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal StWert
		{
			get { return Getter<decimal>(base[7]); }
			set { base[7] = (object)value; }
		}

		#endregion
		#region Waehrung
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Waehrung
		{
			get { return Getter<short>(base[8]); }
			set { base[8] = (object)value; }
		}

		#endregion
		#region DatAenderung
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String DatAenderung
		{
			get { return RefGetter<String>(base[9]); }
			set { base[9] = (object)value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region DataObject Implementation: EinstellungenGlobal
	[DbInfo(TableName = "EinstellungenGlobal", Alias = "EinstellungenGlobal")]
	[IDataObjectImplementation(typeof(IEinstellungenGlobal))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class EinstellungenGlobal : DataObject, IEinstellungenGlobal
	{
		/// <summary>
		/// Initializes a IEinstellungenGlobal instance as a copy of a DataRow.
		/// </summary>
		public EinstellungenGlobal(DataRow row, IDataObjectsContext context) : base(row, "EinstellungenGlobal", context) { }
						
		/// <summary>
		/// Initializes a empty IEinstellungenGlobal instance to add for an DatagraphElementContainer.
		/// </summary>
		public EinstellungenGlobal() : base() {}
		
		/// <summary>
		/// Initializes a IEinstellungenGlobal instance as a copy of a DataRow.
		/// </summary>
		private EinstellungenGlobal(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IEinstellungenGlobal"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IEinstellungenGlobal> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IEinstellungenGlobal Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new EinstellungenGlobal(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IEinstellungenGlobal>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<EinstellungenGlobal>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdEinstellungenGlobal
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdEinstellungenGlobal
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region Art
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String Art
		{
			get { return RefGetter<String>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region Wert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String Wert
		{
			get { return RefGetter<String>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region DataObject Implementation: Einstellungen
	[DbInfo(TableName = "Einstellungen", Alias = "Einstellungen")]
	[IDataObjectImplementation(typeof(IEinstellungen))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class Einstellungen : DataObject, IEinstellungen
	{
		/// <summary>
		/// Initializes a IEinstellungen instance as a copy of a DataRow.
		/// </summary>
		public Einstellungen(DataRow row, IDataObjectsContext context) : base(row, "Einstellungen", context) { }
						
		/// <summary>
		/// Initializes a empty IEinstellungen instance to add for an DatagraphElementContainer.
		/// </summary>
		public Einstellungen() : base() {}
		
		/// <summary>
		/// Initializes a IEinstellungen instance as a copy of a DataRow.
		/// </summary>
		private Einstellungen(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IEinstellungen"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IEinstellungen> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IEinstellungen Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new Einstellungen(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IEinstellungen>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Einstellungen>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdEinstellungen
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdEinstellungen
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region UserGUId
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String UserGUId
		{
			get { return RefGetter<String>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region EinstellungenXml
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String EinstellungenXml
		{
			get { return RefGetter<String>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#region EinstellungenString
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String EinstellungenString
		{
			get { return RefGetter<String>(base[3]); }
			set { base[3] = (object)value; }
		}

		#endregion
		#region EinstellungenVersion
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String EinstellungenVersion
		{
			get { return RefGetter<String>(base[4]); }
			set { base[4] = (object)value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region DataObject Implementation: Ehen
	[DbInfo(TableName = "Ehen", Alias = "Ehen")]
	[IDataObjectImplementation(typeof(IEhen))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class Ehen : DataObject, IEhen
	{
		/// <summary>
		/// Initializes a IEhen instance as a copy of a DataRow.
		/// </summary>
		public Ehen(DataRow row, IDataObjectsContext context) : base(row, "Ehen", context) { }
						
		/// <summary>
		/// Initializes a empty IEhen instance to add for an DatagraphElementContainer.
		/// </summary>
		public Ehen() : base() {}
		
		/// <summary>
		/// Initializes a IEhen instance as a copy of a DataRow.
		/// </summary>
		private Ehen(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IEhen"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IEhen> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IEhen Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new Ehen(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IEhen>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Ehen>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdMandant
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region IdPlanFall
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdPlanFall
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region IdEhe
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdEhe
		{
			get { return Getter<int>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#region IdZugewinnEF
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public long IdZugewinnEF
		{
			get { return Getter<long>(base[3]); }
			set { base[3] = (object)value; }
		}

		#endregion
		#region IdGatte1
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGatte1
		{
			get { return Getter<int>(base[4]); }
			set { base[4] = (object)value; }
		}

		#endregion
		#region IdGatte2
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGatte2
		{
			get { return Getter<int>(base[5]); }
			set { base[5] = (object)value; }
		}

		#endregion
		#region Familienstand
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int Familienstand
		{
			get { return Getter<int>(base[6]); }
			set { base[6] = (object)value; }
		}

		#endregion
		#region Gueterstand
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int Gueterstand
		{
			get { return Getter<int>(base[7]); }
			set { base[7] = (object)value; }
		}

		#endregion
		#region GueltigAB
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public DateTime GueltigAB
		{
			get { return Getter<System.DateTime>(base[8]); }
			set { base[8] = (object)value; }
		}

		#endregion
		#region GueltigBis
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public DateTime? GueltigBis
		{
			get { return NullableGetter<System.DateTime>(base[9]); }
			set { base[9] = (object)value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region DataObject Implementation: EdelMtSt
	[DbInfo(TableName = "EdelMtSt", Alias = "EdelMtSt")]
	[IDataObjectImplementation(typeof(IEdelMtSt))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class EdelMtSt : DataObject, IEdelMtSt
	{
		/// <summary>
		/// Initializes a IEdelMtSt instance as a copy of a DataRow.
		/// </summary>
		public EdelMtSt(DataRow row, IDataObjectsContext context) : base(row, "EdelMtSt", context) { }
						
		/// <summary>
		/// Initializes a empty IEdelMtSt instance to add for an DatagraphElementContainer.
		/// </summary>
		public EdelMtSt() : base() {}
		
		/// <summary>
		/// Initializes a IEdelMtSt instance as a copy of a DataRow.
		/// </summary>
		private EdelMtSt(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IEdelMtSt"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IEdelMtSt> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IEdelMtSt Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new EdelMtSt(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IEdelMtSt>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<EdelMtSt>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdRecSet
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdRecSet
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region IdMandant
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region IdVermoegen
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get { return Getter<int>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#region IsPauschalwert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short IsPauschalwert
		{
			get { return Getter<short>(base[3]); }
			set { base[3] = (object)value; }
		}

		#endregion
		#region IdGgst
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdGgst
		{
			get { return Getter<int>(base[4]); }
			set { base[4] = (object)value; }
		}

		#endregion
		#region Bezeich
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String Bezeich
		{
			get { return RefGetter<String>(base[5]); }
			set { base[5] = (object)value; }
		}

		#endregion
		#region StWert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal StWert
		{
			get { return Getter<decimal>(base[6]); }
			set { base[6] = (object)value; }
		}

		#endregion
		#region VKWert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal VKWert
		{
			get { return Getter<decimal>(base[7]); }
			set { base[7] = (object)value; }
		}

		#endregion
		#region Waehrung
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short Waehrung
		{
			get { return Getter<short>(base[8]); }
			set { base[8] = (object)value; }
		}

		#endregion
		#region DatAenderung
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String DatAenderung
		{
			get { return RefGetter<String>(base[9]); }
			set { base[9] = (object)value; }
		}

		#endregion
		#endregion
	}

	#endregion

	#region DataObject Implementation: Diskont
	[DbInfo(TableName = "Diskont", Alias = "Diskont")]
	[IDataObjectImplementation(typeof(IDiskont))]
	[GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class Diskont : DataObject, IDiskont
	{
		/// <summary>
		/// Initializes a IDiskont instance as a copy of a DataRow.
		/// </summary>
		public Diskont(DataRow row, IDataObjectsContext context) : base(row, "Diskont", context) { }
						
		/// <summary>
		/// Initializes a empty IDiskont instance to add for an DatagraphElementContainer.
		/// </summary>
		public Diskont() : base() {}
		
		/// <summary>
		/// Initializes a IDiskont instance as a copy of a DataRow.
		/// </summary>
		private Diskont(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context) { }
		
		/// <summary>
		/// Creates an instance for the interface "IDiskont"
		/// </summary>>
		/// <remarks>
		/// Don't use this directly, use DataObjectFactory.CreateDataObject<IDiskont> instead 
		/// </remarks>
		[DataObjectCreator]
		public static IDiskont Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
			return new Diskont(dataContainer, typeName, context);
		}
		
		/// <summary>
		/// Registerst the creator in the DataObjectFactory
		/// </summary>
		/// <remarks>
		/// Implemented in a separated Method, because references to the Creator are removed through JIT compilation
		/// </remarks>
		public static void RegisterCreators()
		{
			DataObjectFactory.RegisterCreator<IDiskont>(new SingleCreator<IDataObject>(Create));
			DataObjectFactory.RegisterCreator<Diskont>(new SingleCreator<IDataObject>(Create));
		}
			
		#region getter and setter for n:m relation ship
		#endregion
		#region Column Access
		private static T? NullableGetter<T>(object o) where T : struct
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}
		
		private static T RefGetter<T>(object o) where T : class
		{
			if (o == null || o == DBNull.Value)
				return null;
			return (T)o;
		}

		private static T Getter<T>(object o)
		{
			if (o == null || o == DBNull.Value)
				throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			return (T)o;
		}
		#region IdMandant
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdMandant
		{
			get { return Getter<int>(base[0]); }
			set { base[0] = (object)value; }
		}

		#endregion
		#region IdVermoegen
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdVermoegen
		{
			get { return Getter<int>(base[1]); }
			set { base[1] = (object)value; }
		}

		#endregion
		#region IdBewert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public int IdBewert
		{
			get { return Getter<int>(base[2]); }
			set { base[2] = (object)value; }
		}

		#endregion
		#region DatAenderung
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String DatAenderung
		{
			get { return RefGetter<String>(base[3]); }
			set { base[3] = (object)value; }
		}

		#endregion
		#region Ausgabewert
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal Ausgabewert
		{
			get { return Getter<decimal>(base[4]); }
			set { base[4] = (object)value; }
		}

		#endregion
		#region Stichtag
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public String Stichtag
		{
			get { return RefGetter<String>(base[5]); }
			set { base[5] = (object)value; }
		}

		#endregion
		#region Rendite
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public decimal Rendite
		{
			get { return Getter<decimal>(base[6]); }
			set { base[6] = (object)value; }
		}

		#endregion
		#region ArtWertpapier
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short ArtWertpapier
		{
			get { return Getter<short>(base[7]); }
			set { base[7] = (object)value; }
		}

		#endregion
		#region AnzJahre
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short? AnzJahre
		{
			get { return NullableGetter<short>(base[8]); }
			set { base[8] = (object)value; }
		}

		#endregion
		#region AnzMonate
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short? AnzMonate
		{
			get { return NullableGetter<short>(base[9]); }
			set { base[9] = (object)value; }
		}

		#endregion
		#region AnzTage
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumn(true)]
		public short? AnzTage
		{
			get { return NullableGetter<short>(base[10]); }
			set { base[10] = (object)value; }
		}

		#endregion
		#endregion
	}
	#endregion
}
