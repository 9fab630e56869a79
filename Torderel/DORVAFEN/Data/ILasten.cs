namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "Lasten", Alias = "Lasten")]
    public partial interface ILasten : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for VKWert </summary>
        decimal VKWert { get; set; }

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

        /// <summary> Property for Waehrung </summary>
        short Waehrung { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for IdBewert </summary>
        System.Nullable<int> IdBewert { get; set; }

        /// <summary> Property for IdBelast </summary>
        System.Nullable<int> IdBelast { get; set; }

        /// <summary> Property for Jahreswert </summary>
        System.Nullable<decimal> Jahreswert { get; set; }

        /// <summary> Property for Notiz </summary>
        string Notiz { get; set; }

        #endregion

    }
}
