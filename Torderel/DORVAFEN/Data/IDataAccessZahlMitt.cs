namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessZahlMitt
    {
        [DataAccessMethod()]
        IDataObjectList GetZahlMittList();

        IMappedDataObjectList<IZahlMitt> GetMappedZahlMittList();

        [DataAccessMethod()]
        IZahlMitt GetZahlMitt(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetZahlMitt(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetZahlMitt(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetZahlMitt(bool fNachlesen, IDataObjectList data);
    }
}
