namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessPlanFall
    {
        [DataAccessMethod()]
        IDataObjectList GetPlanFallList();

        IMappedDataObjectList<IPlanFall> GetMappedPlanFallList();

        [DataAccessMethod()]
        IPlanFall GetPlanFall(int IdMandant, int IdPlanFall);

        DataSet DSGetPlanFall(int IdMandant, int IdPlanFall);

        [DataAccessMethod()]
        void SetPlanFall(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetPlanFall(bool fNachlesen, IDataObjectList data);
    }
}
