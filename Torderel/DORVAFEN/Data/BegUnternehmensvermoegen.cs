namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Torderel.Framework.Extenders;
    using Torderel.Framework.Data.DataObjects;
    
    
    [DbInfoAttribute(TableName="BegUnternehmensvermoegen", Alias="BegUnternehmensvermoegen")]
    [IDataObjectImplementationAttribute(typeof(global::Torderel.DORVAFEN.Data.IBegUnternehmensvermoegen))]
    [GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public class BegUnternehmensvermoegen : DataObject, global::Torderel.DORVAFEN.Data.IBegUnternehmensvermoegen
    {
        
        public BegUnternehmensvermoegen(System.Data.DataRow row, IDataObjectsContext context) : 
                base(row, "BegUnternehmensvermoegen", context)
        {
        }
        
        public BegUnternehmensvermoegen()
        {
        }
        
        private BegUnternehmensvermoegen(System.Data.DataRow row, string typeName, IDataObjectsContext context) : 
                base(row, typeName, context)
        {
        }
        
        [DataObjectCreatorAttribute()]
        public static new global::Torderel.DORVAFEN.Data.IBegUnternehmensvermoegen Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new BegUnternehmensvermoegen(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBegUnternehmensvermoegen>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.BegUnternehmensvermoegen>(new SingleCreator<IDataObject>(Create));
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
        /// IdMandant
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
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
        /// IdVermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdVermoegen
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
        /// IdBegUnternehmensvermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public int IdBegUnternehmensvermoegen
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
        /// ArtGgst
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public short ArtGgst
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
        /// Eingaben
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Eingaben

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
        /// DatAenderung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string DatAenderung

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
        /// Version
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Version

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
        #endregion
    }
}
