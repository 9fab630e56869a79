namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Torderel.Framework.Extenders;
    using Torderel.Framework.Data.DataObjects;
    
    
    [DbInfoAttribute(TableName="Beratungsanlass", Alias="Beratungsanlass")]
    [IDataObjectImplementationAttribute(typeof(global::Torderel.DORVAFEN.Data.IBeratungsanlass))]
    [GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public class Beratungsanlass : DataObject, global::Torderel.DORVAFEN.Data.IBeratungsanlass
    {
        
        public Beratungsanlass(System.Data.DataRow row, IDataObjectsContext context) : 
                base(row, "Beratungsanlass", context)
        {
        }
        
        public Beratungsanlass()
        {
        }
        
        private Beratungsanlass(System.Data.DataRow row, string typeName, IDataObjectsContext context) : 
                base(row, typeName, context)
        {
        }
        
        [DataObjectCreatorAttribute()]
        public static new global::Torderel.DORVAFEN.Data.IBeratungsanlass Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Beratungsanlass(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBeratungsanlass>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.Beratungsanlass>(new SingleCreator<IDataObject>(Create));
        }

        #region Property Access Methods
        
        private static System.Nullable<T> NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return ((System.Nullable<T>)(o));
            }
        }

        private static T RefGetter<T>(object o)
        {
            if (o == null || o == System.DBNull.Value)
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
            if (o == null || o == System.DBNull.Value)
            {
                throw new System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            else
            {
                return ((T)(o));
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// IdBeratungsanlassIntern
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdBeratungsanlassIntern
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
        /// IdBeratungsanlass
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public long IdBeratungsanlass
        {
            get
            {
                return Getter<long>(this[1]);
            }
            set
            {
                this[1] = value;
            }
        }

        /// <summary>
        /// FallBezeichnung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string FallBezeichnung

        {

            get
            {

                return RefGetter<string>(this[2]);
            }

            set
            {

                this[2] = value;
            }
        }
        /// <summary>
        /// AngelegtAM
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.DateTime AngelegtAM
        {
            get
            {
                return Getter<System.DateTime>(this[3]);
            }
            set
            {
                this[3] = value;
            }
        }

        /// <summary>
        /// BeratungsanlassStatus
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string BeratungsanlassStatus

        {

            get
            {

                return RefGetter<string>(this[4]);
            }

            set
            {

                this[4] = value;
            }
        }
        /// <summary>
        /// IdMitarbeiter
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdMitarbeiter
        {
            get
            {
                return NullableGetter<int>(this[5]);
            }
            set
            {
                this[5] = value;
            }
        }

        /// <summary>
        /// LetzterBearbeiter
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string LetzterBearbeiter

        {

            get
            {

                return RefGetter<string>(this[6]);
            }

            set
            {

                this[6] = value;
            }
        }
        /// <summary>
        /// IdMandantLeistungen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdMandantLeistungen
        {
            get
            {
                return Getter<int>(this[7]);
            }
            set
            {
                this[7] = value;
            }
        }

        /// <summary>
        /// IdEigentuemer
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdEigentuemer
        {
            get
            {
                return Getter<int>(this[8]);
            }
            set
            {
                this[8] = value;
            }
        }

        /// <summary>
        /// DatAenderung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<System.DateTime> DatAenderung
        {
            get
            {
                return NullableGetter<System.DateTime>(this[9]);
            }
            set
            {
                this[9] = value;
            }
        }

        /// <summary>
        /// IdMandant
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdMandant
        {
            get
            {
                return Getter<int>(this[10]);
            }
            set
            {
                this[10] = value;
            }
        }

        /// <summary>
        /// ErzeugtVon
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> ErzeugtVon
        {
            get
            {
                return NullableGetter<short>(this[11]);
            }
            set
            {
                this[11] = value;
            }
        }

        /// <summary>
        /// PreviousZmsd
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> PreviousZmsd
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
        #endregion
    }
}
