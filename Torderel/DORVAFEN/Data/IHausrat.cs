namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "Hausrat", Alias = "Hausrat")]
    public partial interface IHausrat : IDataObject, IExtendable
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

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for Waehrung </summary>
        short Waehrung { get; set; }

        #endregion

    }
}
