namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;

    [DbInfo(TableName = "GrundMietEinheit", Alias = "GrundMietEinheit")]
    [IDataObjectImplementation(typeof(IGrundMietEinheit))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundMietEinheit : DataObject, IGrundMietEinheit
    {
        public GrundMietEinheit(DataRow row, IDataObjectsContext context)
            : base(
                row, "GrundMietEinheit", context)
        {
        }

        public GrundMietEinheit()
            : base()
        {
        }

        private GrundMietEinheit(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        [Torderel.Framework.Data.DataObjects.DataObjectCreator]
        public static IGrundMietEinheit Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundMietEinheit(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registriert alle notwendigen Creator Methoden bei der <see cref="Torderel.Framework.Data.DataObjects.DataObjectFactory"/>.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundMietEinheit>(Create);
            DataObjectFactory.RegisterCreator<GrundMietEinheit>(Create);
        }

        private static Nullable<T> NullableGetter<T>(object o) where T : struct
        {
            return ((o != null) && (o != DBNull.Value))
                ? (Nullable<T>)((T)o)
                : null;
        }

        private static T RefGetter<T>(object o) where T : class
        {
            return ((o != null) && (o != DBNull.Value))
                ? (T)o
                : null;
        }

        private static T Getter<T>(object o)
        {
            if ((o == null) || (o == DBNull.Value))
            {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }

            return (T)o;
        }

        #region IGrundMietEinheit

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

        [CreateDataTableColumn(true)]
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

        [CreateDataTableColumn(true)]
        public int IdBewert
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

        [CreateDataTableColumn(true)]
        public int IdMieteinheit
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

        [CreateDataTableColumn(true)]
        public short ArtNutzung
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

        [CreateDataTableColumn(true)]
        public short? IsEigengewerblich
        {
            get
            {
                return NullableGetter<short>(this[5]);
            }
            set
            {
                this[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int Wohnflaeche
        {
            get
            {
                return Getter<int>(this[6]);
            }
            set
            {
                this[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? ArtAusstattung
        {
            get
            {
                return NullableGetter<short>(this[7]);
            }
            set
            {
                this[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Lage
        {
            get
            {
                return RefGetter<string>(this[8]);
            }
            set
            {
                this[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? AnzStellplaetze
        {
            get
            {
                return NullableGetter<int>(this[9]);
            }
            set
            {
                this[9] = value;
            }
        }
        #endregion
    }
}
