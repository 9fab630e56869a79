namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessRechte
    {
        [DataAccessMethod()]
        IDataObjectList GetRechteList();

        IMappedDataObjectList<IRechte> GetMappedRechteList();

        [DataAccessMethod()]
        IRechte GetRechte(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetRechte(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetRechte(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetRechte(bool fNachlesen, IDataObjectList data);
    }
}
