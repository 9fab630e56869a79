namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchKostGeb
    {
        [DataAccessMethod()]
        IDataObjectList GetSchKostGebList();

        IMappedDataObjectList<ISchKostGeb> GetMappedSchKostGebList();

        [DataAccessMethod()]
        ISchKostGeb GetSchKostGeb(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchKostGeb(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchKostGeb(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchKostGeb(bool fNachlesen, IDataObjectList data);
    }
}
