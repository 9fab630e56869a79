namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundMietEinheit", Alias = "GrundMietEinheit")]
    public partial interface IGrundMietEinheit : IDataObject, IExtendable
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

        /// <summary> Property for ArtNutzung </summary>
        short ArtNutzung { get; set; }

        /// <summary> Property for IsEigengewerblich </summary>
        System.Nullable<short> IsEigengewerblich { get; set; }

        /// <summary> Property for Wohnflaeche </summary>
        int Wohnflaeche { get; set; }

        /// <summary> Property for ArtAusstattung </summary>
        System.Nullable<short> ArtAusstattung { get; set; }

        /// <summary> Property for Lage </summary>
        string Lage { get; set; }

        /// <summary> Property for AnzStellplaetze </summary>
        System.Nullable<int> AnzStellplaetze { get; set; }

        #endregion

    }
}
