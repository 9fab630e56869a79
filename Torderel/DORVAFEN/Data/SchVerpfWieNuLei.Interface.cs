using System;
using Torderel.Framework.Data.DataObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    #region implementation
    [DbInfo(TableName = "SchVerpfWieNuLei", Alias = "SchVerpfWieNuLei")]
	[IDataObjectImplementation(typeof(ISchVerpfWieNuLei))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class SchVerpfWieNuLei : DataObject, ISchVerpfWieNuLei
	{
        #region constructors

		/// Erzeugt eine neue SchVerpfWieNuLei-Instanz.
		/// 
        /// Diese Instanz kann, soll analog zu ADO.NET DataRow-Instanzen, nicht ausserhalb des Kontextes um den sie erzeugt wurde,
        /// verwendet werden.
        ///
		/// <param name="row">Eine DataRow Instanz welche die Datenbasis der Instanz definiert</param>
		/// <param name="context">Der Kontext in welchem die Instanz erzeugt wurde</param>
        public SchVerpfWieNuLei(DataRow row, IDataObjectsContext context)
            : base(row, "SchVerpfWieNuLei", context)
		{
		}

		/// <summary>
		/// Erzeugt eine neue SchVerpfWieNuLei-Instanz.
		/// </summary>
		public SchVerpfWieNuLei()
		{
		}

        private SchVerpfWieNuLei(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        #endregion

        #region creator
        [DataObjectCreator]
        public static ISchVerpfWieNuLei Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new SchVerpfWieNuLei(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<ISchVerpfWieNuLei>(Create);
            DataObjectFactory.RegisterCreator<SchVerpfWieNuLei>(Create);
        }
        #endregion

        #region access methods

        //getter
        static Nullable<T> NullableGetter<T>(object o) where T : struct {if (o == null || o == System.DBNull.Value) {return null;} return (T)o; }
        static T RefGetter<T>(object o) {if (o == null || o == System.DBNull.Value) {return default(T);} return (T)o; }
        static T Getter<T>(object o) {if (o == null || o == System.DBNull.Value) {throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable"); } return (T)o; }
        #endregion

        #region properties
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

        [CreateDataTableColumn(true)]
		public decimal? Jahreswert
		{
			get { return NullableGetter<decimal>(this[10]); }
			set { this[10] = value; }
		}

        [CreateDataTableColumn(true)]
		public int IdBewert
		{
			get { return Getter<int>(this[11]); }
			set { this[11] = value; }
		}

        [CreateDataTableColumn(true)]
		public int? IdBerecht1
		{
			get { return NullableGetter<int>(this[12]); }
			set { this[12] = value; }
		}

        [CreateDataTableColumn(true)]
		public int? IdBerecht2
		{
			get { return NullableGetter<int>(this[13]); }
			set { this[13] = value; }
		}

        [CreateDataTableColumn(true)]
		public decimal? KapWertBerecht1
		{
			get { return NullableGetter<decimal>(this[14]); }
			set { this[14] = value; }
		}

        [CreateDataTableColumn(true)]
		public decimal? KapWertBerecht2
		{
			get { return NullableGetter<decimal>(this[15]); }
			set { this[15] = value; }
		}
		#endregion
    }
    #endregion
}
