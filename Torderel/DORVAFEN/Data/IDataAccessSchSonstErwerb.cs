namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchSonstErwerb
    {
        [DataAccessMethod()]
        IDataObjectList GetSchSonstErwerbList();

        IMappedDataObjectList<ISchSonstErwerb> GetMappedSchSonstErwerbList();

        [DataAccessMethod()]
        ISchSonstErwerb GetSchSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchSonstErwerb(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchSonstErwerb(bool fNachlesen, IDataObjectList data);
    }
}
