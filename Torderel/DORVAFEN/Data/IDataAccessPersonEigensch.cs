namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessPersonEigensch
    {
        [DataAccessMethod()]
        IDataObjectList GetPersonEigenschList();

        IMappedDataObjectList<IPersonEigensch> GetMappedPersonEigenschList();

        [DataAccessMethod()]
        IPersonEigensch GetPersonEigensch(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson);

        DataSet DSGetPersonEigensch(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson);

        [DataAccessMethod()]
        void SetPersonEigensch(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetPersonEigensch(bool fNachlesen, IDataObjectList data);
    }
}
