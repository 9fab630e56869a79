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
  [DataAccessClass("HinzuRech", DisplayName = "HinzuRech")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessHinzuRech : DataAccessBase, IDataAccessHinzuRech
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessHinzuRech(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessHinzuRech(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert HinzuRech üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetHinzuRechList()
    {
      return DataAdapter.GetList("HinzuRech", _myProvider.HinzuRechSelect);
    }

    /// <summary>Liefert HinzuRech üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IHinzuRech> GetMappedHinzuRechList()
    {
      return DataAdapter.GetMappedList<IHinzuRech>("HinzuRech", _myProvider.HinzuRechSelect);
    }

    /// <summary>Liefert HinzuRech über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IHinzuRech GetHinzuRech(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetMappedObject<HinzuRech>("HinzuRech", _myProvider.HinzuRechSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Liefert HinzuRech über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetHinzuRech(int IdMandant, int IdVermoegen, int IdGgst)
    {
      return DataAdapter.GetDataSet(_myProvider.HinzuRechSelect, IdMandant, IdVermoegen, IdGgst);
    }

    /// <summary>Speichern von solo HinzuRech</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetHinzuRech(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.HinzuRechInsert, _myProvider.HinzuRechUpdate, _myProvider.HinzuRechDelete);
    }

    /// <summary>Speichern von Liste HinzuRech</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetHinzuRech(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.HinzuRechInsert, _myProvider.HinzuRechUpdate, _myProvider.HinzuRechDelete);
    }
    
    /// <summary>Liefert HinzuRech über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IHinzuRech> GetFilteredMappedHinzuRechList(int? IdMandant, int? IdVermoegen, int? IdGgst)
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
      
      return DataAdapter.GetMappedList<IHinzuRech>("HinzuRech", _myProvider.HinzuRechSelect, oIdMandant, oIdVermoegen, oIdGgst);
    }
  }
}
