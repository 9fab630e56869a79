namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundVerkehrswerte", Alias = "GrundVerkehrswerte")]
    public partial interface IGrundVerkehrswerte : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for ArtObjekt </summary>
        short ArtObjekt { get; set; }

        /// <summary> Property for ArtObjektTyp </summary>
        short ArtObjektTyp { get; set; }

        /// <summary> Property for ArtAusstattung </summary>
        short ArtAusstattung { get; set; }

        /// <summary> Property for Bruttogrundflaeche </summary>
        int Bruttogrundflaeche { get; set; }

        /// <summary> Property for Baunebenkosten </summary>
        System.Nullable<int> Baunebenkosten { get; set; }

        /// <summary> Property for NormalHK </summary>
        decimal NormalHK { get; set; }

        /// <summary> Property for KorrekturRegional </summary>
        System.Nullable<decimal> KorrekturRegional { get; set; }

        /// <summary> Property for AnpassungOrtsgroesse </summary>
        System.Nullable<decimal> AnpassungOrtsgroesse { get; set; }

        /// <summary> Property for KorrekturWohnungsgr </summary>
        System.Nullable<decimal> KorrekturWohnungsgr { get; set; }

        /// <summary> Property for Baupreisindex </summary>
        System.Nullable<decimal> Baupreisindex { get; set; }

        /// <summary> Property for HskGaragen </summary>
        System.Nullable<int> HskGaragen { get; set; }

        /// <summary> Property for HskBetrEinricht </summary>
        System.Nullable<int> HskBetrEinricht { get; set; }

        /// <summary> Property for HskAussenanlagen </summary>
        System.Nullable<int> HskAussenanlagen { get; set; }

        /// <summary> Property for IsRoss </summary>
        short IsRoss { get; set; }

        /// <summary> Property for Gesamtnutzungsdauer </summary>
        short Gesamtnutzungsdauer { get; set; }

        /// <summary> Property for Restnutzungsdauer </summary>
        short Restnutzungsdauer { get; set; }

        /// <summary> Property for AufwandSchaeden </summary>
        System.Nullable<int> AufwandSchaeden { get; set; }

        /// <summary> Property for KorrekturUmstaende </summary>
        System.Nullable<int> KorrekturUmstaende { get; set; }

        /// <summary> Property for WertGrundBoden </summary>
        System.Nullable<int> WertGrundBoden { get; set; }

        /// <summary> Property for Marktanpassungsfaktor </summary>
        short Marktanpassungsfaktor { get; set; }

        #endregion

    }
}
