using System;
using Torderel.Framework.Data.DataObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    #region implementation
    [DbInfo(TableName = "SchuldZuGgst", Alias = "SchuldZuGgst")]
	[IDataObjectImplementation(typeof(ISchuldZuGgst))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class SchuldZuGgst : DataObject, ISchuldZuGgst
	{
        #region constructors

		/// Erzeugt eine neue SchuldZuGgst-Instanz.
		/// 
        /// Diese Instanz kann, soll analog zu ADO.NET DataRow-Instanzen, nicht ausserhalb des Kontextes um den sie erzeugt wurde,
        /// verwendet werden.
        ///
		/// <param name="row">Eine DataRow Instanz welche die Datenbasis der Instanz definiert</param>
		/// <param name="context">Der Kontext in welchem die Instanz erzeugt wurde</param>
        public SchuldZuGgst(DataRow row, IDataObjectsContext context)
            : base(row, "SchuldZuGgst", context)
		{
		}

		/// <summary>
		/// Erzeugt eine neue SchuldZuGgst-Instanz.
		/// </summary>
		public SchuldZuGgst()
		{
		}

        private SchuldZuGgst(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        #endregion

        #region creator
        [DataObjectCreator]
        public static ISchuldZuGgst Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new SchuldZuGgst(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<ISchuldZuGgst>(Create);
            DataObjectFactory.RegisterCreator<SchuldZuGgst>(Create);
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
		public short ArtGgst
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
		public int IdSchuld
		{
			get { return Getter<int>(this[5]); }
			set { this[5] = value; }
		}
		#endregion
    }
    #endregion
}
