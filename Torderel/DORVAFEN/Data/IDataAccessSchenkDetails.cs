namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessSchenkDetails
    {
        [DataAccessMethod()]
        IDataObjectList GetSchenkDetailsList();

        IMappedDataObjectList<ISchenkDetails> GetMappedSchenkDetailsList();

        [DataAccessMethod()]
        ISchenkDetails GetSchenkDetails(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber);

        DataSet DSGetSchenkDetails(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber);

        [DataAccessMethod()]
        void SetSchenkDetails(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetSchenkDetails(bool fNachlesen, IDataObjectList data);
    }
}
