namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Torderel.Framework.Extenders;
    using Torderel.Framework.Data.DataObjects;
    
    
    [DbInfoAttribute(TableName="Auflagen", Alias="Auflagen")]
    [IDataObjectImplementationAttribute(typeof(global::Torderel.DORVAFEN.Data.IAuflagen))]
    [GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public class Auflagen : DataObject, global::Torderel.DORVAFEN.Data.IAuflagen
    {
        
        public Auflagen(System.Data.DataRow row, IDataObjectsContext context) : 
                base(row, "Auflagen", context)
        {
        }
        
        public Auflagen()
        {
        }
        
        private Auflagen(System.Data.DataRow row, string typeName, IDataObjectsContext context) : 
                base(row, typeName, context)
        {
        }
        
        [DataObjectCreatorAttribute()]
        public static new global::Torderel.DORVAFEN.Data.IAuflagen Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Auflagen(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IAuflagen>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.Auflagen>(new SingleCreator<IDataObject>(Create));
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
        /// IdRecSet
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IdMandant
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IdVermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IsPauschalwert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IdGgst
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// Bezeich
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// StWert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// VKWert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// Waehrung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// DatAenderung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IdBelast
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBelast
        {
            get
            {
                return NullableGetter<int>(this[10]);
            }
            set
            {
                this[10] = value;
            }
        }

        /// <summary>
        /// IdBerecht
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBerecht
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

        /// <summary>
        /// Jahreswert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Jahreswert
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
        /// Notiz
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Notiz

        {

            get
            {

                return RefGetter<string>(this[13]);
            }

            set
            {

                this[13] = value;
            }
        }
        /// <summary>
        /// IdBewert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBewert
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
        /// IdBerecht2
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBerecht2
        {
            get
            {
                return NullableGetter<int>(this[15]);
            }
            set
            {
                this[15] = value;
            }
        }

        /// <summary>
        /// KapWertBerecht1
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> KapWertBerecht1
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
        /// KapWertBerecht2
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> KapWertBerecht2
        {
            get
            {
                return NullableGetter<decimal>(this[17]);
            }
            set
            {
                this[17] = value;
            }
        }

        /// <summary>
        /// MitunternehmerNB1
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> MitunternehmerNB1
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
        /// MitunternehmerNB2
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> MitunternehmerNB2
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
        /// MitunternehmerAE
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> MitunternehmerAE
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
        /// WertAnteil
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> WertAnteil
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
        /// IsVerwaltVermGr50Proz
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// JungesVerwaltVerm
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> JungesVerwaltVerm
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
