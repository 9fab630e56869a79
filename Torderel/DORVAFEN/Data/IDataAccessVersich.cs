namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVersich
    {
        [DataAccessMethod()]
        IDataObjectList GetVersichList();

        IMappedDataObjectList<IVersich> GetMappedVersichList();

        [DataAccessMethod()]
        IVersich GetVersich(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetVersich(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetVersich(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVersich(bool fNachlesen, IDataObjectList data);
    }
}
