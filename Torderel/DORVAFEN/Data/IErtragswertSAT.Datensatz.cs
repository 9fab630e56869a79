namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;

    [DbInfo(TableName = "GrundGebaeudeteile09", Alias = "GrundGebaeudeteile09")]
    [IDataObjectImplementation(typeof(IGrundGebaeudeteile09))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundGebaeudeteile09 : DataObject, IGrundGebaeudeteile09
    {
        public GrundGebaeudeteile09(DataRow row, IDataObjectsContext context)
            : base(
                row, "GrundGebaeudeteile09", context)
        {
        }

        public GrundGebaeudeteile09()
            : base()
        {
        }

        private GrundGebaeudeteile09(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        [Torderel.Framework.Data.DataObjects.DataObjectCreator]
        public static IGrundGebaeudeteile09 Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundGebaeudeteile09(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registriert alle notwendigen Creator Methoden bei der <see cref="Torderel.Framework.Data.DataObjects.DataObjectFactory"/>.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundGebaeudeteile09>(Create);
            DataObjectFactory.RegisterCreator<GrundGebaeudeteile09>(Create);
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

        #region IGrundGebaeudeteile09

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

        [CreateDataTableColumn(true)]
        public int IdGgst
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
        public int IdBewert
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

        [CreateDataTableColumn(true)]
        public int IdGebaeudeteil
        {
            get
            {
                return Getter<int>(this[5]);
            }
            set
            {
                this[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Bezeich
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

        [CreateDataTableColumn(true)]
        public decimal StWert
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

        [CreateDataTableColumn(true)]
        public decimal VkWert
        {
            get
            {
                return Getter<decimal>(this[8]);
            }
            set
            {
                this[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short Waehrung
        {
            get
            {
                return Getter<short>(this[9]);
            }
            set
            {
                this[9] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string DatAenderung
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

        [CreateDataTableColumn(true)]
        public int? Herstellkosten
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

        [CreateDataTableColumn(true)]
        public decimal? Teilflaeche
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

        [CreateDataTableColumn(true)]
        public short? Baujahr
        {
            get
            {
                return NullableGetter<short>(this[13]);
            }
            set
            {
                this[13] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? Bewertungsjahr
        {
            get
            {
                return NullableGetter<short>(this[14]);
            }
            set
            {
                this[14] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? Nutzungsdauer
        {
            get
            {
                return NullableGetter<short>(this[15]);
            }
            set
            {
                this[15] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? JahreVerlaengerung
        {
            get
            {
                return NullableGetter<short>(this[16]);
            }
            set
            {
                this[16] = value;
            }
        }
        #endregion
    }
}
