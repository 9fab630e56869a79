namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "BW09AllgUndAufteilung", Alias = "BW09AllgUndAufteilung")]
    [IDataObjectImplementation(typeof(IBW09AllgUndAufteilung))]
    public class BW09AllgUndAufteilung : DataObject, IBW09AllgUndAufteilung
    {
        #region Constructors

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09AllgUndAufteilung"/> Klasse und initialisiert diese mit den übergebenen Eigenschaftswerten.
        /// </summary>
        /// <param name="row">Eine DataRow, die die Eigenschaftswerte enthält, mit denen Eigenschaften dieses Objekts initialisiert werden.</param>
        /// <param name="context">Der Kontext, innerhalb welchen dieses Objekt erstellt wird.</param>
        public BW09AllgUndAufteilung(DataRow row, IDataObjectsContext context) : base(row, "BW09AllgUndAufteilung", context)
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09AllgUndAufteilung"/> Klasse.
        /// </summary>
        public BW09AllgUndAufteilung()
        {
        }

        private BW09AllgUndAufteilung(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        #endregion

        #region Overrides of IDataObject

        /// <summary>
        /// Erstellt ein IDataObject
        /// </summary>
        /// <param name="dataContainer">DataRow, die die neue ID enthält</param>
        /// <param name="typeName">Der Name des Typs für den diese Methode aufgerufen wurde.</param>
        /// <param name="context">Context für diesen DataObject</param>
        /// <returns>Liefert ein schwach typisiertes DataObject mit der in dataContainer enthaltenen ID zurück.</returns>
        [DataObjectCreator]
        public static IBW09AllgUndAufteilung Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new BW09AllgUndAufteilung(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBW09AllgUndAufteilung>(Create);
            DataObjectFactory.RegisterCreator<BW09AllgUndAufteilung>(Create);
        }

        #endregion

        #region Properties

        private static Nullable<T> NullableGetter<T>(object o) where T : struct
        {
            return (o == null || o == DBNull.Value) ? null : new Nullable<T>((T)o);
        }

        private static T RefGetter<T>(object o)
        {
            if (o == null || o == DBNull.Value)
                return default(T);

            return (T)o;
        }

        private static T Getter<T>(object o)
        {
            if (o == null || o == DBNull.Value)
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");

            return (T)o;
        }

        /// <summary>
        /// IdMandant
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdMandant {
            get {
                return Getter<int>(this[0]);
            }
            set {
                this[0] = value;
            }
        }

        /// <summary>
        /// IdVermoegen
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdVermoegen {
            get {
                return Getter<int>(this[1]);
            }
            set {
                this[1] = value;
            }
        }

        /// <summary>
        /// IdBewert
        /// </summary>
        [CreateDataTableColumn(true)]
        public int IdBewert {
            get {
                return Getter<int>(this[2]);
            }
            set {
                this[2] = value;
            }
        }

        /// <summary>
        /// ArtUnternehmen
        /// </summary>
        [CreateDataTableColumn(true)]
        public short ArtUnternehmen {
            get {
                return Getter<short>(this[3]);
            }
            set {
                this[3] = value;
            }
        }

        /// <summary>
        /// ArtBewertungsVerfahren
        /// </summary>
        [CreateDataTableColumn(true)]
        public short ArtBewertungsVerfahren {
            get {
                return Getter<short>(this[4]);
            }
            set {
                this[4] = value;
            }
        }

        /// <summary>
        /// StammNennKapital
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> StammNennKapital {
            get {
                return NullableGetter<decimal>(this[5]);
            }
            set {
                this[5] = value;
            }
        }

        /// <summary>
        /// Zaehler
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<short> Zaehler {
            get {
                return NullableGetter<short>(this[6]);
            }
            set {
                this[6] = value;
            }
        }

        /// <summary>
        /// Nenner
        /// </summary>
        [CreateDataTableColumn(true)]
        public short Nenner {
            get {
                return Getter<short>(this[7]);
            }
            set {
                this[7] = value;
            }
        }

        /// <summary>
        /// ProzNennkapBeantragt
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> ProzNennkapBeantragt {
            get {
                return NullableGetter<decimal>(this[8]);
            }
            set {
                this[8] = value;
            }
        }

        /// <summary>
        /// Paketzuschlag
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> Paketzuschlag {
            get {
                return NullableGetter<decimal>(this[9]);
            }
            set {
                this[9] = value;
            }
        }

        /// <summary>
        /// ErtragswertDirekt
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> ErtragswertDirekt {
            get {
                return NullableGetter<decimal>(this[10]);
            }
            set {
                this[10] = value;
            }
        }

        /// <summary>
        /// KapitalkontenSteuerbilanz
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> KapitalkontenSteuerbilanz {
            get {
                return NullableGetter<decimal>(this[11]);
            }
            set {
                this[11] = value;
            }
        }

        /// <summary>
        /// KapitalkontoDesGesell
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> KapitalkontoDesGesell {
            get {
                return NullableGetter<decimal>(this[12]);
            }
            set {
                this[12] = value;
            }
        }

        /// <summary>
        /// SaldoSonderBilanzDesGesell
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> SaldoSonderBilanzDesGesell {
            get {
                return NullableGetter<decimal>(this[13]);
            }
            set {
                this[13] = value;
            }
        }

        /// <summary>
        /// NennkapitalEingezahlt
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> NennkapitalEingezahlt {
            get {
                return NullableGetter<decimal>(this[14]);
            }
            set {
                this[14] = value;
            }
        }

        /// <summary>
        /// Stichtag
        /// </summary>
        [CreateDataTableColumn(true)]
        public string Stichtag {
            get {
                return RefGetter<string>(this[15]);
            }
            set {
                this[15] = value;
            }
        }

        /// <summary>
        /// DatAenderung
        /// </summary>
        [CreateDataTableColumn(true)]
        public string DatAenderung {
            get {
                return RefGetter<string>(this[16]);
            }
            set {
                this[16] = value;
            }
        }

        #endregion
    }
}
