namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessPersonen
    {
        [DataAccessMethod()]
        IDataObjectList GetPersonenList();

        IMappedDataObjectList<IPersonen> GetMappedPersonenList();

        [DataAccessMethod()]
        IPersonen GetPersonen(int IdMandant, int IdThePerson);

        DataSet DSGetPersonen(int IdMandant, int IdThePerson);

        [DataAccessMethod()]
        void SetPersonen(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetPersonen(bool fNachlesen, IDataObjectList data);
    }
}
