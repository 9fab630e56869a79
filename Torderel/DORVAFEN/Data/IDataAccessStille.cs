namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessStille
    {
        [DataAccessMethod()]
        IDataObjectList GetStilleList();

        IMappedDataObjectList<IStille> GetMappedStilleList();

        [DataAccessMethod()]
        IStille GetStille(int IdMandant, int IdVermoegen, int IdBewert);

        DataSet DSGetStille(int IdMandant, int IdVermoegen, int IdBewert);

        [DataAccessMethod()]
        void SetStille(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetStille(bool fNachlesen, IDataObjectList data);
    }
}
