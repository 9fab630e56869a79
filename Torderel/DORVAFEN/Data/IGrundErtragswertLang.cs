namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundErtragswertLang", Alias = "GrundErtragswertLang")]
    public partial interface IGrundErtragswertLang : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdRecSet </summary>
        int IdRecSet { get; set; }

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdGgst </summary>
        int IdGgst { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for IdErtragswert </summary>
        int IdErtragswert { get; set; }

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

        /// <summary> Property for ArtJahresmiete </summary>
        System.Nullable<short> ArtJahresmiete { get; set; }

        /// <summary> Property for VereinbJahresmiete </summary>
        System.Nullable<int> VereinbJahresmiete { get; set; }

        /// <summary> Property for UeblJahresmiete </summary>
        System.Nullable<int> UeblJahresmiete { get; set; }

        /// <summary> Property for KostenLtGA </summary>
        System.Nullable<decimal> KostenLtGA { get; set; }

        /// <summary> Property for IsKostenansatzPauschal </summary>
        System.Nullable<short> IsKostenansatzPauschal { get; set; }

        /// <summary> Property for BezugsfertJahr </summary>
        System.Nullable<short> BezugsfertJahr { get; set; }

        /// <summary> Property for Bewertungsjahr </summary>
        System.Nullable<short> Bewertungsjahr { get; set; }

        /// <summary> Property for Gesamtnutzungsdauer </summary>
        System.Nullable<int> Gesamtnutzungsdauer { get; set; }

        /// <summary> Property for JahreVerlaengerung </summary>
        System.Nullable<short> JahreVerlaengerung { get; set; }

        #endregion

    }
}
