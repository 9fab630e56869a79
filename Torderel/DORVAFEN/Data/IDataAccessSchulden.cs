namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchulden
    {
        [DataAccessMethod()]
        IDataObjectList GetSchuldenList();

        IMappedDataObjectList<ISchulden> GetMappedSchuldenList();

        [DataAccessMethod()]
        ISchulden GetSchulden(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchulden(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchulden(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchulden(bool fNachlesen, IDataObjectList data);
    }
}
