namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;

    [DbInfo(TableName = "GrundErtragswertLang", Alias = "GrundErtragswertLang")]
    [IDataObjectImplementation(typeof(IGrundErtragswertLang))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundErtragswertLang : DataObject, IGrundErtragswertLang
    {
        public GrundErtragswertLang(DataRow row, IDataObjectsContext context)
            : base(
                row, "GrundErtragswertLang", context)
        {
        }

        public GrundErtragswertLang()
            : base()
        {
        }

        private GrundErtragswertLang(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        [Torderel.Framework.Data.DataObjects.DataObjectCreator]
        public static IGrundErtragswertLang Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundErtragswertLang(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registriert alle notwendigen Creator Methoden bei der <see cref="Torderel.Framework.Data.DataObjects.DataObjectFactory"/>.
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundErtragswertLang>(Create);
            DataObjectFactory.RegisterCreator<GrundErtragswertLang>(Create);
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

        #region IGrundErtragswertLang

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
        public int IdErtragswert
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
        public decimal VKWert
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
        public short? ArtJahresmiete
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

        [CreateDataTableColumn(true)]
        public int? VereinbJahresmiete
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

        [CreateDataTableColumn(true)]
        public int? UeblJahresmiete
        {
            get
            {
                return NullableGetter<int>(this[13]);
            }
            set
            {
                this[13] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? KostenLtGA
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

        [CreateDataTableColumn(true)]
        public short? IsKostenansatzPauschal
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
        public short? BezugsfertJahr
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

        [CreateDataTableColumn(true)]
        public short? Bewertungsjahr
        {
            get
            {
                return NullableGetter<short>(this[17]);
            }
            set
            {
                this[17] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? Gesamtnutzungsdauer
        {
            get
            {
                return NullableGetter<int>(this[18]);
            }
            set
            {
                this[18] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short? JahreVerlaengerung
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
        #endregion
    }
}
