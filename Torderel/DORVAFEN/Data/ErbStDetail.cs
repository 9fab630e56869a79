using Torderel.Framework.Data.DataObjects;
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Permissions;

namespace Torderel.DORVAFEN.Data
{
    [DbInfo(TableName="ErbStDetail",Alias="ErbStDetail")]
    [IDataObjectImplementation(typeof(IErbStDetail))]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class ErbStDetail : DataObject, IErbStDetail
    {
        
        /// <summary>
        ///	Initializes a new instance of the ErbStDetail class.
        /// </summary>
        /// <param name="row">Data to back the Data Object</param>
        /// <param name="context"> Data object context to use.</param>
        /// <remarks>
        ///	Note that this constructor is used by IDataObject.CreateSibling() and therefore must be provided for any data object that should
        /// be createable within the data object framework.
        /// </remarks>
        public ErbStDetail( DataRow row, IDataObjectsContext context ) : base( row, "ErbStDetail", context )
        {
        }
        
        /// <summary>
        ///	Initializes a new instance of the ErbStDetail class with no underlying row or context.
        /// </summary>
        public ErbStDetail() : base()
        {
        }
        
        /// <summary>
        /// Constructor needed for generator. Ensures that the object has an exact name requirement
        /// </summary>
        private ErbStDetail( DataRow row, string typeName, IDataObjectsContext context ) : base( row, typeName, context )
        {
        }
        /// <summary>
        /// Creates an instance of the DataObject with a given data container. This should be the only way Creators are created from DataObjectFactory.
        /// </summary>
        /// <param name="dataContainer">Underlying data container</param>
        /// <param name="typeName">Type name of the artifact</param>
        /// <param name="context">Data object context</param>
        /// <returns>IErbStDetail implementation</returns>
        [DataObjectCreator()]
        public static IErbStDetail Create( DataRow dataContainer, string typeName, IDataObjectsContext context )
        {
            return new ErbStDetail( dataContainer, typeName, context );
        }
        /// <summary>
        /// RegisterCreators method is generated to allow registering all data object creators to DataObjectFactory delegate. It causes also IDataObjectCore Data Object implementation registration.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IErbStDetail>( new SingleCreator<IDataObject>( Create ) );
            DataObjectFactory.RegisterCreator<ErbStDetail>( new SingleCreator<IDataObject>( Create ) );
        }
        
        #region Get Value Routines
        
        /// <summary>
        /// Gets nullable value from the underlying data container.
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="o">Value to convert to nullable value</param>
        /// <returns>Nullable Value.</returns>
        private static Nullable<T> NullableGetter<T>(object o) where T:struct {
            if(o == null || o == DBNull.Value) return null;
            return new Nullable<T>((T)o);
        }
        
        /// <summary>
        /// Gets reference value from the underlying data container.
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="o">Value to convert to reference value</param>
        /// <returns>Reference Value.</returns>
        private static T RefGetter<T>(object o) {
            if(o == null || o == DBNull.Value) return default(T);
            return (T)o;
        }
        
        /// <summary>
        /// Gets value from the underlying data container.
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="o">Value to get</param>
        /// <returns>Not nullable value.</returns>
        private static T Getter<T>(object o) {
            if(o == null || o == DBNull.Value) throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            return (T)o;
        }
        #endregion
        
        #region Data Object Attributes
        
        [CreateDataTableColumn(true)]
        public System.Int32 IdMandant
        {
            get
            {
                return Getter<System.Int32>(base[0]);
            }
            set
            {
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int32 IdPlanFall
        {
            get
            {
                return Getter<System.Int32>(base[1]);
            }
            set
            {
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int32 IdVorgang
        {
            get
            {
                return Getter<System.Int32>(base[2]);
            }
            set
            {
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int32 IdErwerber
        {
            get
            {
                return Getter<System.Int32>(base[3]);
            }
            set
            {
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> ErbteilDirekt
        {
            get
            {
                return NullableGetter<System.Decimal>(base[4]);
            }
            set
            {
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> Vermoeg13a
        {
            get
            {
                return NullableGetter<System.Decimal>(base[5]);
            }
            set
            {
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> Freibetrag13a
        {
            get
            {
                return NullableGetter<System.Decimal>(base[6]);
            }
            set
            {
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> AndGgstBefreit
        {
            get
            {
                return NullableGetter<System.Decimal>(base[7]);
            }
            set
            {
                base[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> AuslErbST
        {
            get
            {
                return NullableGetter<System.Decimal>(base[8]);
            }
            set
            {
                base[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> HausratBefreit
        {
            get
            {
                return NullableGetter<System.Decimal>(base[9]);
            }
            set
            {
                base[9] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> Freibetr13Abs12ff
        {
            get
            {
                return NullableGetter<System.Decimal>(base[10]);
            }
            set
            {
                base[10] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> ProgressionP19
        {
            get
            {
                return NullableGetter<System.Decimal>(base[11]);
            }
            set
            {
                base[11] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 IsFB13aVerzichtLuF
        {
            get
            {
                return Getter<System.Int16>(base[12]);
            }
            set
            {
                base[12] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 IsFB13aVerzichtKapges
        {
            get
            {
                return Getter<System.Int16>(base[13]);
            }
            set
            {
                base[13] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> UebertragTA13ab
        {
            get
            {
                return NullableGetter<System.Decimal>(base[14]);
            }
            set
            {
                base[14] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> ErhaltTA13ab
        {
            get
            {
                return NullableGetter<System.Decimal>(base[15]);
            }
            set
            {
                base[15] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> UebertragTA13c
        {
            get
            {
                return NullableGetter<System.Decimal>(base[16]);
            }
            set
            {
                base[16] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> ErhaltTA13c
        {
            get
            {
                return NullableGetter<System.Decimal>(base[17]);
            }
            set
            {
                base[17] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 AntragVerschonung100
        {
            get
            {
                return Getter<System.Int16>(base[18]);
            }
            set
            {
                base[18] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 AntragVerschonungGrosserwerb13c
        {
            get
            {
                return Getter<System.Int16>(base[19]);
            }
            set
            {
                base[19] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 AntragVerschonungGrosserwerb28a
        {
            get
            {
                return Getter<System.Int16>(base[20]);
            }
            set
            {
                base[20] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> WertDesDemErwerberGehoerendenVerm
        {
            get
            {
                return NullableGetter<System.Decimal>(base[21]);
            }
            set
            {
                base[21] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 AntragNach28
        {
            get
            {
                return Getter<System.Int16>(base[22]);
            }
            set
            {
                base[22] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Nullable<System.Decimal> DavonAufBegVermEntfallendeSteuer
        {
            get
            {
                return NullableGetter<System.Decimal>(base[23]);
            }
            set
            {
                base[23] = value;
            }
        }
        #endregion
    }
}
