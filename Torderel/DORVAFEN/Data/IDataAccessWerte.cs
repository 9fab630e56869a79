namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessWerte
    {
        [DataAccessMethod()]
        IDataObjectList GetWerteList();

        IMappedDataObjectList<IWerte> GetMappedWerteList();

        [DataAccessMethod()]
        IWerte GetWerte(int IdMandant, int IdWert, int IdMain, int IdSub);

        DataSet DSGetWerte(int IdMandant, int IdWert, int IdMain, int IdSub);

        [DataAccessMethod()]
        void SetWerte(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetWerte(bool fNachlesen, IDataObjectList data);
    }
}
