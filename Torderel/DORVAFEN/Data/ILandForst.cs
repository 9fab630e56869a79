namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "LandForst", Alias = "LandForst")]
    public partial interface ILandForst : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdRecSet </summary>
        int IdRecSet { get; set; }

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IsPauschalwert </summary>
        short IsPauschalwert { get; set; }

        /// <summary> Property for IdGgst </summary>
        int IdGgst { get; set; }

        /// <summary> Property for Bezeich </summary>
        string Bezeich { get; set; }

        /// <summary> Property for StWert </summary>
        decimal StWert { get; set; }

        /// <summary> Property for VKWert </summary>
        decimal VKWert { get; set; }

        /// <summary> Property for Waehrung </summary>
        short Waehrung { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for IsAusland </summary>
        System.Nullable<short> IsAusland { get; set; }

        /// <summary> Property for IsDbaBefreit </summary>
        System.Nullable<short> IsDbaBefreit { get; set; }

        /// <summary> Property for WohnWert </summary>
        System.Nullable<decimal> WohnWert { get; set; }

        /// <summary> Property for NichtLuFTeile </summary>
        System.Nullable<decimal> NichtLuFTeile { get; set; }

        /// <summary> Property for Strasse </summary>
        string Strasse { get; set; }

        /// <summary> Property for Plz </summary>
        string Plz { get; set; }

        /// <summary> Property for Ort </summary>
        string Ort { get; set; }

        /// <summary> Property for GrundBuch </summary>
        string GrundBuch { get; set; }

        /// <summary> Property for AnteilZaehler </summary>
        System.Nullable<int> AnteilZaehler { get; set; }

        /// <summary> Property for AnteilNenner </summary>
        System.Nullable<int> AnteilNenner { get; set; }

        /// <summary> Property for Finanzamt </summary>
        string Finanzamt { get; set; }

        /// <summary> Property for SteuerNr </summary>
        string SteuerNr { get; set; }

        /// <summary> Property for IsVerwaltVermGr50Proz </summary>
        short IsVerwaltVermGr50Proz { get; set; }

        /// <summary> Property for JungesVerwaltVerm </summary>
        System.Nullable<decimal> JungesVerwaltVerm { get; set; }

        /// <summary> Property for IsEngeVerbindung </summary>
        short IsEngeVerbindung { get; set; }

        /// <summary> Property for IsBeguenstNach13a </summary>
        System.Nullable<short> IsBeguenstNach13a { get; set; }

        /// <summary> Property for GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen </summary>
        short GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen { get; set; }

        /// <summary> Property for VorwegabschlagAufDasBegVerm30Proz </summary>
        System.Nullable<decimal> VorwegabschlagAufDasBegVerm30Proz { get; set; }

        /// <summary> Property for IsHandeingabe </summary>
        short IsHandeingabe { get; set; }

        /// <summary> Property for IdBegUnternehmensvermoegen </summary>
        System.Nullable<int> IdBegUnternehmensvermoegen { get; set; }

        /// <summary> Property for BerBegUnternehmensvermoegen </summary>
        System.Nullable<decimal> BerBegUnternehmensvermoegen { get; set; }

        /// <summary> Property for HandBegUnternehmensvermoegen </summary>
        System.Nullable<decimal> HandBegUnternehmensvermoegen { get; set; }

        /// <summary> Property for Ber20ProzGrenze </summary>
        System.Nullable<decimal> Ber20ProzGrenze { get; set; }

        /// <summary> Property for Hand20ProzGrenze </summary>
        System.Nullable<decimal> Hand20ProzGrenze { get; set; }

        /// <summary> Property for Ber90ProzGrenze </summary>
        System.Nullable<decimal> Ber90ProzGrenze { get; set; }

        /// <summary> Property for Hand90ProzGrenze </summary>
        System.Nullable<decimal> Hand90ProzGrenze { get; set; }

        /// <summary> Property for ArtGesellschaftsForm </summary>
        System.Nullable<short> ArtGesellschaftsForm { get; set; }

        /// <summary> Property for DavonImGesamthandsvermoegen </summary>
        System.Nullable<decimal> DavonImGesamthandsvermoegen { get; set; }

        #endregion

    }
}
