namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "Mandant", Alias = "Mandant")]
    public partial interface IMandant : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for BearbStatus </summary>
        short BearbStatus { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for GebDatum </summary>
        string GebDatum { get; set; }

        /// <summary> Property for Name </summary>
        string Name { get; set; }

        /// <summary> Property for Vorname </summary>
        string Vorname { get; set; }

        #endregion

    }
}
