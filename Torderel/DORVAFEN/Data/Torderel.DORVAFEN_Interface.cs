/*
 * Declares the contracts the service uses to read and write its planning data. One interface
 * builds and refreshes a start page container for a client number. Another moves Zugewinn records
 * as untyped lists, typed lists, single objects or a DataSet. The rest describe rows of named
 * database tables as settable properties, each deriving from IDataObject and tagged with
 * DbInfoAttribute naming its table and alias. Most records share integer identifiers such as
 * IdMandant and IdVermoegen, and throughout, change dates are strings, flags are Int16 and
 * optional figures are Nullable types.
 */
namespace Torderel.DORVAFEN.Data 
{
    using Torderel.Framework.Data.DataObjects;
    using System;
    using System.Data;

    #region IERXStartPageDataManager

    public partial interface IERXStartPageDataManager
    {
        #region Methods
        /// <summary>
        /// Builds the start page container for the client given by internalClientNumber. Unlike the
        /// Zugewinn methods below, this one carries no DataAccessMethod attribute.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.Planszenarien.IERXStartPageDataContainer CreateDataContainer(int internalClientNumber);
        #endregion
        #region Methods
        /// <summary>
        /// Takes the same client number as CreateDataContainer but returns void, so a caller gets
        /// nothing back from it and has to read any refreshed data through another call.
        /// </summary>
        void RefreshData(int internalClientNumber);
        #endregion
    }
    
    #endregion

    #region IDataAccessZugewinn

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public partial interface IDataAccessZugewinn
    {
        #region Methods
        /// <summary>
        /// Takes no key at all, so it cannot narrow by IdMandant, IdPlanFall or IdVorgang; any
        /// filtering happens after the call on the returned IDataObjectList, whose elements are the
        /// untyped IDataObject form.
        /// </summary>
        [Torderel.Framework.Data.DataObjects.DataAccessMethod]
        Torderel.Framework.Data.DataObjects.IDataObjectList GetZugewinnList();
        #endregion
        #region Methods

        /// <summary>
        /// Same list as GetZugewinnList but typed as IMappedDataObjectList&lt;IZugewinn&gt;, so
        /// elements are read through IZugewinn members without casts. It has no DataAccessMethod
        /// attribute, unlike its untyped sibling.
        /// </summary>
        Torderel.Framework.Data.DataObjects.IMappedDataObjectList<IZugewinn> GetMappedZugewinnList();

        #endregion
        #region Methods
        /// <summary>
        /// Reads one record by three Int32 keys. IErbStDetail carries fields with exactly these
        /// names and types, so its values can be passed straight through to fetch the matching
        /// record.
        /// </summary>
        [Torderel.Framework.Data.DataObjects.DataAccessMethod]
        IZugewinn GetZugewinn(Int32 IdMandant,Int32 IdPlanFall,Int32 IdVorgang);
        #endregion

        #region Methods

        /// <summary>
        /// Takes the same three keys as GetZugewinn but returns a System.Data DataSet instead of an
        /// IZugewinn. A DataSet can hold several tables, so readers should look up the table they
        /// need by name rather than assume index zero.
        /// </summary>
        DataSet DSGetZugewinn(Int32 IdMandant,Int32 IdPlanFall,Int32 IdVorgang);

        #endregion
        #region Methods
        /// <summary>
        /// The data parameter is typed as the general IDataObject, not IZugewinn, so the signature
        /// itself does not stop other record types from being passed in. fNachlesen is a plain
        /// Boolean that both overloads take first.
        /// </summary>
        [Torderel.Framework.Data.DataObjects.DataAccessMethod]
        void SetZugewinn(Boolean fNachlesen, Torderel.Framework.Data.DataObjects.IDataObject data);
        #endregion
        #region Methods
        /// <summary>
        /// List overload of SetZugewinn. Overload resolution picks it whenever the argument's
        /// static type is IDataObjectList, while an argument typed only as object compiles against
        /// neither overload without a cast.
        /// </summary>
        [Torderel.Framework.Data.DataObjects.DataAccessMethod]
        void SetZugewinn(Boolean fNachlesen, Torderel.Framework.Data.DataObjects.IDataObjectList data);
        #endregion
    }

    #endregion

    #region IDiskont

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="Diskont", Alias="Diskont")]
    public partial interface IDiskont : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// IdMandant, IdVermoegen and IdBewert are all non-nullable Int32 here, while IForderung
        /// and IGrund hold IdBewert as nullable. Their value must therefore be checked with
        /// HasValue before it is compared with this one.
        /// </summary>
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int32 IdBewert { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// DatAenderung is a String, not a DateTime, so ordering changes needs parsing. A plain
        /// string comparison sorts correctly only if every value uses the same fixed-width format.
        /// </summary>
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Ausgabewert and Rendite are non-nullable Decimal, so the type cannot tell an unset value
        /// from zero. Decimal keeps base-ten digits exactly, so a value such as 0.1 stays exact,
        /// unlike double.
        /// </summary>
        System.Decimal Ausgabewert { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Stichtag is text like DatAenderung, so code that derives a span from it must parse it
        /// itself and handle null or malformed strings.
        /// </summary>
        System.String Stichtag { get; set; }
        #endregion
        #region Properties
        System.Decimal Rendite { get; set; }
        #endregion
        #region Properties
        System.Int16 ArtWertpapier { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// AnzJahre, AnzMonate and AnzTage are each nullable on their own. A lifted sum such as
        /// AnzJahre + AnzMonate is null when either side is null: 3 plus null gives null, not 3.
        /// Use GetValueOrDefault() where a missing part should count as zero; the sum of two Int16
        /// values is an int.
        /// </summary>
        System.Nullable<System.Int16> AnzJahre { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> AnzMonate { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> AnzTage { get; set; }
        #endregion

    }

    #endregion

    #region IEdelMtSt

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="EdelMtSt", Alias="EdelMtSt")]
    public partial interface IEdelMtSt : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// IdRecSet through DatAenderung form the same ten fields that IErbBesAufwend,
        /// IErbGemAnteile, IErbSonstErwerb, IErbfallKosten, IForderung and IGrund also declare,
        /// though not always in this order. Logic written for one of these records can be mirrored
        /// for the others by member name.
        /// </summary>
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IsPauschalwert is an Int16, not a Boolean, so tests must compare numbers, and the type
        /// does not reject any value in the Int16 range.
        /// </summary>
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// StWert and VKWert are separate non-nullable Decimal amounts. Every row carries both, and
        /// nothing in this type ties one to the other.
        /// </summary>
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Waehrung is an Int16 code, so adding StWert across rows with different Waehrung values
        /// mixes those codes in one sum.
        /// </summary>
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion

    }

    #endregion
    
    #region IEhen

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="Ehen", Alias="Ehen")]
    public partial interface IEhen : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// IdMandant, IdPlanFall and IdEhe are Int32 identifiers; IdMandant and IdPlanFall have the
        /// same names and types as the keys GetZugewinn takes.
        /// </summary>
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdPlanFall { get; set; }
        #endregion
        #region Properties
        System.Int32 IdEhe { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdZugewinnEF is Int64 while every other identifier here is Int32. Copying it into an
        /// Int32 needs an explicit cast, which throws OverflowException in a checked context for
        /// values above 2147483647 and silently wraps otherwise.
        /// </summary>
        System.Int64 IdZugewinnEF { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdGatte1 and IdGatte2 are both required Int32. Nothing in the type keeps them distinct
        /// or ordered, so code looking up one id must check both fields.
        /// </summary>
        System.Int32 IdGatte1 { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGatte2 { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Familienstand and Gueterstand are Int32 codes, wider than the Int16 codes the asset
        /// records use, so copying them into an Int16 field needs a narrowing cast.
        /// </summary>
        System.Int32 Familienstand { get; set; }
        #endregion
        #region Properties
        System.Int32 Gueterstand { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// GueltigAB is a required DateTime while GueltigBis is nullable. A lifted comparison such
        /// as d &lt;= GueltigBis is false when GueltigBis is null, so an open end must be detected
        /// with HasValue rather than by that comparison.
        /// </summary>
        System.DateTime GueltigAB { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.DateTime> GueltigBis { get; set; }
        #endregion

    }

    #endregion
    
    #region IEinstellungen

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="Einstellungen", Alias="Einstellungen")]
    public partial interface IEinstellungen : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdEinstellungen { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// UserGUId is held as a String, so two values naming the same identifier can still differ
        /// in letter case or braces; comparing them through Guid.Parse removes those differences.
        /// </summary>
        System.String UserGUId { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// EinstellungenXml, EinstellungenString and EinstellungenVersion are three independent
        /// strings. Nothing here keeps them in step, so writing one leaves the others unchanged.
        /// </summary>
        System.String EinstellungenXml { get; set; }
        #endregion
        #region Properties
        System.String EinstellungenString { get; set; }
        #endregion
        #region Properties
        System.String EinstellungenVersion { get; set; }
        #endregion

    }

    #endregion
    
    #region IEinstellungenGlobal

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="EinstellungenGlobal", Alias="EinstellungenGlobal")]
    public partial interface IEinstellungenGlobal : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// Each row pairs an Art string with a Wert string. Nothing in the type keeps Art unique,
        /// so a lookup by Art may find several rows and must decide which one to use.
        /// </summary>
        System.Int32 IdEinstellungenGlobal { get; set; }
        #endregion
        #region Properties
        System.String Art { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Wert is text, so a reader that needs a number or a flag has to parse it and handle null
        /// or empty values.
        /// </summary>
        System.String Wert { get; set; }
        #endregion

    }

    #endregion
    
    #region IErbBesAufwend

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="ErbBesAufwend", Alias="ErbBesAufwend")]
    public partial interface IErbBesAufwend : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Here VKWert is declared before StWert, the reverse of IEdelMtSt. Property access by name
        /// in C# is unaffected by declaration order.
        /// </summary>
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion

    }

    #endregion
    
    #region IErbGemAnteile

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="ErbGemAnteile", Alias="ErbGemAnteile")]
    public partial interface IErbGemAnteile : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdErbenGem is the identifier this record adds to the shared ten fields.
        /// </summary>
        System.Int32 IdErbenGem { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// AnteilZaehler and AnteilNenner are nullable Int16, so a share exists only when both have
        /// values and the denominator is not zero. Convert to decimal before dividing: 1 / 4 in
        /// integer arithmetic is 0, while 1m / 4 is 0.25.
        /// </summary>
        System.Nullable<System.Int16> AnteilZaehler { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> AnteilNenner { get; set; }
        #endregion

    }

    #endregion
    
    #region IErbSonstErwerb

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="ErbSonstErwerb", Alias="ErbSonstErwerb")]
    public partial interface IErbSonstErwerb : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// Declares exactly the shared ten fields and nothing more, with StWert and VKWert placed
        /// ahead of IdGgst.
        /// </summary>
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion

    }

    #endregion
    
    #region IErbStDetail

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="ErbStDetail", Alias="ErbStDetail")]
    public partial interface IErbStDetail : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// IdMandant, IdPlanFall and IdVorgang match the parameters of GetZugewinn and
        /// DSGetZugewinn by name and type. IdErwerber adds a fourth Int32, so as far as the type
        /// goes, rows can differ only in IdErwerber.
        /// </summary>
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdPlanFall { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVorgang { get; set; }
        #endregion
        #region Properties
        System.Int32 IdErwerber { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Almost every amount here is Nullable&lt;Decimal&gt;, where null means no value rather
        /// than zero. Lifted arithmetic carries null through: Vermoeg13a of 500000 minus a null
        /// Freibetrag13a gives null, not 500000. Use GetValueOrDefault() where a missing amount
        /// should count as zero.
        /// </summary>
        System.Nullable<System.Decimal> ErbteilDirekt { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> Vermoeg13a { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> Freibetrag13a { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AndGgstBefreit { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AuslErbST { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> HausratBefreit { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> Freibetr13Abs12ff { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ProgressionP19 { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IsFB13aVerzichtLuF and IsFB13aVerzichtKapges are non-nullable Int16, unlike the amounts
        /// around them. They always hold a number and cannot express a missing answer.
        /// </summary>
        System.Int16 IsFB13aVerzichtLuF { get; set; }
        #endregion
        #region Properties
        System.Int16 IsFB13aVerzichtKapges { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// UebertragTA13ab, ErhaltTA13ab, UebertragTA13c and ErhaltTA13c come in Uebertrag and
        /// Erhalt pairs of nullable decimals. The type enforces no relation between the two members
        /// of a pair.
        /// </summary>
        System.Nullable<System.Decimal> UebertragTA13ab { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ErhaltTA13ab { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> UebertragTA13c { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ErhaltTA13c { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// AntragVerschonung100, the two AntragVerschonungGrosserwerb fields and AntragNach28 are
        /// required Int16 values. As with the IsFB13a fields, tests must compare numbers rather
        /// than use them as Booleans.
        /// </summary>
        System.Int16 AntragVerschonung100 { get; set; }
        #endregion
        #region Properties
        System.Int16 AntragVerschonungGrosserwerb13c { get; set; }
        #endregion
        #region Properties
        System.Int16 AntragVerschonungGrosserwerb28a { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// WertDesDemErwerberGehoerendenVerm is nullable like the other amounts, so a reader must
        /// decide how a missing value should count before using it.
        /// </summary>
        System.Nullable<System.Decimal> WertDesDemErwerberGehoerendenVerm { get; set; }
        #endregion
        #region Properties
        System.Int16 AntragNach28 { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// DavonAufBegVermEntfallendeSteuer is a nullable decimal, and no member here keeps it at
        /// or below any other amount in the record.
        /// </summary>
        System.Nullable<System.Decimal> DavonAufBegVermEntfallendeSteuer { get; set; }
        #endregion

    }

    #endregion
    
    #region IErbfallKosten

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="ErbfallKosten", Alias="ErbfallKosten")]
    public partial interface IErbfallKosten : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// ArtKosten is the one field added to the shared ten, and it is nullable, so rows may
        /// exist without it. A switch on it must handle null first, for example by testing
        /// ArtKosten.HasValue.
        /// </summary>
        System.Nullable<System.Int16> ArtKosten { get; set; }
        #endregion

    }

    #endregion
    
    #region IForderung

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="Forderung", Alias="Forderung")]
    public partial interface IForderung : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Schuldner is free text, not an identifier, so the type gives no key for joining it to
        /// other records.
        /// </summary>
        System.String Schuldner { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// RestZinsen, IdBewert, ArtForderung and IsInlandP121 are all nullable, so each can be
        /// absent independently of the required shared fields above.
        /// </summary>
        System.Nullable<System.Decimal> RestZinsen { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdBewert is nullable here but a required Int32 in IDiskont. Compare only after HasValue,
        /// since a lifted equality test against null is simply false.
        /// </summary>
        System.Nullable<System.Int32> IdBewert { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> ArtForderung { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsInlandP121 { get; set; }
        #endregion

    }

    #endregion
    
    #region IGrund

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="Grund", Alias="Grund")]
    public partial interface IGrund : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int16 IsPauschalwert { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VKWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdBewert is nullable here, while IGrundBewert, IGrundBRWKorr and IGrundAussenanlagen
        /// declare IdBewert as a required Int32 alongside IdMandant and IdVermoegen. Check HasValue
        /// before matching this record to theirs.
        /// </summary>
        System.Nullable<System.Int32> IdBewert { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsAusland { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Strasse, Plz and Ort are strings. Keeping Plz as text preserves leading zeros that an
        /// integer type would drop.
        /// </summary>
        System.String Strasse { get; set; }
        #endregion
        #region Properties
        System.String Plz { get; set; }
        #endregion
        #region Properties
        System.String Ort { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// AnteilZaehler and AnteilNenner are nullable Int32 here but nullable Int16 in
        /// IErbGemAnteile. Copying from this record to that one needs a narrowing cast that fails
        /// or wraps above 32767, and dividing them needs a nonzero denominator and decimal
        /// conversion.
        /// </summary>
        System.Nullable<System.Int32> AnteilZaehler { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> AnteilNenner { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// FinanzAmt, SteuerNr and GrundBuch are free-text strings with no format enforced by the
        /// type.
        /// </summary>
        System.String FinanzAmt { get; set; }
        #endregion
        #region Properties
        System.String SteuerNr { get; set; }
        #endregion
        #region Properties
        System.String GrundBuch { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsLuFGrund { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// ProzSteuerbefreit is a String while the other figures are numeric. Computing with it
        /// requires parsing, with care for culture-specific decimal separators and for null or
        /// empty text.
        /// </summary>
        System.String ProzSteuerbefreit { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsDbaBefreit { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdKopierQuelle is a nullable Int32, so a row may carry it or not; check HasValue before
        /// use.
        /// </summary>
        System.Nullable<System.Int32> IdKopierQuelle { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// The four Davon amounts are nullable decimals. Nothing here checks that they add up to
        /// StWert, and adding them with + yields null if any one of them is null.
        /// </summary>
        System.Nullable<System.Decimal> DavonWohnVermietetSW { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> DavonBvsw { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> DavonUebrigesSW { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> DavonBvvw { get; set; }
        #endregion

    }

    #endregion
    
    #region IGrundAussenanlagen

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="GrundAussenanlagen", Alias="GrundAussenanlagen")]
    public partial interface IGrundAussenanlagen : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// Unlike the records with the shared ten fields, this one has no IsPauschalwert and makes
        /// IdBewert a required Int32. It also spells VkWert with a lower-case k where the others
        /// use VKWert, and since C# names are case-sensitive, code that works across records by
        /// member name must handle it separately.
        /// </summary>
        System.Int32 IdRecSet { get; set; }
        #endregion
        #region Properties
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int32 IdGgst { get; set; }
        #endregion
        #region Properties
        System.Int32 IdBewert { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// IdAussenanlage is a required Int32 that this record adds on top of IdMandant,
        /// IdVermoegen, IdGgst and IdBewert.
        /// </summary>
        System.Int32 IdAussenanlage { get; set; }
        #endregion
        #region Properties
        System.String Bezeich { get; set; }
        #endregion
        #region Properties
        System.Decimal StWert { get; set; }
        #endregion
        #region Properties
        System.Decimal VkWert { get; set; }
        #endregion
        #region Properties
        System.Int16 Waehrung { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Regelherstellungskosten and Flaeche are nullable Int32, so they hold whole numbers only.
        /// A fractional input is truncated or rounded by whatever converts it before assignment.
        /// </summary>
        System.Nullable<System.Int32> Regelherstellungskosten { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> Flaeche { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Baujahr, Bewertungsjahr, Nutzungsdauer and JahreVerlaengerung are nullable Int16. A
        /// difference such as Bewertungsjahr minus Baujahr is an int? that is null when either year
        /// is missing.
        /// </summary>
        System.Nullable<System.Int16> Baujahr { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> Bewertungsjahr { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> Nutzungsdauer { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> JahreVerlaengerung { get; set; }
        #endregion

    }

    #endregion
    
    #region IGrundBRWKorr

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="GrundBRWKorr", Alias="GrundBRWKorr")]
    public partial interface IGrundBRWKorr : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// Carries the same required IdMandant, IdVermoegen and IdBewert trio as IGrundBewert and
        /// IDiskont, so rows with equal values in all three can be matched across those types.
        /// </summary>
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int32 IdBewert { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// ArtKorrektur is a required Int16, while every correction figure below is nullable, so a
        /// row can name its ArtKorrektur and still leave all the figures empty.
        /// </summary>
        System.Int16 ArtKorrektur { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> KoeffBewGrST { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> KoeffBrwGrST { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// GsfzBewGrST and GsfzbrwGrST differ in the middle letters and in the casing of brw. Exact
        /// spelling matters for any lookup by member name.
        /// </summary>
        System.Nullable<System.Decimal> GsfzBewGrST { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> GsfzbrwGrST { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Flaeche2 and Flaeche3 are nullable Int32, and their numbering lines up with AbwBRW2 and
        /// AbwBRW3, which are nullable decimals. The type does not require a value in one when its
        /// counterpart is set.
        /// </summary>
        System.Nullable<System.Int32> Flaeche2 { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> Flaeche3 { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AbwGroesse { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AbwBRW2 { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AbwBRW3 { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AbZU { get; set; }
        #endregion

    }

    #endregion
    
    #region IGrundBewert

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    [DbInfoAttribute(TableName="GrundBewert", Alias="GrundBewert")]
    public partial interface IGrundBewert : Torderel.Framework.Data.DataObjects.IDataObject
    {
        #region Properties
        /// <summary>
        /// IsFremdgrundVorh is declared between IdMandant and IdVermoegen and is nullable, while
        /// the identifiers around it are required Int32.
        /// </summary>
        System.Int32 IdMandant { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsFremdgrundVorh { get; set; }
        #endregion
        #region Properties
        System.Int32 IdVermoegen { get; set; }
        #endregion
        #region Properties
        System.Int32 IdBewert { get; set; }
        #endregion
        #region Properties
        System.String DatAenderung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// ArtGrund is a required Int16 and Flaeche a required Int32, while Brw is a nullable
        /// decimal. Flaeche * Brw is a decimal? that is null when Brw is null: 500 times 120.5
        /// gives 60250.0, and 500 times null gives null.
        /// </summary>
        System.Int16 ArtGrund { get; set; }
        #endregion
        #region Properties
        System.Int32 Flaeche { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> Brw { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// GemWert and UeblMiete are whole-number nullable Int32, whereas ErtragswertGeb below is a
        /// nullable decimal. Mixing them in one expression promotes the result to decimal?.
        /// </summary>
        System.Nullable<System.Int32> GemWert { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> UeblMiete { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ErtragswertGeb { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> BesteuJahr { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> BezugfertJahr { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> JahreVerlaengerung { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// The Is flags from here on are nullable Int16, so each one has three states, null plus
        /// any number, and a test must handle null before comparing.
        /// </summary>
        System.Nullable<System.Int16> IsMieteErmittelbar { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsSelbstgenutzt { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsNurWohnzwecke { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// AlterwertMind and AwmAnbau are nullable decimals among the flags, so they can carry
        /// fractional values while the Int32 fields around them cannot.
        /// </summary>
        System.Nullable<System.Decimal> AlterwertMind { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsNur2WG { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsErbaurechtVorh { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsNurWohnZweckAnbau { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> AwmAnbau { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// MietzinsFG, Mietzins, the Hkug fields, the Erbbauzins fields and the Anbau cost fields
        /// are all nullable Int32. Sums of them are int? and null as soon as one operand is null.
        /// </summary>
        System.Nullable<System.Int32> MietzinsFG { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> Mietzins { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ErtragswertUnfert { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> EntstandeneHkug { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> GesamteHkug { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> ErbbauzinsEB { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> ErbbauzinsE { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> UeblMieteUnfertGeb { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Decimal> ErtragswertUnfertGeb { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsMieteErmittelbarUnfertGeb { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsNurWohnzweckUnfertGeb { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsUnfertGebVorhanden { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> UeblMieteAnbau { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> HKBisBesteuerung { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int32> HKGesamtAnbau { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> JahrAnbau { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> IsAltwertMindAnbau { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Stichtag is text here as in IDiskont, so it must be parsed before any date arithmetic,
        /// with null or malformed strings handled by the caller.
        /// </summary>
        System.String Stichtag { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// ArtErbbauRestzeit and ErbbauProzEntschaed are nullable Int16. Because
        /// ErbbauProzEntschaed is a whole number, a fractional value such as 33.5 cannot be stored
        /// in it.
        /// </summary>
        System.Nullable<System.Int16> ArtErbbauRestzeit { get; set; }
        #endregion
        #region Properties
        System.Nullable<System.Int16> ErbbauProzEntschaed { get; set; }
        #endregion

    }

    #endregion
}
