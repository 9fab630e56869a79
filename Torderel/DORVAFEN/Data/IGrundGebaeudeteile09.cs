namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundGebaeudeteile09", Alias = "GrundGebaeudeteile09")]
    public partial interface IGrundGebaeudeteile09 : IDataObject, IExtendable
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

        /// <summary> Property for IdGebaeudeteil </summary>
        int IdGebaeudeteil { get; set; }

        /// <summary> Property for Bezeich </summary>
        string Bezeich { get; set; }

        /// <summary> Property for StWert </summary>
        decimal StWert { get; set; }

        /// <summary> Property for VkWert </summary>
        decimal VkWert { get; set; }

        /// <summary> Property for Waehrung </summary>
        short Waehrung { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for Herstellkosten </summary>
        System.Nullable<int> Herstellkosten { get; set; }

        /// <summary> Property for Teilflaeche </summary>
        System.Nullable<decimal> Teilflaeche { get; set; }

        /// <summary> Property for Baujahr </summary>
        System.Nullable<short> Baujahr { get; set; }

        /// <summary> Property for Bewertungsjahr </summary>
        System.Nullable<short> Bewertungsjahr { get; set; }

        /// <summary> Property for Nutzungsdauer </summary>
        System.Nullable<short> Nutzungsdauer { get; set; }

        /// <summary> Property for JahreVerlaengerung </summary>
        System.Nullable<short> JahreVerlaengerung { get; set; }

        #endregion

    }
}
