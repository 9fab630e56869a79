namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVersion
    {
        [DataAccessMethod()]
        IDataObjectList GetVERSIONList();

        IMappedDataObjectList<IVERSION> GetMappedVERSIONList();

        [DataAccessMethod()]
        IVERSION GetVERSION(short Major, short Minor, short Revision);

        DataSet DSGetVERSION(short Major, short Minor, short Revision);

        [DataAccessMethod()]
        void SetVERSION(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVERSION(bool fNachlesen, IDataObjectList data);
    }
}
