namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessReinwertDetail
    {
        [DataAccessMethod()]
        IDataObjectList GetReinwertDetailList();

        IMappedDataObjectList<IReinwertDetail> GetMappedReinwertDetailList();

        [DataAccessMethod()]
        IReinwertDetail GetReinwertDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen);

        DataSet DSGetReinwertDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen);

        [DataAccessMethod()]
        void SetReinwertDetail(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetReinwertDetail(bool fNachlesen, IDataObjectList data);
    }
}
