namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchVerpfWieNuLei
    {
        [DataAccessMethod()]
        IDataObjectList GetSchVerpfWieNuLeiList();

        IMappedDataObjectList<ISchVerpfWieNuLei> GetMappedSchVerpfWieNuLeiList();

        [DataAccessMethod()]
        ISchVerpfWieNuLei GetSchVerpfWieNuLei(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetSchVerpfWieNuLei(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetSchVerpfWieNuLei(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchVerpfWieNuLei(bool fNachlesen, IDataObjectList data);
    }
}
