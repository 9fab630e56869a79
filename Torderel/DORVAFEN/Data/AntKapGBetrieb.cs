namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="AntKapGBetrieb", Alias="AntKapGBetrieb")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IAntKapGBetrieb))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class AntKapGBetrieb : Torderel.Framework.Data.DataObjects.DataObject, IAntKapGBetrieb
	{
		
		public AntKapGBetrieb(System.Data.DataRow row, Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : 
				base(row, "AntKapGBetrieb", context)
		{
		}
		
		public AntKapGBetrieb()
		{
		}
		
		private AntKapGBetrieb(System.Data.DataRow row, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : 
				base(row, typeName, context)
		{
		}
		
		[Torderel.Framework.Data.DataObjects.DataObjectCreatorAttribute()]
		public static IAntKapGBetrieb Create(System.Data.DataRow dataContainer, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new AntKapGBetrieb(dataContainer, typeName, context);
		}
		
		public static void RegisterCreators()
		{
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<IAntKapGBetrieb>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Create));
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<AntKapGBetrieb>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Create));
		}
		
		private static System.Nullable<T> NullableGetter<T>(object o) where T : struct
		{
			if (((o == null) 
						|| (o == System.DBNull.Value)))
			{
				return new System.Nullable<T>();
			}
			else
			{
				return new System.Nullable<T>(((T)(o)));
			}
		}
		
		private static T RefGetter<T>(object o)
		{
			if (((o == null) 
						|| (o == System.DBNull.Value)))
			{
				return default(T);
			}
			else
			{
				return ((T)(o));
			}
		}
		
		private static T Getter<T>(object o)
		{
			if (((o == null) 
						|| (o == System.DBNull.Value)))
			{
				throw new System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
			}
			else
			{
				return ((T)(o));
			}
		}

		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public int IdRecSet
		{
			get
			{
				return Getter<int>(base[0]);
			}
			set
			{
				base[0] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public int IdMandant
		{
			get
			{
				return Getter<int>(base[1]);
			}
			set
			{
				base[1] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public int IdVermoegen
		{
			get
			{
				return Getter<int>(base[2]);
			}
			set
			{
				base[2] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short IsPauschalwert
		{
			get
			{
				return Getter<short>(base[3]);
			}
			set
			{
				base[3] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public int IdGgst
		{
			get
			{
				return Getter<int>(base[4]);
			}
			set
			{
				base[4] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public string Bezeich
		{
			get
			{
				return RefGetter<string>(base[5]);
			}
			set
			{
				base[5] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public decimal StWert
		{
			get
			{
				return Getter<decimal>(base[6]);
			}
			set
			{
				base[6] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public decimal VKWert
		{
			get
			{
				return Getter<decimal>(base[7]);
			}
			set
			{
				base[7] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short Waehrung
		{
			get
			{
				return Getter<short>(base[8]);
			}
			set
			{
				base[8] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public string DatAenderung
		{
			get
			{
				return RefGetter<string>(base[9]);
			}
			set
			{
				base[9] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public int IdBewert
		{
			get
			{
				return Getter<int>(base[10]);
			}
			set
			{
				base[10] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short IsMitEinfluss
		{
			get
			{
				return Getter<short>(base[11]);
			}
			set
			{
				base[11] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Nennwert
		{
			get
			{
				return NullableGetter<decimal>(base[12]);
			}
			set
			{
				base[12] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Bilanzwert
		{
			get
			{
				return NullableGetter<decimal>(base[13]);
			}
			set
			{
				base[13] = value;
			}
		}
	}
}
