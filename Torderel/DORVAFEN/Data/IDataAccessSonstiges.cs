namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSonstiges
    {
        [DataAccessMethod()]
        IDataObjectList GetSonstigesList();

        IMappedDataObjectList<ISonstiges> GetMappedSonstigesList();

        [DataAccessMethod()]
        ISonstiges GetSonstiges(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSonstiges(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSonstiges(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSonstiges(bool fNachlesen, IDataObjectList data);
    }
}
