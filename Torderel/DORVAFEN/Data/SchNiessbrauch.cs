using Torderel.Framework.Data.DataObjects;
using System;
using System.Data;
using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// DataObject to represent the table SchNiessbrauch
    /// </summary>
    [DbInfo(TableName = "SchNiessbrauch", Alias = "SchNiessbrauch")]
    [IDataObjectImplementationAttribute(typeof(ISchNiessbrauch))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class SchNiessbrauch : DataObject, ISchNiessbrauch
    {
        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="context">The data objects context to use.</param>
        public SchNiessbrauch(DataRow row, IDataObjectsContext context) : base(row, "SchNiessbrauch", context)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SchNiessbrauch() { }

        /// <summary>
        /// Constructor for specifying the data table type name.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        private SchNiessbrauch(DataRow row, String typeName, IDataObjectsContext context) : base(row, typeName, context) { }

        #endregion
        
        #region Factory-related methods

        /// <summary>
        /// Creates an instance of <see cref="SchNiessbrauch"/>.
        /// </summary>
        /// <param name="dataContainer">The data row to initialize the new instance with and associate it with.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        [DataObjectCreatorAttribute]
        public static ISchNiessbrauch Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
            return new SchNiessbrauch(dataContainer, typeName, context);
		}
		
		/// <summary>
        /// Reigsters creator methods for <see cref="SchNiessbrauch"/> and <see cref="ISchNiessbrauch"/>.
        /// </summary>
		public static void RegisterCreators()
		{
            DataObjectFactory.RegisterCreator<ISchNiessbrauch>(Create);
			DataObjectFactory.RegisterCreator<SchNiessbrauch>(Create);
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
        /// Gets or sets the value of the column Jahreswert.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? Jahreswert
        { 
            get
            {
                return NullableGetter<decimal>(this[10]);
            }

            set
            { 
                this[10] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column Vervielfaeltiger.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? Vervielfaeltiger
        { 
            get
            {
                return NullableGetter<decimal>(this[11]);
            }

            set
            { 
                this[11] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IdBeguenst.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int? IdBeguenst
        { 
            get
            {
                return NullableGetter<int>(this[12]);
            }

            set
            { 
                this[12] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IdBewert.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdBewert
        { 
            get
            {
                return Getter<int>(this[13]);
            }

            set
            { 
                this[13] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IdBerecht2.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int? IdBerecht2
        { 
            get
            {
                return NullableGetter<int>(this[14]);
            }

            set
            { 
                this[14] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column KapWertBerecht1.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? KapWertBerecht1
        { 
            get
            {
                return NullableGetter<decimal>(this[15]);
            }

            set
            { 
                this[15] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column KapWertBerecht2.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? KapWertBerecht2
        { 
            get
            {
                return NullableGetter<decimal>(this[16]);
            }

            set
            { 
                this[16] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column ArtBelastGgst.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int ArtBelastGgst
        { 
            get
            {
                return Getter<int>(this[17]);
            }

            set
            { 
                this[17] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column MitunternehmerNB1.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short? MitunternehmerNB1
        { 
            get
            {
                return NullableGetter<short>(this[18]);
            }

            set
            { 
                this[18] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column MitunternehmerNB2.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short? MitunternehmerNB2
        { 
            get
            {
                return NullableGetter<short>(this[19]);
            }

            set
            { 
                this[19] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column MitunternehmerAE.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short? MitunternehmerAE
        { 
            get
            {
                return NullableGetter<short>(this[20]);
            }

            set
            { 
                this[20] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column WertAnteil.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? WertAnteil
        { 
            get
            {
                return NullableGetter<decimal>(this[21]);
            }

            set
            { 
                this[21] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IsVerwaltVermGr50Proz.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short IsVerwaltVermGr50Proz
        { 
            get
            {
                return Getter<short>(this[22]);
            }

            set
            { 
                this[22] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column JungesVerwaltVerm.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? JungesVerwaltVerm
        { 
            get
            {
                return NullableGetter<decimal>(this[23]);
            }

            set
            { 
                this[23] = value;
            }
        }

        #endregion

    }

}
