namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessPersonenBeziehungen
    {
        [DataAccessMethod()]
        IDataObjectList GetPersonenBeziehungenList();

        IMappedDataObjectList<IPersonenBeziehungen> GetMappedPersonenBeziehungenList();

        [DataAccessMethod()]
        IPersonenBeziehungen GetPersonenBeziehungen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson);

        DataSet DSGetPersonenBeziehungen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson);

        [DataAccessMethod()]
        void SetPersonenBeziehungen(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetPersonenBeziehungen(bool fNachlesen, IDataObjectList data);
    }
}
