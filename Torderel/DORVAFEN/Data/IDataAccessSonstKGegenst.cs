namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSonstKGegenst
    {
        [DataAccessMethod()]
        IDataObjectList GetSonstKGegenstList();

        IMappedDataObjectList<ISonstKGegenst> GetMappedSonstKGegenstList();

        [DataAccessMethod()]
        ISonstKGegenst GetSonstKGegenst(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSonstKGegenst(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSonstKGegenst(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSonstKGegenst(bool fNachlesen, IDataObjectList data);
    }
}
