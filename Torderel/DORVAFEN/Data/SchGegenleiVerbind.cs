using Torderel.Framework.Data.DataObjects;
using System;
using System.Data;
using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// DataObject to represent the table SchGegenleiVerbind
    /// </summary>
    [DbInfo(TableName = "SchGegenleiVerbind", Alias = "SchGegenleiVerbind")]
    [IDataObjectImplementationAttribute(typeof(ISchGegenleiVerbind))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class SchGegenleiVerbind : DataObject, ISchGegenleiVerbind
    {
        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="context">The data objects context to use.</param>
        public SchGegenleiVerbind(DataRow row, IDataObjectsContext context) : base(row, "SchGegenleiVerbind", context)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SchGegenleiVerbind() { }

        /// <summary>
        /// Constructor for specifying the data table type name.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        private SchGegenleiVerbind(DataRow row, String typeName, IDataObjectsContext context) : base(row, typeName, context) { }

        #endregion
        
        #region Factory-related methods

        /// <summary>
        /// Creates an instance of <see cref="SchGegenleiVerbind"/>.
        /// </summary>
        /// <param name="dataContainer">The data row to initialize the new instance with and associate it with.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        [DataObjectCreatorAttribute]
        public static ISchGegenleiVerbind Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
            return new SchGegenleiVerbind(dataContainer, typeName, context);
		}
		
		/// <summary>
        /// Reigsters creator methods for <see cref="SchGegenleiVerbind"/> and <see cref="ISchGegenleiVerbind"/>.
        /// </summary>
		public static void RegisterCreators()
		{
            DataObjectFactory.RegisterCreator<ISchGegenleiVerbind>(Create);
			DataObjectFactory.RegisterCreator<SchGegenleiVerbind>(Create);
		}
        #endregion
        
        #region Helper methods
        private static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value) return null;
            return (T)o;
        }

        private static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o == System.DBNull.Value) return null;
            return (T)o;
        }

        private static T Getter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value) throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            return (T)o;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the column IdRecSet.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdRecSet
        { 
            get
            {
                return Getter<int>(this[0]);
            }

            set
            { 
                this[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IdMandant.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column IdVermoegen.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column IsPauschalwert.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column IdGgst.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column Bezeich.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column StWert.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal StWert
        { 
            get
            {
                return Getter<decimal>(this[6]);
            }

            set
            { 
                this[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column VKWert.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column Waehrung.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column DatAenderung.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column Glaeubiger.
        /// </summary>
        [CreateDataTableColumn(true)]
        public string Glaeubiger
        { 
            get
            {
                return RefGetter<string>(this[10]);
            }

            set
            { 
                this[10] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IdBerecht.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int? IdBerecht
        { 
            get
            {
                return NullableGetter<int>(this[11]);
            }

            set
            { 
                this[11] = value;
            }
        }

        #endregion

    }

}
