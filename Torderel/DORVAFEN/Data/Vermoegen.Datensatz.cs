namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;

    [DbInfo(TableName = "GrundGebaeudeteile", Alias = "GrundGebaeudeteile")]
    [IDataObjectImplementation(typeof(IGrundGebaeudeteile))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundGebaeudeteile : DataObject, IGrundGebaeudeteile
    {
        public GrundGebaeudeteile(DataRow row, IDataObjectsContext context)
            : base(
                row, "GrundGebaeudeteile", context)
        {
        }

        public GrundGebaeudeteile()
            : base()
        {
        }

        private GrundGebaeudeteile(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        [Torderel.Framework.Data.DataObjects.DataObjectCreator]
        public static IGrundGebaeudeteile Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundGebaeudeteile(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registriert alle notwendigen Creator Methoden bei der <see cref="Torderel.Framework.Data.DataObjects.DataObjectFactory"/>.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundGebaeudeteile>(Create);
            DataObjectFactory.RegisterCreator<GrundGebaeudeteile>(Create);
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

        #region IGrundGebaeudeteile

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
        public int IdGebaeudeteil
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
        public string DatAenderung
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

        [CreateDataTableColumn(true)]
        public int? Herstellkosten
        {
            get
            {
                return NullableGetter<int>(this[6]);
            }
            set
            {
                this[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? Teilflaeche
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

        [CreateDataTableColumn(true)]
        public short? Baujahr
        {
            get
            {
                return NullableGetter<short>(this[8]);
            }
            set
            {
                this[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? Bewertungsjahr
        {
            get
            {
                return NullableGetter<short>(this[9]);
            }
            set
            {
                this[9] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? Nutzungsdauer
        {
            get
            {
                return NullableGetter<short>(this[10]);
            }
            set
            {
                this[10] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? JahreVerlaengerung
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
        #endregion
    }
}
