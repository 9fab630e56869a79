using Torderel.Framework.Data.DataObjects;
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Permissions;

namespace Torderel.DORVAFEN.Data
{
    [DbInfo(TableName="ErbSonstErwerb",Alias="ErbSonstErwerb")]
    [IDataObjectImplementation(typeof(IErbSonstErwerb))]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class ErbSonstErwerb : DataObject, IErbSonstErwerb
    {
        
        /// <summary>
        ///	Initializes a new instance of the ErbSonstErwerb class.
        /// </summary>
        /// <param name="row">Data to back the Data Object</param>
        /// <param name="context"> Data object context to use.</param>
        /// <remarks>
        ///	Note that this constructor is used by IDataObject.CreateSibling() and therefore must be provided for any data object that should
        /// be createable within the data object framework.
        /// </remarks>
        public ErbSonstErwerb( DataRow row, IDataObjectsContext context ) : base( row, "ErbSonstErwerb", context )
        {
        }
        
        /// <summary>
        ///	Initializes a new instance of the ErbSonstErwerb class with no underlying row or context.
        /// </summary>
        public ErbSonstErwerb() : base()
        {
        }
        
        /// <summary>
        /// Constructor needed for generator. Ensures that the object has an exact name requirement
        /// </summary>
        private ErbSonstErwerb( DataRow row, string typeName, IDataObjectsContext context ) : base( row, typeName, context )
        {
        }
        /// <summary>
        /// Creates an instance of the DataObject with a given data container. This should be the only way Creators are created from DataObjectFactory.
        /// </summary>
        /// <param name="dataContainer">Underlying data container</param>
        /// <param name="typeName">Type name of the artifact</param>
        /// <param name="context">Data object context</param>
        /// <returns>IErbSonstErwerb implementation</returns>
        [DataObjectCreator()]
        public static IErbSonstErwerb Create( DataRow dataContainer, string typeName, IDataObjectsContext context )
        {
            return new ErbSonstErwerb( dataContainer, typeName, context );
        }
        /// <summary>
        /// RegisterCreators method is generated to allow registering all data object creators to DataObjectFactory delegate. It causes also IDataObjectCore Data Object implementation registration.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IErbSonstErwerb>( new SingleCreator<IDataObject>( Create ) );
            DataObjectFactory.RegisterCreator<ErbSonstErwerb>( new SingleCreator<IDataObject>( Create ) );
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
        public System.Int32 IdRecSet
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
        public System.Int32 IdMandant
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
        public System.Int32 IdVermoegen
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
        public System.Int16 IsPauschalwert
        {
            get
            {
                return Getter<System.Int16>(base[3]);
            }
            set
            {
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Decimal StWert
        {
            get
            {
                return Getter<System.Decimal>(base[4]);
            }
            set
            {
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Decimal VKWert
        {
            get
            {
                return Getter<System.Decimal>(base[5]);
            }
            set
            {
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int32 IdGgst
        {
            get
            {
                return Getter<System.Int32>(base[6]);
            }
            set
            {
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.Int16 Waehrung
        {
            get
            {
                return Getter<System.Int16>(base[7]);
            }
            set
            {
                base[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.String Bezeich
        {
            get
            {
                return RefGetter<System.String>(base[8]);
            }
            set
            {
                base[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public System.String DatAenderung
        {
            get
            {
                return RefGetter<System.String>(base[9]);
            }
            set
            {
                base[9] = value;
            }
        }
        #endregion
    }
}
