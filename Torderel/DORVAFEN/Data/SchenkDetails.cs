using Torderel.Framework.Data.DataObjects;
using System;
using System.Data;
using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// DataObject to represent the table SchenkDetails
    /// </summary>
    [DbInfo(TableName = "SchenkDetails", Alias = "SchenkDetails")]
    [IDataObjectImplementationAttribute(typeof(ISchenkDetails))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class SchenkDetails : DataObject, ISchenkDetails
    {
        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="context">The data objects context to use.</param>
        public SchenkDetails(DataRow row, IDataObjectsContext context) : base(row, "SchenkDetails", context)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SchenkDetails() { }

        /// <summary>
        /// Constructor for specifying the data table type name.
        /// </summary>
        /// <param name="row">The initial row of the data object.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        private SchenkDetails(DataRow row, String typeName, IDataObjectsContext context) : base(row, typeName, context) { }

        #endregion
        
        #region Factory-related methods

        /// <summary>
        /// Creates an instance of <see cref="SchenkDetails"/>.
        /// </summary>
        /// <param name="dataContainer">The data row to initialize the new instance with and associate it with.</param>
        /// <param name="typeName">The data table type name.</param>
        /// <param name="context">The data objects context to use.</param>
        [DataObjectCreatorAttribute]
        public static ISchenkDetails Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
		{
            return new SchenkDetails(dataContainer, typeName, context);
		}
		
		/// <summary>
        /// Reigsters creator methods for <see cref="SchenkDetails"/> and <see cref="ISchenkDetails"/>.
        /// </summary>
		public static void RegisterCreators()
		{
            DataObjectFactory.RegisterCreator<ISchenkDetails>(Create);
			DataObjectFactory.RegisterCreator<SchenkDetails>(Create);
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
        /// Gets or sets the value of the column IdMandant.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdMandant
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
        /// Gets or sets the value of the column IdPlanFall.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdPlanFall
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
        /// Gets or sets the value of the column IdVorgang.
        /// </summary>
        [CreateDataTableColumn(true)]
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

        /// <summary>
        /// Gets or sets the value of the column IdErwerber.
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdErwerber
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

        /// <summary>
        /// Gets or sets the value of the column IsUebernahmeSteuer.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short IsUebernahmeSteuer
        { 
            get
            {
                return Getter<short>(this[4]);
            }

            set
            { 
                this[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column IsAnspruchnameFB.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short IsAnspruchnameFB
        { 
            get
            {
                return Getter<short>(this[5]);
            }

            set
            { 
                this[5] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column UebertragDritte.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? UebertragDritte
        { 
            get
            {
                return NullableGetter<decimal>(this[6]);
            }

            set
            { 
                this[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column Fb13.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? Fb13
        { 
            get
            {
                return NullableGetter<decimal>(this[7]);
            }

            set
            { 
                this[7] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column FB13a.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? FB13a
        { 
            get
            {
                return NullableGetter<decimal>(this[8]);
            }

            set
            { 
                this[8] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column Progression.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? Progression
        { 
            get
            {
                return NullableGetter<decimal>(this[9]);
            }

            set
            { 
                this[9] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column AuslSchenkST.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? AuslSchenkST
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
        /// Gets or sets the value of the column JahreswertNutz.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? JahreswertNutz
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
        /// Gets or sets the value of the column VvJahreswert.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? VvJahreswert
        { 
            get
            {
                return NullableGetter<decimal>(this[12]);
            }

            set
            { 
                this[12] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column StPflichtErwerb.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? StPflichtErwerb
        { 
            get
            {
                return NullableGetter<decimal>(this[13]);
            }

            set
            { 
                this[13] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column UebertragDritte13c.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? UebertragDritte13c
        { 
            get
            {
                return NullableGetter<decimal>(this[14]);
            }

            set
            { 
                this[14] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column AntragVerschonung100.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short AntragVerschonung100
        { 
            get
            {
                return Getter<short>(this[15]);
            }

            set
            { 
                this[15] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column AntragVerschonungGrosserwerb13c.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short AntragVerschonungGrosserwerb13c
        { 
            get
            {
                return Getter<short>(this[16]);
            }

            set
            { 
                this[16] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column AntragVerschonungGrosserwerb28a.
        /// </summary>
        [CreateDataTableColumn(true)]
        public short AntragVerschonungGrosserwerb28a
        { 
            get
            {
                return Getter<short>(this[17]);
            }

            set
            { 
                this[17] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column AbgeschmolzenerVerschonungsabschlag13c.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? AbgeschmolzenerVerschonungsabschlag13c
        { 
            get
            {
                return NullableGetter<decimal>(this[18]);
            }

            set
            { 
                this[18] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column WertDesDemErwerberGehoerendemVerm.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? WertDesDemErwerberGehoerendemVerm
        { 
            get
            {
                return NullableGetter<decimal>(this[19]);
            }

            set
            { 
                this[19] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column DavonAufBegVermEntfallendeSteuer.
        /// </summary>
        [CreateDataTableColumn(true)]
        public decimal? DavonAufBegVermEntfallendeSteuer
        { 
            get
            {
                return NullableGetter<decimal>(this[20]);
            }

            set
            { 
                this[20] = value;
            }
        }

        #endregion

    }

}
