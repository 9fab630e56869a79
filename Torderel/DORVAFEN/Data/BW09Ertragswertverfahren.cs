namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "BW09Ertragswertverfahren", Alias = "BW09Ertragswertverfahren")]
    [IDataObjectImplementation(typeof(IBW09Ertragswertverfahren))]
    public class BW09Ertragswertverfahren : DataObject, IBW09Ertragswertverfahren
    {
        #region Constructors

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09Ertragswertverfahren"/> Klasse und initialisiert diese mit den übergebenen Eigenschaftswerten.
        /// </summary>
        /// <param name="row">Eine DataRow, die die Eigenschaftswerte enthält, mit denen Eigenschaften dieses Objekts initialisiert werden.</param>
        /// <param name="context">Der Kontext, innerhalb welchen dieses Objekt erstellt wird.</param>
        public BW09Ertragswertverfahren(DataRow row, IDataObjectsContext context) : base(row, "BW09Ertragswertverfahren", context)
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09Ertragswertverfahren"/> Klasse.
        /// </summary>
        public BW09Ertragswertverfahren()
        {
        }

        private BW09Ertragswertverfahren(DataRow row, string typeName, IDataObjectsContext context)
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
        public static IBW09Ertragswertverfahren Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new BW09Ertragswertverfahren(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBW09Ertragswertverfahren>(Create);
            DataObjectFactory.RegisterCreator<BW09Ertragswertverfahren>(Create);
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
        /// IndexJahreswerte1
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> IndexJahreswerte1 {
            get {
                return NullableGetter<int>(this[3]);
            }
            set {
                this[3] = value;
            }
        }

        /// <summary>
        /// IndexJahreswerte2
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> IndexJahreswerte2 {
            get {
                return NullableGetter<int>(this[4]);
            }
            set {
                this[4] = value;
            }
        }

        /// <summary>
        /// IndesJahreswerte2
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> IndesJahreswerte2 {
            get {
                return NullableGetter<int>(this[5]);
            }
            set {
                this[5] = value;
            }
        }

        /// <summary>
        /// Basiszins
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> Basiszins {
            get {
                return NullableGetter<decimal>(this[6]);
            }
            set {
                this[6] = value;
            }
        }

        /// <summary>
        /// BasiszinsZuschlag
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> BasiszinsZuschlag {
            get {
                return NullableGetter<decimal>(this[7]);
            }
            set {
                this[7] = value;
            }
        }

        /// <summary>
        /// KapZinssatz
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<decimal> KapZinssatz {
            get {
                return NullableGetter<decimal>(this[8]);
            }
            set {
                this[8] = value;
            }
        }

        /// <summary>
        /// WertBeteiligungen
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> WertBeteiligungen {
            get {
                return NullableGetter<int>(this[9]);
            }
            set {
                this[9] = value;
            }
        }

        /// <summary>
        /// WertNichtNotwGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> WertNichtNotwGrundVerm {
            get {
                return NullableGetter<int>(this[10]);
            }
            set {
                this[10] = value;
            }
        }

        /// <summary>
        /// SchuldenNichtNotwGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SchuldenNichtNotwGrundVerm {
            get {
                return NullableGetter<int>(this[11]);
            }
            set {
                this[11] = value;
            }
        }

        /// <summary>
        /// WertNichtNotwSonst
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> WertNichtNotwSonst {
            get {
                return NullableGetter<int>(this[12]);
            }
            set {
                this[12] = value;
            }
        }

        /// <summary>
        /// SchuldenNichtNotwSonst
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SchuldenNichtNotwSonst {
            get {
                return NullableGetter<int>(this[13]);
            }
            set {
                this[13] = value;
            }
        }

        /// <summary>
        /// WertJungesGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> WertJungesGrundVerm {
            get {
                return NullableGetter<int>(this[14]);
            }
            set {
                this[14] = value;
            }
        }

        /// <summary>
        /// SchuldenJungesGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SchuldenJungesGrundVerm {
            get {
                return NullableGetter<int>(this[15]);
            }
            set {
                this[15] = value;
            }
        }

        /// <summary>
        /// WertJungesVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> WertJungesVerm {
            get {
                return NullableGetter<int>(this[16]);
            }
            set {
                this[16] = value;
            }
        }

        /// <summary>
        /// SchuldenJungesVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SchuldenJungesVerm {
            get {
                return NullableGetter<int>(this[17]);
            }
            set {
                this[17] = value;
            }
        }

        /// <summary>
        /// SubstanzMindestWert
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SubstanzMindestWert {
            get {
                return NullableGetter<int>(this[18]);
            }
            set {
                this[18] = value;
            }
        }

        #endregion
    }
}
