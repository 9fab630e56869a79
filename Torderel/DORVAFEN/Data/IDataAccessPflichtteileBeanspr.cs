namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessPflichtteileBeanspr
    {
        [DataAccessMethod()]
        IDataObjectList GetPflichtteileBeansprList();

        IMappedDataObjectList<IPflichtteileBeanspr> GetMappedPflichtteileBeansprList();

        [DataAccessMethod()]
        IPflichtteileBeanspr GetPflichtteileBeanspr(int IdMandant, int IdVermoegen, int IdGgst);

        DataSet DSGetPflichtteileBeanspr(int IdMandant, int IdVermoegen, int IdGgst);

        [DataAccessMethod()]
        void SetPflichtteileBeanspr(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetPflichtteileBeanspr(bool fNachlesen, IDataObjectList data);
    }
}
