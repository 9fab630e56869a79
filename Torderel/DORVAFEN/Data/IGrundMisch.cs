namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundMisch", Alias = "GrundMisch")]
    public partial interface IGrundMisch : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for Flaeche </summary>
        int Flaeche { get; set; }

        /// <summary> Property for GemWertGM </summary>
        System.Nullable<int> GemWertGM { get; set; }

        /// <summary> Property for Brw </summary>
        System.Nullable<decimal> Brw { get; set; }

        /// <summary> Property for ErtragswertMG </summary>
        System.Nullable<decimal> ErtragswertMG { get; set; }

        /// <summary> Property for UeblMiete1 </summary>
        System.Nullable<int> UeblMiete1 { get; set; }

        /// <summary> Property for BesteuJahr1 </summary>
        System.Nullable<short> BesteuJahr1 { get; set; }

        /// <summary> Property for BezugfertJahr1 </summary>
        System.Nullable<short> BezugfertJahr1 { get; set; }

        /// <summary> Property for BebFlaeche1 </summary>
        System.Nullable<int> BebFlaeche1 { get; set; }

        /// <summary> Property for GemWert1 </summary>
        System.Nullable<int> GemWert1 { get; set; }

        /// <summary> Property for JahreND1 </summary>
        System.Nullable<short> JahreND1 { get; set; }

        /// <summary> Property for UeblMiete2 </summary>
        System.Nullable<int> UeblMiete2 { get; set; }

        /// <summary> Property for BesteuJahr2 </summary>
        System.Nullable<short> BesteuJahr2 { get; set; }

        /// <summary> Property for BezugfertJahr2 </summary>
        System.Nullable<short> BezugfertJahr2 { get; set; }

        /// <summary> Property for BebFlaeche2 </summary>
        System.Nullable<int> BebFlaeche2 { get; set; }

        /// <summary> Property for GemWert2 </summary>
        System.Nullable<int> GemWert2 { get; set; }

        /// <summary> Property for JahreND2 </summary>
        System.Nullable<short> JahreND2 { get; set; }

        #endregion

    }
}
