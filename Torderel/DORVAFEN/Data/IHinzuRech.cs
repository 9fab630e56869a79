namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "HinzuRech", Alias = "HinzuRech")]
    public partial interface IHinzuRech : IDataObject, IExtendable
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

        /// <summary> Property for Datum </summary>
        string Datum { get; set; }

        /// <summary> Property for PreisIndex </summary>
        System.Nullable<decimal> PreisIndex { get; set; }

        /// <summary> Property for Notiz </summary>
        string Notiz { get; set; }

        #endregion

    }
}
