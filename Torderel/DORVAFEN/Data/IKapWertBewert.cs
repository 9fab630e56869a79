namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "KapWertBewert", Alias = "KapWertBewert")]
    public partial interface IKapWertBewert : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for Bezeich </summary>
        string Bezeich { get; set; }

        /// <summary> Property for ArtKapitalisierung </summary>
        short ArtKapitalisierung { get; set; }

        /// <summary> Property for Jahreswert </summary>
        decimal Jahreswert { get; set; }

        /// <summary> Property for VervielFaelt </summary>
        System.Nullable<decimal> VervielFaelt { get; set; }

        /// <summary> Property for IsEinePerson </summary>
        short IsEinePerson { get; set; }

        /// <summary> Property for AnteilProz </summary>
        System.Nullable<decimal> AnteilProz { get; set; }

        /// <summary> Property for AnteilPers </summary>
        System.Nullable<decimal> AnteilPers { get; set; }

        /// <summary> Property for Jahre </summary>
        System.Nullable<short> Jahre { get; set; }

        /// <summary> Property for Monate </summary>
        System.Nullable<short> Monate { get; set; }

        /// <summary> Property for AufschubJahre </summary>
        System.Nullable<short> AufschubJahre { get; set; }

        /// <summary> Property for AufschubMonate </summary>
        System.Nullable<short> AufschubMonate { get; set; }

        /// <summary> Property for LaufzeitJahre </summary>
        System.Nullable<short> LaufzeitJahre { get; set; }

        /// <summary> Property for LaufzeitMonate </summary>
        System.Nullable<short> LaufzeitMonate { get; set; }

        /// <summary> Property for Rente </summary>
        System.Nullable<decimal> Rente { get; set; }

        /// <summary> Property for Stichtag </summary>
        string Stichtag { get; set; }

        /// <summary> Property for IdPerson1 </summary>
        int IdPerson1 { get; set; }

        /// <summary> Property for IdPerson2 </summary>
        int IdPerson2 { get; set; }

        /// <summary> Property for Steuerwert </summary>
        System.Nullable<decimal> Steuerwert { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for IsBegrJahreswert </summary>
        System.Nullable<short> IsBegrJahreswert { get; set; }

        #endregion

    }
}
