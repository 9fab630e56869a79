namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVermaechtnis
    {
        [DataAccessMethod()]
        IDataObjectList GetVermaechtnisList();

        IMappedDataObjectList<IVermaechtnis> GetMappedVermaechtnisList();

        [DataAccessMethod()]
        IVermaechtnis GetVermaechtnis(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetVermaechtnis(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetVermaechtnis(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVermaechtnis(bool fNachlesen, IDataObjectList data);
    }
}
