namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundMietzeitraum", Alias = "GrundMietzeitraum")]
    public partial interface IGrundMietzeitraum : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for IdMieteinheit </summary>
        int IdMieteinheit { get; set; }

        /// <summary> Property for IdZeitraum </summary>
        int IdZeitraum { get; set; }

        /// <summary> Property for VonMonat </summary>
        short VonMonat { get; set; }

        /// <summary> Property for VonJahr </summary>
        short VonJahr { get; set; }

        /// <summary> Property for BisMonat </summary>
        short BisMonat { get; set; }

        /// <summary> Property for BisJahr </summary>
        short BisJahr { get; set; }

        /// <summary> Property for MieteEuro </summary>
        System.Nullable<int> MieteEuro { get; set; }

        /// <summary> Property for MieteDM </summary>
        System.Nullable<int> MieteDM { get; set; }

        /// <summary> Property for ArtAnsatz </summary>
        short ArtAnsatz { get; set; }

        #endregion

    }
}
