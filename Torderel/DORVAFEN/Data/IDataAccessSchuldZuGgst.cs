namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchuldZuGgst
    {
        [DataAccessMethod()]
        IDataObjectList GetSchuldZuGgstList();

        IMappedDataObjectList<ISchuldZuGgst> GetMappedSchuldZuGgstList();

        [DataAccessMethod()]
        ISchuldZuGgst GetSchuldZuGgst(int IdMandant, int IdVermoegen, short ArtGgst, int IdGgst, int IdSchuld);

        DataSet DSGetSchuldZuGgst(int IdMandant, int IdVermoegen, short ArtGgst, int IdGgst, int IdSchuld);

        [DataAccessMethod()]
        void SetSchuldZuGgst(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchuldZuGgst(bool fNachlesen, IDataObjectList data);
    }
}
