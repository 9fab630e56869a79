namespace Torderel.DORVAFEN.Data
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using Torderel.Framework;
  using Torderel.Framework.Data.DataObjects;
  using Torderel.Framework.WorkItemModel;

  /// <summary>Creates a data access object for the object defined in the database.</summary>
  /// <remarks>Description: Erzeugt ein Data-Access-Object für das in der Datenbank definierte Objekt.</remarks>
  [DataAccessClass("Hausrat", DisplayName = "Hausrat")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessHausrat : DataAccessBase, IDataAccessHausrat
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessHausrat(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessHausrat(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert Hausrat üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetHausratList()
    {
      return DataAdapter.GetList("Hausrat", _myProvider.HausratSelect);
    }

    /// <summary>Liefert Hausrat üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IHausrat> GetMappedHausratList()
    {
      return DataAdapter.GetMappedList<IHausrat>("Hausrat", _myProvider.HausratSelect);
    }

    /// <summary>Liefert Hausrat über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IHausrat GetHausrat(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetMappedObject<Hausrat>("Hausrat", _myProvider.HausratSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Liefert Hausrat über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetHausrat(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetDataSet(_myProvider.HausratSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Speichern von solo Hausrat</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetHausrat(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.HausratInsert, _myProvider.HausratUpdate, _myProvider.HausratDelete);
    }

    /// <summary>Speichern von Liste Hausrat</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetHausrat(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.HausratInsert, _myProvider.HausratUpdate, _myProvider.HausratDelete);
    }
    
    /// <summary>Liefert Hausrat über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IHausrat> GetFilteredMappedHausratList(int? IdMandant, int? IdVermoegen, int? IdGgst)
    {
      object oIdMandant;
      object oIdVermoegen;
      object oIdGgst;
      if (IdMandant != null) 
        oIdMandant = IdMandant;
      else 
        oIdMandant = DBNull.Value;
      if (IdVermoegen != null) 
        oIdVermoegen = IdVermoegen;
      else 
        oIdVermoegen = DBNull.Value;
      if (IdGgst != null) 
        oIdGgst = IdGgst;
      else 
        oIdGgst = DBNull.Value;
      
      return DataAdapter.GetMappedList<IHausrat>("Hausrat", _myProvider.HausratSelect, oIdMandant, oIdVermoegen, oIdGgst);
    }
  }
}
