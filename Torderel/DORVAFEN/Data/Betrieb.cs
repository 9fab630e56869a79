namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Torderel.Framework.Extenders;
    using Torderel.Framework.Data.DataObjects;
    
    
    [DbInfoAttribute(TableName="Betrieb", Alias="Betrieb")]
    [IDataObjectImplementationAttribute(typeof(global::Torderel.DORVAFEN.Data.IBetrieb))]
    [GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public class Betrieb : DataObject, global::Torderel.DORVAFEN.Data.IBetrieb
    {
        
        public Betrieb(System.Data.DataRow row, IDataObjectsContext context) : 
                base(row, "Betrieb", context)
        {
        }
        
        public Betrieb()
        {
        }
        
        private Betrieb(System.Data.DataRow row, string typeName, IDataObjectsContext context) : 
                base(row, typeName, context)
        {
        }
        
        [DataObjectCreatorAttribute()]
        public static new global::Torderel.DORVAFEN.Data.IBetrieb Create(System.Data.DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Betrieb(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IBetrieb>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<Torderel.DORVAFEN.Data.Betrieb>(new SingleCreator<IDataObject>(Create));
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
        /// IdBewert
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBewert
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
        /// IsAusland
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> IsAusland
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
        /// IsDbaBefreit
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> IsDbaBefreit
        {
            get
            {
                return NullableGetter<short>(this[12]);
            }
            set
            {
                this[12] = value;
            }
        }

        /// <summary>
        /// IsInlandP121
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> IsInlandP121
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

        /// <summary>
        /// Strasse
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Strasse

        {

            get
            {

                return RefGetter<string>(this[14]);
            }

            set
            {

                this[14] = value;
            }
        }
        /// <summary>
        /// Abfindung
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Abfindung
        {
            get
            {
                return NullableGetter<decimal>(this[15]);
            }
            set
            {
                this[15] = value;
            }
        }

        /// <summary>
        /// Plz
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Plz

        {

            get
            {

                return RefGetter<string>(this[16]);
            }

            set
            {

                this[16] = value;
            }
        }
        /// <summary>
        /// Ort
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string Ort

        {

            get
            {

                return RefGetter<string>(this[17]);
            }

            set
            {

                this[17] = value;
            }
        }
        /// <summary>
        /// FinanzAmt
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string FinanzAmt

        {

            get
            {

                return RefGetter<string>(this[18]);
            }

            set
            {

                this[18] = value;
            }
        }
        /// <summary>
        /// SteuerNr
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public string SteuerNr

        {

            get
            {

                return RefGetter<string>(this[19]);
            }

            set
            {

                this[19] = value;
            }
        }
        /// <summary>
        /// ArtGesellschaftsForm
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> ArtGesellschaftsForm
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
        /// IsVerwaltVermGr50Proz
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public short IsVerwaltVermGr50Proz
        {
            get
            {
                return Getter<short>(this[21]);
            }
            set
            {
                this[21] = value;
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
                return NullableGetter<decimal>(this[22]);
            }
            set
            {
                this[22] = value;
            }
        }

        /// <summary>
        /// IsBeguenstNach13a
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<short> IsBeguenstNach13a
        {
            get
            {
                return NullableGetter<short>(this[23]);
            }
            set
            {
                this[23] = value;
            }
        }

        /// <summary>
        /// GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public short GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
        {
            get
            {
                return Getter<short>(this[24]);
            }
            set
            {
                this[24] = value;
            }
        }

        /// <summary>
        /// VorwegabschlagAufDasBegVerm30Proz
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> VorwegabschlagAufDasBegVerm30Proz
        {
            get
            {
                return NullableGetter<decimal>(this[25]);
            }
            set
            {
                this[25] = value;
            }
        }

        /// <summary>
        /// IsHandeingabe
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public short IsHandeingabe
        {
            get
            {
                return Getter<short>(this[26]);
            }
            set
            {
                this[26] = value;
            }
        }

        /// <summary>
        /// IdBegUnternehmensvermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<int> IdBegUnternehmensvermoegen
        {
            get
            {
                return NullableGetter<int>(this[27]);
            }
            set
            {
                this[27] = value;
            }
        }

        /// <summary>
        /// BerBegUnternehmensvermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> BerBegUnternehmensvermoegen
        {
            get
            {
                return NullableGetter<decimal>(this[28]);
            }
            set
            {
                this[28] = value;
            }
        }

        /// <summary>
        /// HandBegUnternehmensvermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> HandBegUnternehmensvermoegen
        {
            get
            {
                return NullableGetter<decimal>(this[29]);
            }
            set
            {
                this[29] = value;
            }
        }

        /// <summary>
        /// Ber20ProzGrenze
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Ber20ProzGrenze
        {
            get
            {
                return NullableGetter<decimal>(this[30]);
            }
            set
            {
                this[30] = value;
            }
        }

        /// <summary>
        /// Hand20ProzGrenze
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Hand20ProzGrenze
        {
            get
            {
                return NullableGetter<decimal>(this[31]);
            }
            set
            {
                this[31] = value;
            }
        }

        /// <summary>
        /// Ber90ProzGrenze
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Ber90ProzGrenze
        {
            get
            {
                return NullableGetter<decimal>(this[32]);
            }
            set
            {
                this[32] = value;
            }
        }

        /// <summary>
        /// Hand90ProzGrenze
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> Hand90ProzGrenze
        {
            get
            {
                return NullableGetter<decimal>(this[33]);
            }
            set
            {
                this[33] = value;
            }
        }

        /// <summary>
        /// DavonImGesamthandsvermoegen
        /// </summary>
        [CreateDataTableColumnAttribute(true)]
        public System.Nullable<decimal> DavonImGesamthandsvermoegen
        {
            get
            {
                return NullableGetter<decimal>(this[34]);
            }
            set
            {
                this[34] = value;
            }
        }
        #endregion
    }
}
