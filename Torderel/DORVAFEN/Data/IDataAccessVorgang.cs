namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVorgang
    {
        [DataAccessMethod()]
        IDataObjectList GetVorgangList();

        IMappedDataObjectList<IVorgang> GetMappedVorgangList();

        [DataAccessMethod()]
        IVorgang GetVorgang(int IdMandant, int IdPlanFall, int IdVorgang);

        DataSet DSGetVorgang(int IdMandant, int IdPlanFall, int IdVorgang);

        [DataAccessMethod()]
        void SetVorgang(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVorgang(bool fNachlesen, IDataObjectList data);
    }
}
