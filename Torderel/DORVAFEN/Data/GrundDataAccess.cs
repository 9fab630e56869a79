namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrund 
	{
        //<datier_methoden_start text="GRUND: GetGrundList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundList();
        IMappedDataObjectList<IGrund> GetMappedGrundList();
        //<datier_methoden_start text="GRUND: GetGrund">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrund GetGrund(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND: DSGetGrund">
        //</datier_methoden_start>
        DataSet DSGetGrund(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="GRUND: SetGrund">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrund(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrund(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundAussenanlagen 
	{
        //<datier_methoden_start text="GRUND_AUSSENANLAGEN: GetGrundAussenanlagenList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundAussenanlagenList();
        IMappedDataObjectList<IGrundAussenanlagen> GetMappedGrundAussenanlagenList();
        //<datier_methoden_start text="GRUND_AUSSENANLAGEN: GetGrundAussenanlagen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundAussenanlagen GetGrundAussenanlagen(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdAussenanlage);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_AUSSENANLAGEN: DSGetGrundAussenanlagen">
        //</datier_methoden_start>
        DataSet DSGetGrundAussenanlagen(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdAussenanlage);
        //<datier_methoden_start text="GRUND_AUSSENANLAGEN: SetGrundAussenanlagen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundAussenanlagen(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundAussenanlagen(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundBewert 
	{
        //<datier_methoden_start text="GRUND_BEWERT: GetGrundBewertList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundBewertList();
        IMappedDataObjectList<IGrundBewert> GetMappedGrundBewertList();
        //<datier_methoden_start text="GRUND_BEWERT: GetGrundBewert">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundBewert GetGrundBewert(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_BEWERT: DSGetGrundBewert">
        //</datier_methoden_start>
        DataSet DSGetGrundBewert(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //<datier_methoden_start text="GRUND_BEWERT: SetGrundBewert">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBewert(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBewert(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundBewert09 
	{
        //<datier_methoden_start text="GRUND_BEWERT_09: GetGrundBewert09List">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundBewert09List();
        IMappedDataObjectList<IGrundBewert09> GetMappedGrundBewert09List();
        //<datier_methoden_start text="GRUND_BEWERT_09: GetGrundBewert09">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundBewert09 GetGrundBewert09(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_BEWERT_09: DSGetGrundBewert09">
        //</datier_methoden_start>
        DataSet DSGetGrundBewert09(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //<datier_methoden_start text="GRUND_BEWERT_09: SetGrundBewert09">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBewert09(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBewert09(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundBrwKorr 
	{
        //<datier_methoden_start text="GRUND_BRW_KORR: GetGrundBRWKorrList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundBRWKorrList();
        IMappedDataObjectList<IGrundBRWKorr> GetMappedGrundBRWKorrList();
        //<datier_methoden_start text="GRUND_BRW_KORR: GetGrundBRWKorr">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundBRWKorr GetGrundBRWKorr(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_BRW_KORR: DSGetGrundBRWKorr">
        //</datier_methoden_start>
        DataSet DSGetGrundBRWKorr(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //<datier_methoden_start text="GRUND_BRW_KORR: SetGrundBRWKorr">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBRWKorr(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundBRWKorr(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundErtragswertLang 
	{
        //<datier_methoden_start text="GRUND_ERTRAGSWERT_LANG: GetGrundErtragswertLangList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundErtragswertLangList();
        IMappedDataObjectList<IGrundErtragswertLang> GetMappedGrundErtragswertLangList();
        //<datier_methoden_start text="GRUND_ERTRAGSWERT_LANG: GetGrundErtragswertLang">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundErtragswertLang GetGrundErtragswertLang(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdErtragswert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_ERTRAGSWERT_LANG: DSGetGrundErtragswertLang">
        //</datier_methoden_start>
        DataSet DSGetGrundErtragswertLang(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdErtragswert);
        //<datier_methoden_start text="GRUND_ERTRAGSWERT_LANG: SetGrundErtragswertLang">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundErtragswertLang(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundErtragswertLang(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundGebaeudeteile 
	{
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE: GetGrundGebaeudeteileList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundGebaeudeteileList();
        IMappedDataObjectList<IGrundGebaeudeteile> GetMappedGrundGebaeudeteileList();
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE: GetGrundGebaeudeteile">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundGebaeudeteile GetGrundGebaeudeteile(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdGebaeudeteil);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE: DSGetGrundGebaeudeteile">
        //</datier_methoden_start>
        DataSet DSGetGrundGebaeudeteile(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdGebaeudeteil);
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE: SetGrundGebaeudeteile">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundGebaeudeteile(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundGebaeudeteile(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundGebaeudeteile09 
	{
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE_09: GetGrundGebaeudeteile09List">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundGebaeudeteile09List();
        IMappedDataObjectList<IGrundGebaeudeteile09> GetMappedGrundGebaeudeteile09List();
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE_09: GetGrundGebaeudeteile09">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundGebaeudeteile09 GetGrundGebaeudeteile09(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdGebaeudeteil);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE_09: DSGetGrundGebaeudeteile09">
        //</datier_methoden_start>
        DataSet DSGetGrundGebaeudeteile09(Int32 IdRecSet,Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst,Int32 IdBewert,Int32 IdGebaeudeteil);
        //<datier_methoden_start text="GRUND_GEBAEUDETEILE_09: SetGrundGebaeudeteile09">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundGebaeudeteile09(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundGebaeudeteile09(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundMietEinheit 
	{
        //<datier_methoden_start text="GRUND_MIET_EINHEIT: GetGrundMietEinheitList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundMietEinheitList();
        IMappedDataObjectList<IGrundMietEinheit> GetMappedGrundMietEinheitList();
        //<datier_methoden_start text="GRUND_MIET_EINHEIT: GetGrundMietEinheit">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundMietEinheit GetGrundMietEinheit(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdMieteinheit);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_MIET_EINHEIT: DSGetGrundMietEinheit">
        //</datier_methoden_start>
        DataSet DSGetGrundMietEinheit(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdMieteinheit);
        //<datier_methoden_start text="GRUND_MIET_EINHEIT: SetGrundMietEinheit">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMietEinheit(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMietEinheit(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundMietzeitraum 
	{
        //<datier_methoden_start text="GRUND_MIETZEITRAUM: GetGrundMietzeitraumList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundMietzeitraumList();
        IMappedDataObjectList<IGrundMietzeitraum> GetMappedGrundMietzeitraumList();
        //<datier_methoden_start text="GRUND_MIETZEITRAUM: GetGrundMietzeitraum">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundMietzeitraum GetGrundMietzeitraum(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdMieteinheit,Int32 IdZeitraum);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_MIETZEITRAUM: DSGetGrundMietzeitraum">
        //</datier_methoden_start>
        DataSet DSGetGrundMietzeitraum(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert,Int32 IdMieteinheit,Int32 IdZeitraum);
        //<datier_methoden_start text="GRUND_MIETZEITRAUM: SetGrundMietzeitraum">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMietzeitraum(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMietzeitraum(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundMisch 
	{
        //<datier_methoden_start text="GRUND_MISCH: GetGrundMischList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundMischList();
        IMappedDataObjectList<IGrundMisch> GetMappedGrundMischList();
        //<datier_methoden_start text="GRUND_MISCH: GetGrundMisch">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundMisch GetGrundMisch(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_MISCH: DSGetGrundMisch">
        //</datier_methoden_start>
        DataSet DSGetGrundMisch(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //<datier_methoden_start text="GRUND_MISCH: SetGrundMisch">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMisch(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundMisch(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundVerkehrswerte 
	{
        //<datier_methoden_start text="GRUND_VERKEHRSWERTE: GetGrundVerkehrswerteList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundVerkehrswerteList();
        IMappedDataObjectList<IGrundVerkehrswerte> GetMappedGrundVerkehrswerteList();
        //<datier_methoden_start text="GRUND_VERKEHRSWERTE: GetGrundVerkehrswerte">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundVerkehrswerte GetGrundVerkehrswerte(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_VERKEHRSWERTE: DSGetGrundVerkehrswerte">
        //</datier_methoden_start>
        DataSet DSGetGrundVerkehrswerte(Int32 IdMandant,Int32 IdVermoegen,Int32 IdBewert);
        //<datier_methoden_start text="GRUND_VERKEHRSWERTE: SetGrundVerkehrswerte">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundVerkehrswerte(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundVerkehrswerte(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessGrundZuUnternehmen 
	{
        //<datier_methoden_start text="GRUND_ZU_UNTERNEHMEN: GetGrundZuUnternehmenList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetGrundZuUnternehmenList();
        IMappedDataObjectList<IGrundZuUnternehmen> GetMappedGrundZuUnternehmenList();
        //<datier_methoden_start text="GRUND_ZU_UNTERNEHMEN: GetGrundZuUnternehmen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IGrundZuUnternehmen GetGrundZuUnternehmen(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGrund,Int32 ArtGgst,Int32 IdGgst,Int16 ArtZuordnung);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="GRUND_ZU_UNTERNEHMEN: DSGetGrundZuUnternehmen">
        //</datier_methoden_start>
        DataSet DSGetGrundZuUnternehmen(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGrund,Int32 ArtGgst,Int32 IdGgst,Int16 ArtZuordnung);
        //<datier_methoden_start text="GRUND_ZU_UNTERNEHMEN: SetGrundZuUnternehmen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundZuUnternehmen(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetGrundZuUnternehmen(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessHausrat 
	{
        //<datier_methoden_start text="HAUSRAT: GetHausratList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetHausratList();
        IMappedDataObjectList<IHausrat> GetMappedHausratList();
        //<datier_methoden_start text="HAUSRAT: GetHausrat">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IHausrat GetHausrat(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="HAUSRAT: DSGetHausrat">
        //</datier_methoden_start>
        DataSet DSGetHausrat(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="HAUSRAT: SetHausrat">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetHausrat(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetHausrat(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessHinzuRech 
	{
        //<datier_methoden_start text="HINZU_RECH: GetHinzuRechList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetHinzuRechList();
        IMappedDataObjectList<IHinzuRech> GetMappedHinzuRechList();
        //<datier_methoden_start text="HINZU_RECH: GetHinzuRech">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IHinzuRech GetHinzuRech(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="HINZU_RECH: DSGetHinzuRech">
        //</datier_methoden_start>
        DataSet DSGetHinzuRech(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="HINZU_RECH: SetHinzuRech">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetHinzuRech(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetHinzuRech(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessKapWertBewert 
	{
        //<datier_methoden_start text="KAP_WERT_BEWERT: GetKapWertBewertList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetKapWertBewertList();
        IMappedDataObjectList<IKapWertBewert> GetMappedKapWertBewertList();
        //<datier_methoden_start text="KAP_WERT_BEWERT: GetKapWertBewert">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IKapWertBewert GetKapWertBewert(Int32 IdVermoegen,Int32 IdMandant,Int32 IdBewert);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="KAP_WERT_BEWERT: DSGetKapWertBewert">
        //</datier_methoden_start>
        DataSet DSGetKapWertBewert(Int32 IdVermoegen,Int32 IdMandant,Int32 IdBewert);
        //<datier_methoden_start text="KAP_WERT_BEWERT: SetKapWertBewert">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetKapWertBewert(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetKapWertBewert(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessLandForst 
	{
        //<datier_methoden_start text="LAND_FORST: GetLandForstList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetLandForstList();
        IMappedDataObjectList<ILandForst> GetMappedLandForstList();
        //<datier_methoden_start text="LAND_FORST: GetLandForst">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        ILandForst GetLandForst(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="LAND_FORST: DSGetLandForst">
        //</datier_methoden_start>
        DataSet DSGetLandForst(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="LAND_FORST: SetLandForst">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetLandForst(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetLandForst(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessLasten 
	{
        //<datier_methoden_start text="LASTEN: GetLastenList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetLastenList();
        IMappedDataObjectList<ILasten> GetMappedLastenList();
        //<datier_methoden_start text="LASTEN: GetLasten">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        ILasten GetLasten(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="LASTEN: DSGetLasten">
        //</datier_methoden_start>
        DataSet DSGetLasten(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="LASTEN: SetLasten">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetLasten(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetLasten(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMandant 
	{
        //<datier_methoden_start text="MANDANT: GetMandantList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMandantList();
        IMappedDataObjectList<IMandant> GetMappedMandantList();
        //<datier_methoden_start text="MANDANT: GetMandant">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMandant GetMandant(Int32 IdMandant);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="MANDANT: DSGetMandant">
        //</datier_methoden_start>
        DataSet DSGetMandant(Int32 IdMandant);
        //<datier_methoden_start text="MANDANT: SetMandant">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandant(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandant(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMandantLeistungen 
	{
        //<datier_methoden_start text="MANDANT_LEISTUNGEN: GetMandantLeistungenList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMandantLeistungenList();
        IMappedDataObjectList<IMandantLeistungen> GetMappedMandantLeistungenList();
        //<datier_methoden_start text="MANDANT_LEISTUNGEN: GetMandantLeistungen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMandantLeistungen GetMandantLeistungen(Int32 IdMandantLeistungen);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="MANDANT_LEISTUNGEN: DSGetMandantLeistungen">
        //</datier_methoden_start>
        DataSet DSGetMandantLeistungen(Int32 IdMandantLeistungen);
        //<datier_methoden_start text="MANDANT_LEISTUNGEN: SetMandantLeistungen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandantLeistungen(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandantLeistungen(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMandantVerwaltInfo 
	{
        //<datier_methoden_start text="MANDANT_VERWALT_INFO: GetMandantVerwaltInfoList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMandantVerwaltInfoList();
        IMappedDataObjectList<IMandantVerwaltInfo> GetMappedMandantVerwaltInfoList();
        //<datier_methoden_start text="MANDANT_VERWALT_INFO: GetMandantVerwaltInfo">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMandantVerwaltInfo GetMandantVerwaltInfo(Int32 IdMandant);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="MANDANT_VERWALT_INFO: DSGetMandantVerwaltInfo">
        //</datier_methoden_start>
        DataSet DSGetMandantVerwaltInfo(Int32 IdMandant);
        //<datier_methoden_start text="MANDANT_VERWALT_INFO: SetMandantVerwaltInfo">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandantVerwaltInfo(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMandantVerwaltInfo(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMehrfacheErwerbe 
	{
        //<datier_methoden_start text="MEHRFACHE_ERWERBE: GetMehrfacheErwerbeList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMehrfacheErwerbeList();
        IMappedDataObjectList<IMehrfacheErwerbe> GetMappedMehrfacheErwerbeList();
        //<datier_methoden_start text="MEHRFACHE_ERWERBE: GetMehrfacheErwerbe">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMehrfacheErwerbe GetMehrfacheErwerbe(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="MEHRFACHE_ERWERBE: DSGetMehrfacheErwerbe">
        //</datier_methoden_start>
        DataSet DSGetMehrfacheErwerbe(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="MEHRFACHE_ERWERBE: SetMehrfacheErwerbe">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMehrfacheErwerbe(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMehrfacheErwerbe(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMetaDdsFelder 
	{
        //<datier_methoden_start text="META_DDS_FELDER: GetMetaDDSFelderList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMetaDDSFelderList();
        IMappedDataObjectList<IMetaDDSFelder> GetMappedMetaDDSFelderList();
        //<datier_methoden_start text="META_DDS_FELDER: GetMetaDDSFelder">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMetaDDSFelder GetMetaDDSFelder(Int32 IdTabelle,String FeldName);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="META_DDS_FELDER: DSGetMetaDDSFelder">
        //</datier_methoden_start>
        DataSet DSGetMetaDDSFelder(Int32 IdTabelle,String FeldName);
        //<datier_methoden_start text="META_DDS_FELDER: SetMetaDDSFelder">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMetaDDSFelder(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMetaDDSFelder(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMetaTabs 
	{
        //<datier_methoden_start text="META_TABS: GetMetaTabsList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMetaTabsList();
        IMappedDataObjectList<IMetaTabs> GetMappedMetaTabsList();
        //<datier_methoden_start text="META_TABS: GetMetaTabs">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMetaTabs GetMetaTabs(Int16 IdTabelle,String BezTabelle);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="META_TABS: DSGetMetaTabs">
        //</datier_methoden_start>
        DataSet DSGetMetaTabs(Int16 IdTabelle,String BezTabelle);
        //<datier_methoden_start text="META_TABS: SetMetaTabs">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMetaTabs(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMetaTabs(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessMittGrundSch 
	{
        //<datier_methoden_start text="MITT_GRUND_SCH: GetMittGrundSchList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetMittGrundSchList();
        IMappedDataObjectList<IMittGrundSch> GetMappedMittGrundSchList();
        //<datier_methoden_start text="MITT_GRUND_SCH: GetMittGrundSch">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IMittGrundSch GetMittGrundSch(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="MITT_GRUND_SCH: DSGetMittGrundSch">
        //</datier_methoden_start>
        DataSet DSGetMittGrundSch(Int32 IdMandant,Int32 IdVermoegen,Int32 IdGgst);
        //<datier_methoden_start text="MITT_GRUND_SCH: SetMittGrundSch">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMittGrundSch(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetMittGrundSch(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessNotizen 
	{
        //<datier_methoden_start text="NOTIZEN: GetNotizenList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetNotizenList();
        IMappedDataObjectList<INotizen> GetMappedNotizenList();
        //<datier_methoden_start text="NOTIZEN: GetNotizen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        INotizen GetNotizen(Int32 IdMandant,Int32 IdPlanfall,Int32 IdVorgang,Int32 IdPerson,Int32 ArtGgst,Int32 IdGgst);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="NOTIZEN: DSGetNotizen">
        //</datier_methoden_start>
        DataSet DSGetNotizen(Int32 IdMandant,Int32 IdPlanfall,Int32 IdVorgang,Int32 IdPerson,Int32 ArtGgst,Int32 IdGgst);
        //<datier_methoden_start text="NOTIZEN: SetNotizen">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetNotizen(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetNotizen(bool fNachlesen, IDataObjectList data);
	}

    //<datier_kommentar_start>
    /// <summary>
    /// Zentraler Klasse, um DataAccess-Methoden aus der DataAccess.DLL per Reflection aufzurufen
    /// <para>CONITUNET-INFORMATION: ER_DATACONNECTORS</para>
    /// </summary>
    //<datier_kommentar_ende>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessPersAnkerBezieh 
	{
        //<datier_methoden_start text="PERS_ANKER_BEZIEH: GetPersAnkerBeziehList">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IDataObjectList GetPersAnkerBeziehList();
        IMappedDataObjectList<IPersAnkerBezieh> GetMappedPersAnkerBeziehList();
        //<datier_methoden_start text="PERS_ANKER_BEZIEH: GetPersAnkerBezieh">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        IPersAnkerBezieh GetPersAnkerBezieh(Int32 IdMandant,Int32 IdPlanFall,Int32 IdVorgang,Int32 IdPerson);
        //das dataset wird übergeben, da es bereits im DataObject-Layer generiert wird
        //<datier_methoden_start text="PERS_ANKER_BEZIEH: DSGetPersAnkerBezieh">
        //</datier_methoden_start>
        DataSet DSGetPersAnkerBezieh(Int32 IdMandant,Int32 IdPlanFall,Int32 IdVorgang,Int32 IdPerson);
        //<datier_methoden_start text="PERS_ANKER_BEZIEH: SetPersAnkerBezieh">
        //</datier_methoden_start>
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetPersAnkerBezieh(bool fNachlesen, IDataObject data);
        [Torderel.Framework.Data.DataObjects.DataAccessMethodAttribute()]
        void SetPersAnkerBezieh(bool fNachlesen, IDataObjectList data);
	}
}
