namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using Torderel.Framework.Data.DataObjects;
	
	
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="AntKapGNotiert", Alias="AntKapGNotiert")]
	[Torderel.Framework.Data.DataObjects.IDataObjectImplementationAttribute(typeof(IAntKapGNotiert))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public class AntKapGNotiert : Torderel.Framework.Data.DataObjects.DataObject, IAntKapGNotiert
	{
		
		public AntKapGNotiert(System.Data.DataRow row, Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : 
				base(row, "AntKapGNotiert", context)
		{
		}
		
		public AntKapGNotiert()
		{
		}
		
		private AntKapGNotiert(System.Data.DataRow row, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context) : 
				base(row, typeName, context)
		{
		}
		
		[Torderel.Framework.Data.DataObjects.DataObjectCreatorAttribute()]
		public static IAntKapGNotiert Create(System.Data.DataRow dataContainer, string typeName, Torderel.Framework.Data.DataObjects.IDataObjectsContext context)
		{
			return new AntKapGNotiert(dataContainer, typeName, context);
		}
		
		public static void RegisterCreators()
		{
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<IAntKapGNotiert>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Create));
			Torderel.Framework.Data.DataObjects.DataObjectFactory.RegisterCreator<AntKapGNotiert>(new Torderel.Framework.Data.DataObjects.SingleCreator<Torderel.Framework.Data.DataObjects.IDataObject>(Create));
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
		public Nullable<short> IsMitEinfluss
		{
			get
			{
				return NullableGetter<short>(base[10]);
			}
			set
			{
				base[10] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<short> IsBewertBewG
		{
			get
			{
				return NullableGetter<short>(base[11]);
			}
			set
			{
				base[11] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Anzahl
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
		public Nullable<decimal> NennWert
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
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> PaketZuschlProz
		{
			get
			{
				return NullableGetter<decimal>(base[14]);
			}
			set
			{
				base[14] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<short> IsBeguenstNach13a
		{
			get
			{
				return NullableGetter<short>(base[15]);
			}
			set
			{
				base[15] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<short> IsAusland
		{
			get
			{
				return NullableGetter<short>(base[16]);
			}
			set
			{
				base[16] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<short> IsInlandP121
		{
			get
			{
				return NullableGetter<short>(base[17]);
			}
			set
			{
				base[17] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short IsVerwaltVermGr50Proz
		{
			get
			{
				return Getter<short>(base[18]);
			}
			set
			{
				base[18] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> JungesVerwaltVerm
		{
			get
			{
				return NullableGetter<decimal>(base[19]);
			}
			set
			{
				base[19] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
		{
			get
			{
				return Getter<short>(base[20]);
			}
			set
			{
				base[20] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> VorwegabschlagAufDasBegVerm30Proz
		{
			get
			{
				return NullableGetter<decimal>(base[21]);
			}
			set
			{
				base[21] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public short IsHandeingabe
		{
			get
			{
				return Getter<short>(base[22]);
			}
			set
			{
				base[22] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<int> IdBegUnternehmensvermoegen
		{
			get
			{
				return NullableGetter<int>(base[23]);
			}
			set
			{
				base[23] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> BerBegUnternehmensvermoegen
		{
			get
			{
				return NullableGetter<decimal>(base[24]);
			}
			set
			{
				base[24] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> HandBegUnternehmensvermoegen
		{
			get
			{
				return NullableGetter<decimal>(base[25]);
			}
			set
			{
				base[25] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Ber20ProzGrenze
		{
			get
			{
				return NullableGetter<decimal>(base[26]);
			}
			set
			{
				base[26] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Hand20ProzGrenze
		{
			get
			{
				return NullableGetter<decimal>(base[27]);
			}
			set
			{
				base[27] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Ber90ProzGrenze
		{
			get
			{
				return NullableGetter<decimal>(base[28]);
			}
			set
			{
				base[28] = value;
			}
		}
		
		[Torderel.Framework.Data.DataObjects.CreateDataTableColumnAttribute(true)]
		public Nullable<decimal> Hand90ProzGrenze
		{
			get
			{
				return NullableGetter<decimal>(base[29]);
			}
			set
			{
				base[29] = value;
			}
		}
	}
}
