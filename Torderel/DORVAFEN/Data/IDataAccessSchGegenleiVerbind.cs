namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchGegenleiVerbind
    {
        [DataAccessMethod()]
        IDataObjectList GetSchGegenleiVerbindList();

        IMappedDataObjectList<ISchGegenleiVerbind> GetMappedSchGegenleiVerbindList();

        [DataAccessMethod()]
        ISchGegenleiVerbind GetSchGegenleiVerbind(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchGegenleiVerbind(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchGegenleiVerbind(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchGegenleiVerbind(bool fNachlesen, IDataObjectList data);
    }
}
