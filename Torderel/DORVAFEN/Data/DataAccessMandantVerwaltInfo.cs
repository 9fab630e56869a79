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
  [DataAccessClass("MandantVerwaltInfo", DisplayName = "MandantVerwaltInfo")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessMandantVerwaltInfo : DataAccessBase, IDataAccessMandantVerwaltInfo
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandantVerwaltInfo(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandantVerwaltInfo(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert MandantVerwaltInfo üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetMandantVerwaltInfoList()
    {
      return DataAdapter.GetList("MandantVerwaltInfo", _myProvider.MandantVerwaltInfoSelect);
    }

    /// <summary>Liefert MandantVerwaltInfo üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandantVerwaltInfo> GetMappedMandantVerwaltInfoList()
    {
      return DataAdapter.GetMappedList<IMandantVerwaltInfo>("MandantVerwaltInfo", _myProvider.MandantVerwaltInfoSelect);
    }

    /// <summary>Liefert MandantVerwaltInfo über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IMandantVerwaltInfo GetMandantVerwaltInfo(int IdMandant)
    {
      return DataAdapter.GetMappedObject<MandantVerwaltInfo>("MandantVerwaltInfo", _myProvider.MandantVerwaltInfoSelect, IdMandant);
    }

    /// <summary>Liefert MandantVerwaltInfo über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetMandantVerwaltInfo(int IdMandant)
    {
      return DataAdapter.GetDataSet(_myProvider.MandantVerwaltInfoSelect, IdMandant);
    }

    /// <summary>Speichern von solo MandantVerwaltInfo</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetMandantVerwaltInfo(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.MandantVerwaltInfoInsert, _myProvider.MandantVerwaltInfoUpdate, _myProvider.MandantVerwaltInfoDelete);
    }

    /// <summary>Speichern von Liste MandantVerwaltInfo</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetMandantVerwaltInfo(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.MandantVerwaltInfoInsert, _myProvider.MandantVerwaltInfoUpdate, _myProvider.MandantVerwaltInfoDelete);
    }
    
    /// <summary>Liefert MandantVerwaltInfo über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandantVerwaltInfo> GetFilteredMappedMandantVerwaltInfoList(int? IdMandant)
    {
      object oIdMandant;
      if (IdMandant != null) 
        oIdMandant = IdMandant;
      else 
        oIdMandant = DBNull.Value;
      
      return DataAdapter.GetMappedList<IMandantVerwaltInfo>("MandantVerwaltInfo", _myProvider.MandantVerwaltInfoSelect, oIdMandant);
    }
  }
}
