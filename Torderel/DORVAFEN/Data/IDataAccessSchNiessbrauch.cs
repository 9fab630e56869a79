namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchNiessbrauch
    {
        [DataAccessMethod()]
        IDataObjectList GetSchNiessbrauchList();

        IMappedDataObjectList<ISchNiessbrauch> GetMappedSchNiessbrauchList();

        [DataAccessMethod()]
        ISchNiessbrauch GetSchNiessbrauch(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchNiessbrauch(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchNiessbrauch(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchNiessbrauch(bool fNachlesen, IDataObjectList data);
    }
}
