namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "BW09ErtragswertJahresdaten", Alias = "BW09ErtragswertJahresdaten")]
    [IDataObjectImplementation(typeof(IBW09ErtragswertJahresdaten))]
    public class BW09ErtragswertJahresdaten : DataObject, IBW09ErtragswertJahresdaten
    {
        #region Constructors

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09ErtragswertJahresdaten"/> Klasse und initialisiert diese mit den übergebenen Eigenschaftswerten.
        /// </summary>
        /// <param name="row">Eine DataRow, die die Eigenschaftswerte enthält, mit denen Eigenschaften dieses Objekts initialisiert werden.</param>
        /// <param name="context">Der Kontext, innerhalb welchen dieses Objekt erstellt wird.</param>
        public BW09ErtragswertJahresdaten(DataRow row, IDataObjectsContext context) : base(row, "BW09ErtragswertJahresdaten", context)
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="BW09ErtragswertJahresdaten"/> Klasse.
        /// </summary>
        public BW09ErtragswertJahresdaten()
        {
        }

        private BW09ErtragswertJahresdaten(DataRow row, string typeName, IDataObjectsContext context)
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
        public static IBW09ErtragswertJahresdaten Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new BW09ErtragswertJahresdaten(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBW09ErtragswertJahresdaten>(Create);
            DataObjectFactory.RegisterCreator<BW09ErtragswertJahresdaten>(Create);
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
        /// IdJahresIndex
        /// </summary>
        [CreateDataTableColumn(true)]
        public short IdJahresIndex {
            get {
                return Getter<short>(this[3]);
            }
            set {
                this[3] = value;
            }
        }

        /// <summary>
        /// Wirtschaftsjahr
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<short> Wirtschaftsjahr {
            get {
                return NullableGetter<short>(this[4]);
            }
            set {
                this[4] = value;
            }
        }

        /// <summary>
        /// Ausgangswert
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Ausgangswert {
            get {
                return NullableGetter<int>(this[5]);
            }
            set {
                this[5] = value;
            }
        }

        /// <summary>
        /// Sonderabschreibungen
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Sonderabschreibungen {
            get {
                return NullableGetter<int>(this[6]);
            }
            set {
                this[6] = value;
            }
        }

        /// <summary>
        /// Bewertungsabschlag
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Bewertungsabschlag {
            get {
                return NullableGetter<int>(this[7]);
            }
            set {
                this[7] = value;
            }
        }

        /// <summary>
        /// ZufuhrRuecklagen
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ZufuhrRuecklagen {
            get {
                return NullableGetter<int>(this[8]);
            }
            set {
                this[8] = value;
            }
        }

        /// <summary>
        /// Absetzungen
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Absetzungen {
            get {
                return NullableGetter<int>(this[9]);
            }
            set {
                this[9] = value;
            }
        }

        /// <summary>
        /// EinmalVerlustAufwand
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> EinmalVerlustAufwand {
            get {
                return NullableGetter<int>(this[10]);
            }
            set {
                this[10] = value;
            }
        }

        /// <summary>
        /// InvestZulage
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> InvestZulage {
            get {
                return NullableGetter<int>(this[11]);
            }
            set {
                this[11] = value;
            }
        }

        /// <summary>
        /// ErtragssteuerAufwand
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErtragssteuerAufwand {
            get {
                return NullableGetter<int>(this[12]);
            }
            set {
                this[12] = value;
            }
        }

        /// <summary>
        /// AufwandNichtNotwGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> AufwandNichtNotwGrundVerm {
            get {
                return NullableGetter<int>(this[13]);
            }
            set {
                this[13] = value;
            }
        }

        /// <summary>
        /// AufwandNichtNotwSonst
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> AufwandNichtNotwSonst {
            get {
                return NullableGetter<int>(this[14]);
            }
            set {
                this[14] = value;
            }
        }

        /// <summary>
        /// AufwandJungesVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> AufwandJungesVerm {
            get {
                return NullableGetter<int>(this[15]);
            }
            set {
                this[15] = value;
            }
        }

        /// <summary>
        /// VerlusteBeteiligung
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> VerlusteBeteiligung {
            get {
                return NullableGetter<int>(this[16]);
            }
            set {
                this[16] = value;
            }
        }

        /// <summary>
        /// AufloesungRuecklagen
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> AufloesungRuecklagen {
            get {
                return NullableGetter<int>(this[17]);
            }
            set {
                this[17] = value;
            }
        }

        /// <summary>
        /// Teilwertzuschreibung
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Teilwertzuschreibung {
            get {
                return NullableGetter<int>(this[18]);
            }
            set {
                this[18] = value;
            }
        }

        /// <summary>
        /// EinmalVeraeussGewinn
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> EinmalVeraeussGewinn {
            get {
                return NullableGetter<int>(this[19]);
            }
            set {
                this[19] = value;
            }
        }

        /// <summary>
        /// AusserordErtrag
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> AusserordErtrag {
            get {
                return NullableGetter<int>(this[20]);
            }
            set {
                this[20] = value;
            }
        }

        /// <summary>
        /// EnthalteneInvestZulage
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> EnthalteneInvestZulage {
            get {
                return NullableGetter<int>(this[21]);
            }
            set {
                this[21] = value;
            }
        }

        /// <summary>
        /// ErstattungErtragsteuer
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErstattungErtragsteuer {
            get {
                return NullableGetter<int>(this[22]);
            }
            set {
                this[22] = value;
            }
        }

        /// <summary>
        /// ErtragNichtNotwGrundVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErtragNichtNotwGrundVerm {
            get {
                return NullableGetter<int>(this[23]);
            }
            set {
                this[23] = value;
            }
        }

        /// <summary>
        /// ErtragNichtNotwSonst
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErtragNichtNotwSonst {
            get {
                return NullableGetter<int>(this[24]);
            }
            set {
                this[24] = value;
            }
        }

        /// <summary>
        /// ErtragBeteiligung
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErtragBeteiligung {
            get {
                return NullableGetter<int>(this[25]);
            }
            set {
                this[25] = value;
            }
        }

        /// <summary>
        /// Unternehmerlohn
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> Unternehmerlohn {
            get {
                return NullableGetter<int>(this[26]);
            }
            set {
                this[26] = value;
            }
        }

        /// <summary>
        /// ErtragJungesVerm
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> ErtragJungesVerm {
            get {
                return NullableGetter<int>(this[27]);
            }
            set {
                this[27] = value;
            }
        }

        /// <summary>
        /// SonstigeVermMindErhoeh
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<int> SonstigeVermMindErhoeh {
            get {
                return NullableGetter<int>(this[28]);
            }
            set {
                this[28] = value;
            }
        }

        /// <summary>
        /// Gewichtfaktor
        /// </summary>
        [CreateDataTableColumn(true)]
        public Nullable<short> Gewichtfaktor {
            get {
                return NullableGetter<short>(this[29]);
            }
            set {
                this[29] = value;
            }
        }

        #endregion
    }
}
