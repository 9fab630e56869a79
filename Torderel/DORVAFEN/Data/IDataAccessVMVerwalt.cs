namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVMVerwalt
    {
        [DataAccessMethod()]
        IDataObjectList GetVMVerwaltList();

        IMappedDataObjectList<IVMVerwalt> GetMappedVMVerwaltList();

        [DataAccessMethod()]
        IVMVerwalt GetVMVerwalt(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen, int IdEigentuemer);

        DataSet DSGetVMVerwalt(int IdMandant, int IdPlanFall, int IdVorgang, int IdVermoegen, int IdEigentuemer);

        [DataAccessMethod()]
        void SetVMVerwalt(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVMVerwalt(bool fNachlesen, IDataObjectList data);
    }
}
