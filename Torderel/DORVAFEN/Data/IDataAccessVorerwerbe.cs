namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVorerwerbe
    {
        [DataAccessMethod()]
        IDataObjectList GetVorerwerbeList();

        IMappedDataObjectList<IVorerwerbe> GetMappedVorerwerbeList();

        [DataAccessMethod()]
        IVorerwerbe GetVorerwerbe(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetVorerwerbe(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetVorerwerbe(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVorerwerbe(bool fNachlesen, IDataObjectList data);
    }
}
