namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundZuUnternehmen", Alias = "GrundZuUnternehmen")]
    public partial interface IGrundZuUnternehmen : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdRecSet </summary>
        int IdRecSet { get; set; }

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdGrund </summary>
        int IdGrund { get; set; }

        /// <summary> Property for ArtGgst </summary>
        int ArtGgst { get; set; }

        /// <summary> Property for IdGgst </summary>
        int IdGgst { get; set; }

        /// <summary> Property for ArtZuordnung </summary>
        short ArtZuordnung { get; set; }

        #endregion

    }
}
