namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSonstWertPap
    {
        [DataAccessMethod()]
        IDataObjectList GetSonstWertPapList();

        IMappedDataObjectList<ISonstWertPap> GetMappedSonstWertPapList();

        [DataAccessMethod()]
        ISonstWertPap GetSonstWertPap(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSonstWertPap(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSonstWertPap(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSonstWertPap(bool fNachlesen, IDataObjectList data);
    }
}
