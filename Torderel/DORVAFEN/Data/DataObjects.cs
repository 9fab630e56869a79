namespace Torderel.DORVAFEN.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using Torderel.Framework.Data.DataObjects;
    #region "Table Objects"
    /// <summary>
    /// Realization of a data access object for the table GrundBRWKorr
    /// </summary>
    [DbInfo(TableName = "GrundBRWKorr", Alias = "GrundBRWKorr")]
    [IDataObjectImplementation(typeof(IGrundBRWKorr))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundBRWKorr : DataObject, IGrundBRWKorr
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GrundBRWKorr"/> class.
        /// </summary>
        /// <param name="row">The datarow of the main dataset.</param>
        /// <param name="context">The context the object belongs to.</param>
        public GrundBRWKorr(DataRow row, IDataObjectsContext context)
            : base(row
                ,System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                , context)
        {
        }

        public GrundBRWKorr()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GrundBRWKorr"/> class.
        /// </summary>
        /// <param name="row">The data row.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="context">The context.</param>
        private GrundBRWKorr(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        #region create object

        /// <summary>
        /// Factory Method for building data object instances for the "generic" dataobject type
        /// </summary>
        /// <param name="dataContainer">A datarow of the type expected to be contained in this dataobject instance.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="context">Creator context</param>
        /// <returns>A dataobject of generic type</returns>
        [DataObjectCreator]
        public static IGrundBRWKorr Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundBRWKorr(dataContainer, typeName, context);
        }

        /// <summary>
        /// Register factory methods for all base types of this data object class
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundBRWKorr>(Create);
            DataObjectFactory.RegisterCreator<GrundBRWKorr>(Create);
        }
        #endregion

		#region property getter

        private static T? NullableGetter<T>(object o)
            where T : struct
        {
            if ((o == null) || (o == DBNull.Value))
            {
                return null;
            }
            return (T)o;
        }

        private static T RefGetter<T>(object o)
        {
            return ((o == null) || (o == DBNull.Value)) ? default(T) : (T)o;
        }

        private static T Getter<T>(object o)
        {
            if ((o == null) || (o == DBNull.Value))
            {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
        #endregion
        #region properties

        /// <summary>Gets or sets the IdMandant.</summary>
        /// <value>The IdMandant.</value>
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get { return Getter<int>(this[0]); }

            set { this[0] = value; }
        }

        /// <summary>Gets or sets the IdVermoegen.</summary>
        /// <value>The IdVermoegen.</value>
        [CreateDataTableColumn(true)]
        public int IdVermoegen
        {
            get { return Getter<int>(this[1]); }

            set { this[1] = value; }
        }

        /// <summary>Gets or sets the IdBewert.</summary>
        /// <value>The IdBewert.</value>
        [CreateDataTableColumn(true)]
        public int IdBewert
        {
            get { return Getter<int>(this[2]); }

            set { this[2] = value; }
        }

        /// <summary>Gets or sets the ArtKorrektur.</summary>
        /// <value>The ArtKorrektur.</value>
        [CreateDataTableColumn(true)]
        public short ArtKorrektur
        {
            get { return Getter<short>(this[3]); }

            set { this[3] = value; }
        }

        /// <summary>Gets or sets the KoeffBewGrST.</summary>
        /// <value>The KoeffBewGrST.</value>
        [CreateDataTableColumn(true)]
        public decimal? KoeffBewGrST
        {
            get { return NullableGetter<decimal>(this[4]); }

            set { this[4] = value; }
        }

        /// <summary>Gets or sets the KoeffBrwGrST.</summary>
        /// <value>The KoeffBrwGrST.</value>
        [CreateDataTableColumn(true)]
        public decimal? KoeffBrwGrST
        {
            get { return NullableGetter<decimal>(this[5]); }

            set { this[5] = value; }
        }

        /// <summary>Gets or sets the GsfzBewGrST.</summary>
        /// <value>The GsfzBewGrST.</value>
        [CreateDataTableColumn(true)]
        public decimal? GsfzBewGrST
        {
            get { return NullableGetter<decimal>(this[6]); }

            set { this[6] = value; }
        }

        /// <summary>Gets or sets the GsfzbrwGrST.</summary>
        /// <value>The GsfzbrwGrST.</value>
        [CreateDataTableColumn(true)]
        public decimal? GsfzbrwGrST
        {
            get { return NullableGetter<decimal>(this[7]); }

            set { this[7] = value; }
        }

        /// <summary>Gets or sets the Flaeche2.</summary>
        /// <value>The Flaeche2.</value>
        [CreateDataTableColumn(true)]
        public int? Flaeche2
        {
            get { return NullableGetter<int>(this[8]); }

            set { this[8] = value; }
        }

        /// <summary>Gets or sets the Flaeche3.</summary>
        /// <value>The Flaeche3.</value>
        [CreateDataTableColumn(true)]
        public int? Flaeche3
        {
            get { return NullableGetter<int>(this[9]); }

            set { this[9] = value; }
        }

        /// <summary>Gets or sets the AbwGroesse.</summary>
        /// <value>The AbwGroesse.</value>
        [CreateDataTableColumn(true)]
        public decimal? AbwGroesse
        {
            get { return NullableGetter<decimal>(this[10]); }

            set { this[10] = value; }
        }

        /// <summary>Gets or sets the AbwBRW2.</summary>
        /// <value>The AbwBRW2.</value>
        [CreateDataTableColumn(true)]
        public decimal? AbwBRW2
        {
            get { return NullableGetter<decimal>(this[11]); }

            set { this[11] = value; }
        }

        /// <summary>Gets or sets the AbwBRW3.</summary>
        /// <value>The AbwBRW3.</value>
        [CreateDataTableColumn(true)]
        public decimal? AbwBRW3
        {
            get { return NullableGetter<decimal>(this[12]); }

            set { this[12] = value; }
        }

        /// <summary>Gets or sets the AbZU.</summary>
        /// <value>The AbZU.</value>
        [CreateDataTableColumn(true)]
        public decimal? AbZU
        {
            get { return NullableGetter<decimal>(this[13]); }

            set { this[13] = value; }
        }

        #endregion properties
    }
    /// <summary>
    /// Realization of a data access object for the table GrundBewert09
    /// </summary>
    [DbInfo(TableName = "GrundBewert09", Alias = "GrundBewert09")]
    [IDataObjectImplementation(typeof(IGrundBewert09))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class GrundBewert09 : DataObject, IGrundBewert09
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GrundBewert09"/> class.
        /// </summary>
        /// <param name="row">The datarow of the main dataset.</param>
        /// <param name="context">The context the object belongs to.</param>
        public GrundBewert09(DataRow row, IDataObjectsContext context)
            : base(row
                ,System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name
                , context)
        {
        }

        public GrundBewert09()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GrundBewert09"/> class.
        /// </summary>
        /// <param name="row">The data row.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="context">The context.</param>
        private GrundBewert09(DataRow row, string typeName, IDataObjectsContext context)
            : base(row, typeName, context)
        {
        }

        #region create object

        /// <summary>
        /// Factory Method for building data object instances for the "generic" dataobject type
        /// </summary>
        /// <param name="dataContainer">A datarow of the type expected to be contained in this dataobject instance.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="context">Creator context</param>
        /// <returns>A dataobject of generic type</returns>
        [DataObjectCreator]
        public static IGrundBewert09 Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new GrundBewert09(dataContainer, typeName, context);
        }

        /// <summary>
        /// Register factory methods for all base types of this data object class
        /// </summary>
        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IGrundBewert09>(Create);
            DataObjectFactory.RegisterCreator<GrundBewert09>(Create);
        }
        #endregion

		#region property getter

        private static T? NullableGetter<T>(object o)
            where T : struct
        {
            if ((o == null) || (o == DBNull.Value))
            {
                return null;
            }
            return (T)o;
        }

        private static T RefGetter<T>(object o)
        {
            return ((o == null) || (o == DBNull.Value)) ? default(T) : (T)o;
        }

        private static T Getter<T>(object o)
        {
            if ((o == null) || (o == DBNull.Value))
            {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
        #endregion
        #region properties

        /// <summary>Gets or sets the IdMandant.</summary>
        /// <value>The IdMandant.</value>
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get { return Getter<int>(this[0]); }

            set { this[0] = value; }
        }

        /// <summary>Gets or sets the IdVermoegen.</summary>
        /// <value>The IdVermoegen.</value>
        [CreateDataTableColumn(true)]
        public int IdVermoegen
        {
            get { return Getter<int>(this[1]); }

            set { this[1] = value; }
        }

        /// <summary>Gets or sets the IdBewert.</summary>
        /// <value>The IdBewert.</value>
        [CreateDataTableColumn(true)]
        public int IdBewert
        {
            get { return Getter<int>(this[2]); }

            set { this[2] = value; }
        }

        /// <summary>Gets or sets the DatAenderung.</summary>
        /// <value>The DatAenderung.</value>
        [CreateDataTableColumn(true)]
        public string DatAenderung
        {
            get { return RefGetter<string>(this[3]); }

            set { this[3] = value; }
        }

        /// <summary>Gets or sets the ArtGrund.</summary>
        /// <value>The ArtGrund.</value>
        [CreateDataTableColumn(true)]
        public short? ArtGrund
        {
            get { return NullableGetter<short>(this[4]); }

            set { this[4] = value; }
        }

        /// <summary>Gets or sets the Flaeche.</summary>
        /// <value>The Flaeche.</value>
        [CreateDataTableColumn(true)]
        public int? Flaeche
        {
            get { return NullableGetter<int>(this[5]); }

            set { this[5] = value; }
        }

        /// <summary>Gets or sets the Brw.</summary>
        /// <value>The Brw.</value>
        [CreateDataTableColumn(true)]
        public decimal? Brw
        {
            get { return NullableGetter<decimal>(this[6]); }

            set { this[6] = value; }
        }

        /// <summary>Gets or sets the GemWert.</summary>
        /// <value>The GemWert.</value>
        [CreateDataTableColumn(true)]
        public int? GemWert
        {
            get { return NullableGetter<int>(this[7]); }

            set { this[7] = value; }
        }

        /// <summary>Gets or sets the ErbbauProzEntschaed.</summary>
        /// <value>The ErbbauProzEntschaed.</value>
        [CreateDataTableColumn(true)]
        public short? ErbbauProzEntschaed
        {
            get { return NullableGetter<short>(this[8]); }

            set { this[8] = value; }
        }

        /// <summary>Gets or sets the EntstHerstellkosten.</summary>
        /// <value>The EntstHerstellkosten.</value>
        [CreateDataTableColumn(true)]
        public int? EntstHerstellkosten
        {
            get { return NullableGetter<int>(this[9]); }

            set { this[9] = value; }
        }

        /// <summary>Gets or sets the ArtVergleichswert.</summary>
        /// <value>The ArtVergleichswert.</value>
        [CreateDataTableColumn(true)]
        public short? ArtVergleichswert
        {
            get { return NullableGetter<short>(this[10]); }

            set { this[10] = value; }
        }

        /// <summary>Gets or sets the Vergleichskaufpreis.</summary>
        /// <value>The Vergleichskaufpreis.</value>
        [CreateDataTableColumn(true)]
        public int? Vergleichskaufpreis
        {
            get { return NullableGetter<int>(this[11]); }

            set { this[11] = value; }
        }

        /// <summary>Gets or sets the IsUeblicheMieteErmittelbar.</summary>
        /// <value>The IsUeblicheMieteErmittelbar.</value>
        [CreateDataTableColumn(true)]
        public short? IsUeblicheMieteErmittelbar
        {
            get { return NullableGetter<short>(this[12]); }

            set { this[12] = value; }
        }

        /// <summary>Gets or sets the ZuAbVergleichGrundStKaufpreis.</summary>
        /// <value>The ZuAbVergleichGrundStKaufpreis.</value>
        [CreateDataTableColumn(true)]
        public decimal? ZuAbVergleichGrundStKaufpreis
        {
            get { return NullableGetter<decimal>(this[13]); }

            set { this[13] = value; }
        }

        /// <summary>Gets or sets the ArtVergleichsfaktor.</summary>
        /// <value>The ArtVergleichsfaktor.</value>
        [CreateDataTableColumn(true)]
        public short? ArtVergleichsfaktor
        {
            get { return NullableGetter<short>(this[14]); }

            set { this[14] = value; }
        }

        /// <summary>Gets or sets the VergleichsfaktorGA.</summary>
        /// <value>The VergleichsfaktorGA.</value>
        [CreateDataTableColumn(true)]
        public decimal? VergleichsfaktorGA
        {
            get { return NullableGetter<decimal>(this[15]); }

            set { this[15] = value; }
        }

        /// <summary>Gets or sets the ZuAbVergleichGrundStFaktor.</summary>
        /// <value>The ZuAbVergleichGrundStFaktor.</value>
        [CreateDataTableColumn(true)]
        public decimal? ZuAbVergleichGrundStFaktor
        {
            get { return NullableGetter<decimal>(this[16]); }

            set { this[16] = value; }
        }

        /// <summary>Gets or sets the ArtBezugseinheit.</summary>
        /// <value>The ArtBezugseinheit.</value>
        [CreateDataTableColumn(true)]
        public short? ArtBezugseinheit
        {
            get { return NullableGetter<short>(this[17]); }

            set { this[17] = value; }
        }

        /// <summary>Gets or sets the WertBezugseinheitQM.</summary>
        /// <value>The WertBezugseinheitQM.</value>
        [CreateDataTableColumn(true)]
        public int? WertBezugseinheitQM
        {
            get { return NullableGetter<int>(this[18]); }

            set { this[18] = value; }
        }

        /// <summary>Gets or sets the WertBezugseinheitJahresertrag.</summary>
        /// <value>The WertBezugseinheitJahresertrag.</value>
        [CreateDataTableColumn(true)]
        public int? WertBezugseinheitJahresertrag
        {
            get { return NullableGetter<int>(this[19]); }

            set { this[19] = value; }
        }

        /// <summary>Gets or sets the WertBezugseinheitAnders.</summary>
        /// <value>The WertBezugseinheitAnders.</value>
        [CreateDataTableColumn(true)]
        public int? WertBezugseinheitAnders
        {
            get { return NullableGetter<int>(this[20]); }

            set { this[20] = value; }
        }

        /// <summary>Gets or sets the ArtJahresmiete.</summary>
        /// <value>The ArtJahresmiete.</value>
        [CreateDataTableColumn(true)]
        public short? ArtJahresmiete
        {
            get { return NullableGetter<short>(this[21]); }

            set { this[21] = value; }
        }

        /// <summary>Gets or sets the VereinbJahresmiete.</summary>
        /// <value>The VereinbJahresmiete.</value>
        [CreateDataTableColumn(true)]
        public int? VereinbJahresmiete
        {
            get { return NullableGetter<int>(this[22]); }

            set { this[22] = value; }
        }

        /// <summary>Gets or sets the UeblJahresmiete.</summary>
        /// <value>The UeblJahresmiete.</value>
        [CreateDataTableColumn(true)]
        public int? UeblJahresmiete
        {
            get { return NullableGetter<int>(this[23]); }

            set { this[23] = value; }
        }

        /// <summary>Gets or sets the IsFlaecheGroesserUeblich.</summary>
        /// <value>The IsFlaecheGroesserUeblich.</value>
        [CreateDataTableColumn(true)]
        public short? IsFlaecheGroesserUeblich
        {
            get { return NullableGetter<short>(this[24]); }

            set { this[24] = value; }
        }

        /// <summary>Gets or sets the TeilflaecheGroesserUeblich.</summary>
        /// <value>The TeilflaecheGroesserUeblich.</value>
        [CreateDataTableColumn(true)]
        public int? TeilflaecheGroesserUeblich
        {
            get { return NullableGetter<int>(this[25]); }

            set { this[25] = value; }
        }

        /// <summary>Gets or sets the IsKostenansatzPauschal.</summary>
        /// <value>The IsKostenansatzPauschal.</value>
        [CreateDataTableColumn(true)]
        public short? IsKostenansatzPauschal
        {
            get { return NullableGetter<short>(this[26]); }

            set { this[26] = value; }
        }

        /// <summary>Gets or sets the KostenLtGA.</summary>
        /// <value>The KostenLtGA.</value>
        [CreateDataTableColumn(true)]
        public decimal? KostenLtGA
        {
            get { return NullableGetter<decimal>(this[27]); }

            set { this[27] = value; }
        }

        /// <summary>Gets or sets the IsZinsAnsatzPauschal.</summary>
        /// <value>The IsZinsAnsatzPauschal.</value>
        [CreateDataTableColumn(true)]
        public short? IsZinsAnsatzPauschal
        {
            get { return NullableGetter<short>(this[28]); }

            set { this[28] = value; }
        }

        /// <summary>Gets or sets the ZinssatzLtGA.</summary>
        /// <value>The ZinssatzLtGA.</value>
        [CreateDataTableColumn(true)]
        public decimal? ZinssatzLtGA
        {
            get { return NullableGetter<decimal>(this[29]); }

            set { this[29] = value; }
        }

        /// <summary>Gets or sets the Gesamtnutzungsdauer.</summary>
        /// <value>The Gesamtnutzungsdauer.</value>
        [CreateDataTableColumn(true)]
        public int? Gesamtnutzungsdauer
        {
            get { return NullableGetter<int>(this[30]); }

            set { this[30] = value; }
        }

        /// <summary>Gets or sets the IsGewerblichUeber50.</summary>
        /// <value>The IsGewerblichUeber50.</value>
        [CreateDataTableColumn(true)]
        public short? IsGewerblichUeber50
        {
            get { return NullableGetter<short>(this[31]); }

            set { this[31] = value; }
        }

        /// <summary>Gets or sets the Bewertungsjahr.</summary>
        /// <value>The Bewertungsjahr.</value>
        [CreateDataTableColumn(true)]
        public short? Bewertungsjahr
        {
            get { return NullableGetter<short>(this[32]); }

            set { this[32] = value; }
        }

        /// <summary>Gets or sets the BezugsfertJahr.</summary>
        /// <value>The BezugsfertJahr.</value>
        [CreateDataTableColumn(true)]
        public short? BezugsfertJahr
        {
            get { return NullableGetter<short>(this[33]); }

            set { this[33] = value; }
        }

        /// <summary>Gets or sets the IsNutzungEinheitlich.</summary>
        /// <value>The IsNutzungEinheitlich.</value>
        [CreateDataTableColumn(true)]
        public short? IsNutzungEinheitlich
        {
            get { return NullableGetter<short>(this[34]); }

            set { this[34] = value; }
        }

        /// <summary>Gets or sets the RegelHerstellungskosten.</summary>
        /// <value>The RegelHerstellungskosten.</value>
        [CreateDataTableColumn(true)]
        public int? RegelHerstellungskosten
        {
            get { return NullableGetter<int>(this[35]); }

            set { this[35] = value; }
        }

        /// <summary>Gets or sets the Bruttogrundflaeche.</summary>
        /// <value>The Bruttogrundflaeche.</value>
        [CreateDataTableColumn(true)]
        public decimal? Bruttogrundflaeche
        {
            get { return NullableGetter<decimal>(this[36]); }

            set { this[36] = value; }
        }

        /// <summary>Gets or sets the HerstellkostenDifferenziert.</summary>
        /// <value>The HerstellkostenDifferenziert.</value>
        [CreateDataTableColumn(true)]
        public int? HerstellkostenDifferenziert
        {
            get { return NullableGetter<int>(this[37]); }

            set { this[37] = value; }
        }

        /// <summary>Gets or sets the IsWertzahlAnsatzPauschal.</summary>
        /// <value>The IsWertzahlAnsatzPauschal.</value>
        [CreateDataTableColumn(true)]
        public short? IsWertzahlAnsatzPauschal
        {
            get { return NullableGetter<short>(this[38]); }

            set { this[38] = value; }
        }

        /// <summary>Gets or sets the WertzahlLtGA.</summary>
        /// <value>The WertzahlLtGA.</value>
        [CreateDataTableColumn(true)]
        public decimal? WertzahlLtGA
        {
            get { return NullableGetter<decimal>(this[39]); }

            set { this[39] = value; }
        }

        /// <summary>Gets or sets the AussenDurchschnittHerstellKost.</summary>
        /// <value>The AussenDurchschnittHerstellKost.</value>
        [CreateDataTableColumn(true)]
        public int? AussenDurchschnittHerstellKost
        {
            get { return NullableGetter<int>(this[40]); }

            set { this[40] = value; }
        }

        /// <summary>Gets or sets the AussenBaujahr.</summary>
        /// <value>The AussenBaujahr.</value>
        [CreateDataTableColumn(true)]
        public short? AussenBaujahr
        {
            get { return NullableGetter<short>(this[41]); }

            set { this[41] = value; }
        }

        /// <summary>Gets or sets the AussenBewertungsjahr.</summary>
        /// <value>The AussenBewertungsjahr.</value>
        [CreateDataTableColumn(true)]
        public short? AussenBewertungsjahr
        {
            get { return NullableGetter<short>(this[42]); }

            set { this[42] = value; }
        }

        /// <summary>Gets or sets the AussenJahreVerlaengerung.</summary>
        /// <value>The AussenJahreVerlaengerung.</value>
        [CreateDataTableColumn(true)]
        public short? AussenJahreVerlaengerung
        {
            get { return NullableGetter<short>(this[43]); }

            set { this[43] = value; }
        }

        /// <summary>Gets or sets the AussenGesamtnutzungsdauer.</summary>
        /// <value>The AussenGesamtnutzungsdauer.</value>
        [CreateDataTableColumn(true)]
        public int? AussenGesamtnutzungsdauer
        {
            get { return NullableGetter<int>(this[44]); }

            set { this[44] = value; }
        }

        /// <summary>Gets or sets the ArtNutzung.</summary>
        /// <value>The ArtNutzung.</value>
        [CreateDataTableColumn(true)]
        public short? ArtNutzung
        {
            get { return NullableGetter<short>(this[45]); }

            set { this[45] = value; }
        }

        /// <summary>Gets or sets the JaehrlichesEntgelt.</summary>
        /// <value>The JaehrlichesEntgelt.</value>
        [CreateDataTableColumn(true)]
        public int? JaehrlichesEntgelt
        {
            get { return NullableGetter<int>(this[46]); }

            set { this[46] = value; }
        }

        /// <summary>Gets or sets the RestlaufzeitErbbaurecht.</summary>
        /// <value>The RestlaufzeitErbbaurecht.</value>
        [CreateDataTableColumn(true)]
        public int? RestlaufzeitErbbaurecht
        {
            get { return NullableGetter<int>(this[47]); }

            set { this[47] = value; }
        }

        /// <summary>Gets or sets the JahreVerlaengerung.</summary>
        /// <value>The JahreVerlaengerung.</value>
        [CreateDataTableColumn(true)]
        public short? JahreVerlaengerung
        {
            get { return NullableGetter<short>(this[48]); }

            set { this[48] = value; }
        }

        /// <summary>Gets or sets the RestlaufzeitErbbau.</summary>
        /// <value>The RestlaufzeitErbbau.</value>
        [CreateDataTableColumn(true)]
        public short? RestlaufzeitErbbau
        {
            get { return NullableGetter<short>(this[49]); }

            set { this[49] = value; }
        }

        /// <summary>Gets or sets the ErbbauzinsEB.</summary>
        /// <value>The ErbbauzinsEB.</value>
        [CreateDataTableColumn(true)]
        public int? ErbbauzinsEB
        {
            get { return NullableGetter<int>(this[50]); }

            set { this[50] = value; }
        }

        /// <summary>Gets or sets the RestlaufzeitNutzungsrecht.</summary>
        /// <value>The RestlaufzeitNutzungsrecht.</value>
        [CreateDataTableColumn(true)]
        public int? RestlaufzeitNutzungsrecht
        {
            get { return NullableGetter<int>(this[51]); }

            set { this[51] = value; }
        }

        /// <summary>Gets or sets the Stichtag.</summary>
        /// <value>The Stichtag.</value>
        [CreateDataTableColumn(true)]
        public string Stichtag
        {
            get { return RefGetter<string>(this[52]); }

            set { this[52] = value; }
        }

        /// <summary>Gets or sets the Beseitigungsverpflichtung.</summary>
        /// <value>The Beseitigungsverpflichtung.</value>
        [CreateDataTableColumn(true)]
        public short? Beseitigungsverpflichtung
        {
            get { return NullableGetter<short>(this[53]); }

            set { this[53] = value; }
        }

        #endregion properties
    }

    #endregion "Table Objects"
}
