namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;
    using System.CodeDom.Compiler;
    using System.Data;


    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IDataAccessVMZuordnung
    {
        [DataAccessMethod()]
        IDataObjectList GetVMZuordnungList();

        IMappedDataObjectList<IVMZuordnung> GetMappedVMZuordnungList();

        [DataAccessMethod()]
        IVMZuordnung GetVMZuordnung(int IdMandant, int IdPlanfall, int IdVorgang, int IdVermoegen, short ArtGgst, int IdGegenstand, int IdZuordnung);

        DataSet DSGetVMZuordnung(int IdMandant, int IdPlanfall, int IdVorgang, int IdVermoegen, short ArtGgst, int IdGegenstand, int IdZuordnung);

        [DataAccessMethod()]
        void SetVMZuordnung(bool fNachlesen, IDataObject data);

        [DataAccessMethod()]
        void SetVMZuordnung(bool fNachlesen, IDataObjectList data);
    }
}
