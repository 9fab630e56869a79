namespace Torderel.DORVAFEN.Data
{
    using System;
    
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchenkDetails", Alias="SchenkDetails")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISchenkDetails : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdPlanFall]
        /// </summary>
        int IdPlanFall { get; set; }
        
        /// <summary>
        /// [IdVorgang]
        /// </summary>
        int IdVorgang { get; set; }
        
        /// <summary>
        /// [IdErwerber]
        /// </summary>
        int IdErwerber { get; set; }
        
        /// <summary>
        /// [IsUebernahmeSteuer]
        /// </summary>
        short IsUebernahmeSteuer { get; set; }
        
        /// <summary>
        /// [IsAnspruchnameFB]
        /// </summary>
        short IsAnspruchnameFB { get; set; }
        
        /// <summary>
        /// [UebertragDritte]
        /// </summary>
        System.Nullable<decimal> UebertragDritte { get; set; }
        
        /// <summary>
        /// [Fb13]
        /// </summary>
        System.Nullable<decimal> Fb13 { get; set; }
        
        /// <summary>
        /// [FB13a]
        /// </summary>
        System.Nullable<decimal> FB13a { get; set; }
        
        /// <summary>
        /// [Progression]
        /// </summary>
        System.Nullable<decimal> Progression { get; set; }
        
        /// <summary>
        /// [AuslSchenkST]
        /// </summary>
        System.Nullable<decimal> AuslSchenkST { get; set; }
        
        /// <summary>
        /// [JahreswertNutz]
        /// </summary>
        System.Nullable<decimal> JahreswertNutz { get; set; }
        
        /// <summary>
        /// [VvJahreswert]
        /// </summary>
        System.Nullable<decimal> VvJahreswert { get; set; }
        
        /// <summary>
        /// [StPflichtErwerb]
        /// </summary>
        System.Nullable<decimal> StPflichtErwerb { get; set; }
        
        /// <summary>
        /// [UebertragDritte13c]
        /// </summary>
        System.Nullable<decimal> UebertragDritte13c { get; set; }
        
        /// <summary>
        /// [AntragVerschonung100]
        /// </summary>
        short AntragVerschonung100 { get; set; }
        
        /// <summary>
        /// [AntragVerschonungGrosserwerb13c]
        /// </summary>
        short AntragVerschonungGrosserwerb13c { get; set; }
        
        /// <summary>
        /// [AntragVerschonungGrosserwerb28a]
        /// </summary>
        short AntragVerschonungGrosserwerb28a { get; set; }
        
        /// <summary>
        /// [AbgeschmolzenerVerschonungsabschlag13c]
        /// </summary>
        System.Nullable<decimal> AbgeschmolzenerVerschonungsabschlag13c { get; set; }
        
        /// <summary>
        /// [WertDesDemErwerberGehoerendemVerm]
        /// </summary>
        System.Nullable<decimal> WertDesDemErwerberGehoerendemVerm { get; set; }
        
        /// <summary>
        /// [DavonAufBegVermEntfallendeSteuer]
        /// </summary>
        System.Nullable<decimal> DavonAufBegVermEntfallendeSteuer { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchuldZuGgst", Alias="SchuldZuGgst")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISchuldZuGgst : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [ArtGgst]
        /// </summary>
        short ArtGgst { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [IdSchuld]
        /// </summary>
        int IdSchuld { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Schulden", Alias="Schulden")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISchulden : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [Glaeubiger]
        /// </summary>
        string Glaeubiger { get; set; }
        
        /// <summary>
        /// [AnteilZaehler]
        /// </summary>
        int AnteilZaehler { get; set; }
        
        /// <summary>
        /// [AnteilNenner]
        /// </summary>
        int AnteilNenner { get; set; }
        
        /// <summary>
        /// [MitZushWohnteilLuF]
        /// </summary>
        System.Nullable<decimal> MitZushWohnteilLuF { get; set; }
        
        /// <summary>
        /// [SchAufNichtLuF]
        /// </summary>
        System.Nullable<decimal> SchAufNichtLuF { get; set; }
        
        /// <summary>
        /// [SchuldBeschreibung]
        /// </summary>
        string SchuldBeschreibung { get; set; }
        
        /// <summary>
        /// [DavonWohnVermietet]
        /// </summary>
        System.Nullable<decimal> DavonWohnVermietet { get; set; }
        
        /// <summary>
        /// [DavonBV]
        /// </summary>
        System.Nullable<decimal> DavonBV { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SonstKGegenst", Alias="SonstKGegenst")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISonstKGegenst : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [ProzSteuerbefreit]
        /// </summary>
        string ProzSteuerbefreit { get; set; }
        
        /// <summary>
        /// [IsInlandP121]
        /// </summary>
        System.Nullable<short> IsInlandP121 { get; set; }
        
        /// <summary>
        /// [ArtGgst]
        /// </summary>
        System.Nullable<short> ArtGgst { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SonstWertPap", Alias="SonstWertPap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISonstWertPap : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [IsAusland]
        /// </summary>
        short IsAusland { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [ArtWertpap]
        /// </summary>
        System.Nullable<short> ArtWertpap { get; set; }
        
        /// <summary>
        /// [IsBewertBewG]
        /// </summary>
        System.Nullable<short> IsBewertBewG { get; set; }
        
        /// <summary>
        /// [Anzahl]
        /// </summary>
        System.Nullable<decimal> Anzahl { get; set; }
        
        /// <summary>
        /// [Nennwert]
        /// </summary>
        System.Nullable<decimal> Nennwert { get; set; }
        
        /// <summary>
        /// [Stueckzins]
        /// </summary>
        System.Nullable<decimal> Stueckzins { get; set; }
        
        /// <summary>
        /// [IdBewert]
        /// </summary>
        int IdBewert { get; set; }
        
        /// <summary>
        /// [IsInlandP121]
        /// </summary>
        System.Nullable<short> IsInlandP121 { get; set; }
        
        /// <summary>
        /// [AnteilZaehler]
        /// </summary>
        System.Nullable<int> AnteilZaehler { get; set; }
        
        /// <summary>
        /// [AnteilNenner]
        /// </summary>
        System.Nullable<int> AnteilNenner { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Sonstiges", Alias="Sonstiges")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface ISonstiges : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Stille", Alias="Stille")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IStille : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IdBewert]
        /// </summary>
        int IdBewert { get; set; }
        
        /// <summary>
        /// [KapForderung]
        /// </summary>
        System.Nullable<int> KapForderung { get; set; }
        
        /// <summary>
        /// [ArtBeteiligung]
        /// </summary>
        short ArtBeteiligung { get; set; }
        
        /// <summary>
        /// [Zinsen]
        /// </summary>
        System.Nullable<int> Zinsen { get; set; }
        
        /// <summary>
        /// [Nennwert]
        /// </summary>
        System.Nullable<int> Nennwert { get; set; }
        
        /// <summary>
        /// [Einlagewert]
        /// </summary>
        System.Nullable<int> Einlagewert { get; set; }
        
        /// <summary>
        /// [Durchschnitt]
        /// </summary>
        System.Nullable<int> Durchschnitt { get; set; }
        
        /// <summary>
        /// [WertJahr1]
        /// </summary>
        System.Nullable<int> WertJahr1 { get; set; }
        
        /// <summary>
        /// [WertJahr2]
        /// </summary>
        System.Nullable<int> WertJahr2 { get; set; }
        
        /// <summary>
        /// [WertJahr3]
        /// </summary>
        System.Nullable<int> WertJahr3 { get; set; }
        
        /// <summary>
        /// [IdStilleBeteiligung]
        /// </summary>
        int IdStilleBeteiligung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [Stichtag]
        /// </summary>
        string Stichtag { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VERSION", Alias="VERSION")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVERSION : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [Major]
        /// </summary>
        short Major { get; set; }
        
        /// <summary>
        /// [Minor]
        /// </summary>
        short Minor { get; set; }
        
        /// <summary>
        /// [Revision]
        /// </summary>
        short Revision { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VMVerwalt", Alias="VMVerwalt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVMVerwalt : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdPlanFall]
        /// </summary>
        int IdPlanFall { get; set; }
        
        /// <summary>
        /// [IdVorgang]
        /// </summary>
        int IdVorgang { get; set; }
        
        /// <summary>
        /// [IdPerson]
        /// </summary>
        int IdPerson { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [ArtEigentuemer]
        /// </summary>
        short ArtEigentuemer { get; set; }
        
        /// <summary>
        /// [IdEigentuemer]
        /// </summary>
        int IdEigentuemer { get; set; }
        
        /// <summary>
        /// [Stichtag]
        /// </summary>
        string Stichtag { get; set; }
        
        /// <summary>
        /// [IdVorEigentuemer]
        /// </summary>
        System.Nullable<int> IdVorEigentuemer { get; set; }
        
        /// <summary>
        /// [ArtRechtsstand]
        /// </summary>
        short ArtRechtsstand { get; set; }
        
        /// <summary>
        /// [BezEigentuemer]
        /// </summary>
        string BezEigentuemer { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="VMZuordnung", Alias="VMZuordnung")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVMZuordnung : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdPlanfall]
        /// </summary>
        int IdPlanfall { get; set; }
        
        /// <summary>
        /// [IdVorgang]
        /// </summary>
        int IdVorgang { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IdAnkerPerson]
        /// </summary>
        System.Nullable<int> IdAnkerPerson { get; set; }
        
        /// <summary>
        /// [ArtGgst]
        /// </summary>
        short ArtGgst { get; set; }
        
        /// <summary>
        /// [IdGegenstand]
        /// </summary>
        int IdGegenstand { get; set; }
        
        /// <summary>
        /// [IdZuordnung]
        /// </summary>
        int IdZuordnung { get; set; }
        
        /// <summary>
        /// [ArtZuordnung]
        /// </summary>
        short ArtZuordnung { get; set; }
        
        /// <summary>
        /// [IdBeguenstigter]
        /// </summary>
        int IdBeguenstigter { get; set; }
        
        /// <summary>
        /// [BeguenstZaehler]
        /// </summary>
        int BeguenstZaehler { get; set; }
        
        /// <summary>
        /// [BeguenstNenner]
        /// </summary>
        int BeguenstNenner { get; set; }
        
        /// <summary>
        /// [Betragszuordnung]
        /// </summary>
        System.Nullable<long> Betragszuordnung { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Vermaechtnis", Alias="Vermaechtnis")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVermaechtnis : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [Jahreswert]
        /// </summary>
        System.Nullable<decimal> Jahreswert { get; set; }
        
        /// <summary>
        /// [IdBelasteter]
        /// </summary>
        System.Nullable<int> IdBelasteter { get; set; }
        
        /// <summary>
        /// [IdBerecht]
        /// </summary>
        System.Nullable<int> IdBerecht { get; set; }
        
        /// <summary>
        /// [IdBewert]
        /// </summary>
        int IdBewert { get; set; }
        
        /// <summary>
        /// [Vervielfaeltiger]
        /// </summary>
        System.Nullable<decimal> Vervielfaeltiger { get; set; }
        
        /// <summary>
        /// [IsStundungP25]
        /// </summary>
        short IsStundungP25 { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Versich", Alias="Versich")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVersich : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [JahresWert]
        /// </summary>
        System.Nullable<decimal> JahresWert { get; set; }
        
        /// <summary>
        /// [IdBewert]
        /// </summary>
        System.Nullable<int> IdBewert { get; set; }
        
        /// <summary>
        /// [IsInlandP121]
        /// </summary>
        System.Nullable<short> IsInlandP121 { get; set; }
        
        /// <summary>
        /// [ArtAnspruch]
        /// </summary>
        System.Nullable<short> ArtAnspruch { get; set; }
        
        /// <summary>
        /// [IsSteuerpflichtig]
        /// </summary>
        System.Nullable<short> IsSteuerpflichtig { get; set; }
        
        /// <summary>
        /// [IdBeguenst]
        /// </summary>
        System.Nullable<int> IdBeguenst { get; set; }
        
        /// <summary>
        /// [VersichNummer]
        /// </summary>
        string VersichNummer { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Vorerwerbe", Alias="Vorerwerbe")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVorerwerbe : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [IdSchenker]
        /// </summary>
        System.Nullable<int> IdSchenker { get; set; }
        
        /// <summary>
        /// [DatumSchenkung]
        /// </summary>
        string DatumSchenkung { get; set; }
        
        /// <summary>
        /// [IsVorempfang]
        /// </summary>
        short IsVorempfang { get; set; }
        
        /// <summary>
        /// [EntrichteteSteuer]
        /// </summary>
        System.Nullable<decimal> EntrichteteSteuer { get; set; }
        
        /// <summary>
        /// [StwVorerwerb]
        /// </summary>
        System.Nullable<decimal> StwVorerwerb { get; set; }
        
        /// <summary>
        /// [IdAusVorgang]
        /// </summary>
        int IdAusVorgang { get; set; }
        
        /// <summary>
        /// [Verbrauch131a]
        /// </summary>
        System.Nullable<decimal> Verbrauch131a { get; set; }
        
        /// <summary>
        /// [Verbrauch131b]
        /// </summary>
        System.Nullable<decimal> Verbrauch131b { get; set; }
        
        /// <summary>
        /// [Gegenstand]
        /// </summary>
        string Gegenstand { get; set; }
        
        /// <summary>
        /// [ArtBeziehung]
        /// </summary>
        short ArtBeziehung { get; set; }
        
        /// <summary>
        /// [BegVermNach13a13b]
        /// </summary>
        System.Nullable<decimal> BegVermNach13a13b { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Vorgang", Alias="Vorgang")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IVorgang : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdPlanFall]
        /// </summary>
        int IdPlanFall { get; set; }
        
        /// <summary>
        /// [IdVorgang]
        /// </summary>
        int IdVorgang { get; set; }
        
        /// <summary>
        /// [Stichtag]
        /// </summary>
        string Stichtag { get; set; }
        
        /// <summary>
        /// [ArtVorgang]
        /// </summary>
        short ArtVorgang { get; set; }
        
        /// <summary>
        /// [ArtVerfahren]
        /// </summary>
        short ArtVerfahren { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [Notizen]
        /// </summary>
        string Notizen { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [IdAnkerPerson]
        /// </summary>
        System.Nullable<int> IdAnkerPerson { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Werte", Alias="Werte")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IWerte : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdWert]
        /// </summary>
        int IdWert { get; set; }
        
        /// <summary>
        /// [IdMain]
        /// </summary>
        int IdMain { get; set; }
        
        /// <summary>
        /// [IdSub]
        /// </summary>
        int IdSub { get; set; }
        
        /// <summary>
        /// [IdBewertung]
        /// </summary>
        int IdBewertung { get; set; }
        
        /// <summary>
        /// [Wert]
        /// </summary>
        decimal Wert { get; set; }
        
        /// <summary>
        /// [IdEF]
        /// </summary>
        int IdEF { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        int Waehrung { get; set; }
        
        /// <summary>
        /// [QuellWaehrung]
        /// </summary>
        int QuellWaehrung { get; set; }
        
        /// <summary>
        /// [IsBenutzererfasst]
        /// </summary>
        short IsBenutzererfasst { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="ZahlMitt", Alias="ZahlMitt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IZahlMitt : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdRecSet]
        /// </summary>
        int IdRecSet { get; set; }
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdVermoegen]
        /// </summary>
        int IdVermoegen { get; set; }
        
        /// <summary>
        /// [IsPauschalwert]
        /// </summary>
        short IsPauschalwert { get; set; }
        
        /// <summary>
        /// [IdGgst]
        /// </summary>
        int IdGgst { get; set; }
        
        /// <summary>
        /// [Bezeich]
        /// </summary>
        string Bezeich { get; set; }
        
        /// <summary>
        /// [StWert]
        /// </summary>
        decimal StWert { get; set; }
        
        /// <summary>
        /// [VKWert]
        /// </summary>
        decimal VKWert { get; set; }
        
        /// <summary>
        /// [Waehrung]
        /// </summary>
        short Waehrung { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
    }
    
    // HINWEIS: Der Code wurde aus einer Vorlage generiert.
    //
    // Manuelle Änderungen an dieser Datei können zu unerwartetem Verhalten der Anwendung führen.
    // Manuelle Änderungen an dieser Datei werden überschrieben, wenn der Code neu generiert wird.
    [Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Zugewinn", Alias="Zugewinn")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public interface IZugewinn : Torderel.Framework.Data.DataObjects.IDataObject {
        
        /// <summary>
        /// [IdMandant]
        /// </summary>
        int IdMandant { get; set; }
        
        /// <summary>
        /// [IdPlanFall]
        /// </summary>
        int IdPlanFall { get; set; }
        
        /// <summary>
        /// [IdVorgang]
        /// </summary>
        int IdVorgang { get; set; }
        
        /// <summary>
        /// [SelbstErmZugewinn]
        /// </summary>
        System.Nullable<decimal> SelbstErmZugewinn { get; set; }
        
        /// <summary>
        /// [AnfVermIndex]
        /// </summary>
        System.Nullable<decimal> AnfVermIndex { get; set; }
        
        /// <summary>
        /// [EndVermEhegatte]
        /// </summary>
        System.Nullable<decimal> EndVermEhegatte { get; set; }
        
        /// <summary>
        /// [EndVermIndex]
        /// </summary>
        System.Nullable<decimal> EndVermIndex { get; set; }
        
        /// <summary>
        /// [IsSelbstErmNachlass]
        /// </summary>
        System.Nullable<short> IsSelbstErmNachlass { get; set; }
        
        /// <summary>
        /// [SelbstErmNachlass]
        /// </summary>
        System.Nullable<decimal> SelbstErmNachlass { get; set; }
        
        /// <summary>
        /// [ErwPar314]
        /// </summary>
        System.Nullable<decimal> ErwPar314 { get; set; }
        
        /// <summary>
        /// [SchenkPar1380Davon]
        /// </summary>
        System.Nullable<decimal> SchenkPar1380Davon { get; set; }
        
        /// <summary>
        /// [SchenkPar1380]
        /// </summary>
        System.Nullable<decimal> SchenkPar1380 { get; set; }
        
        /// <summary>
        /// [AusbildKosten]
        /// </summary>
        System.Nullable<decimal> AusbildKosten { get; set; }
        
        /// <summary>
        /// [DatAenderung]
        /// </summary>
        string DatAenderung { get; set; }
        
        /// <summary>
        /// [ErwPar314VKWert]
        /// </summary>
        System.Nullable<decimal> ErwPar314VKWert { get; set; }
        
        /// <summary>
        /// [IsSelbstErmErwPar314]
        /// </summary>
        System.Nullable<short> IsSelbstErmErwPar314 { get; set; }
        
        /// <summary>
        /// [MinderungenBezugsperson]
        /// </summary>
        System.Nullable<decimal> MinderungenBezugsperson { get; set; }
        
        /// <summary>
        /// [MinderungenGatte]
        /// </summary>
        System.Nullable<decimal> MinderungenGatte { get; set; }
        
        /// <summary>
        /// [Notiz]
        /// </summary>
        string Notiz { get; set; }
        
        /// <summary>
        /// [MinderungenBezugspersonStWert]
        /// </summary>
        System.Nullable<decimal> MinderungenBezugspersonStWert { get; set; }
    }
}

namespace Torderel.DORVAFEN.DetailInfos
{
    using System;
    
    
    public interface IErbStDetailDataHandler
    {
        
        Torderel.DORVAFEN.DetailInfos.ErbStDetailDaten ReadDetails(Torderel.DORVAFEN.Basis.WorkContextKeys startContext);
    }

    public interface ISchenkDetailDataHandler
    {
        
        Torderel.DORVAFEN.DetailInfos.SchenkDetailDaten ReadDetails(Torderel.DORVAFEN.Basis.WorkContextKeys startContext);
    }

    public interface IZugewinnDetailDataHandler
    {
        
        Torderel.DORVAFEN.DetailInfos.ZugewinnDetailDaten ReadDetails(Torderel.DORVAFEN.Basis.WorkContextKeys startContext);
    }
}

namespace Torderel.DORVAFEN.EFAndKoerperlGegenstaende
{
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.EFAllgemein;
    using System;
    
    
    public interface IEFAndKoerperlGegenstaendeDataHandler : Torderel.DORVAFEN.EFAllgemein.IEFDataManager, Torderel.DORVAFEN.EFAllgemein.IEFGegenstandBereitsteller
    {
        
        void DeleteGegenstand(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten gegenstand);
        
        Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten WriteGegenstand(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten gegenstand);
        
        Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten LeererGegenstand();
    }

    public interface IEFAndKoerperlGegenstaendeDaten : Torderel.DORVAFEN.EFAllgemein.IEFCommonData
    {
        
        System.Nullable<decimal> Steuerwert { get; set; }
        
        System.Nullable<decimal> Verkehrswert { get; set; }
        
        System.Nullable<decimal> SchuldenVW { get; set; }
        
        short ArtDesGegenstands { get; set; }
        
        string SteuerbefreitMit { get; set; }
    }
}

namespace Torderel.DORVAFEN.EFAllgemein
{
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Basis.Globals;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    public interface IEFAllgemeinMaskenDaten
    {
        
        System.ComponentModel.BindingList<object> GegenstandsListe { get; }
    }

    public interface IEFCommonData
    {
        
        Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand { get; }
        
        int IdGegenstand { get; set; }
        
        int IdRecSet { get; set; }
        
        string Bezeichnung { get; set; }
        
        bool IsDirty { get; set; }
    }

    public interface IEFDataManager
    {
        
        System.ComponentModel.BindingList<object> FillGegenstandsListe(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck lesezweck);
    }

    public interface IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        
        System.Collections.Generic.IEnumerable<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(Torderel.DORVAFEN.Basis.WorkContextKeys workContext);
    }

    public interface IEFGegenstandBereitsteller
    {
        
        System.Collections.Generic.IEnumerable<Torderel.DORVAFEN.Srv.Data.GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(Torderel.DORVAFEN.Basis.WorkContextKeys workContext);
    }

    public interface IEFNachlassverbindlichkeitenBereitsteller
    {
        
        System.Collections.Generic.IEnumerable<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> FillNachlassverbindlichkeitenListe(Torderel.DORVAFEN.Basis.WorkContextKeys workContext);
    }

    public interface IEFillZugewinnEinzelerfassungenBereitsteller
    {
        
        System.Collections.Generic.IEnumerable<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> FillZugewinnEinzelerfassungenListe(Torderel.DORVAFEN.Basis.WorkContextKeys workContext, int idPerson);
    }
}
