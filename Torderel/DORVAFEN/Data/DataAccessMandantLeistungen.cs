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
  [DataAccessClass("MandantLeistungen", DisplayName = "MandantLeistungen")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class DataAccessMandantLeistungen : DataAccessBase, IDataAccessMandantLeistungen
  {
    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="item">Die WorkItem-Instanz</param>
    /// <param name="contextKey">Der Schlüssel für den DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandantLeistungen(WorkItem item, string contextKey) : 
        base(item, contextKey)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Das ist der Konstruktor</summary>
    /// <param name="context">Die Instanz des DataObjectsContext</param>
    /// <remarks>Description: Das ist der Konstruktor</remarks>
    public DataAccessMandantLeistungen(IDataObjectsContext context) : 
        base(context)
    {
      _myProvider = SPInfoProvider.Provider;
    }

    /// <summary>Liefert MandantLeistungen üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList</returns>
    [DataAccessMethod]
    public IDataObjectList GetMandantLeistungenList()
    {
      return DataAdapter.GetList("MandantLeistungen", _myProvider.MandantLeistungenSelect);
    }

    /// <summary>Liefert MandantLeistungen üb er Stored Procedures ohne Parameter</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandantLeistungen> GetMappedMandantLeistungenList()
    {
      return DataAdapter.GetMappedList<IMandantLeistungen>("MandantLeistungen", _myProvider.MandantLeistungenSelect);
    }

    /// <summary>Liefert MandantLeistungen über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure als einzelnes Objekt vom passenden Typ aus der Infrastruktur oder null, wenn keine Daten vorhanden sind</returns>
    [DataAccessMethod]
    public IMandantLeistungen GetMandantLeistungen(int IdMandantLeistungen)
    {
      return DataAdapter.GetMappedObject<MandantLeistungen>("MandantLeistungen", _myProvider.MandantLeistungenSelect, IdMandantLeistungen);
    }

    /// <summary>Liefert MandantLeistungen über Stored Procedures mit allen Parametern des Primary Key</summary>
    /// <returns>Datenbestand der Stored Procedure im ADO.NET DataSet</returns>
    public DataSet DSGetMandantLeistungen(int IdMandantLeistungen)
    {
      return DataAdapter.GetDataSet(_myProvider.MandantLeistungenSelect, IdMandantLeistungen);
    }

    /// <summary>Speichern von solo MandantLeistungen</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">das zu speichernde Objekt</param>
    [DataAccessMethod]
    public void SetMandantLeistungen(bool fNachlesen, IDataObject data)
    {
      DataAdapter.Update(data, _myProvider.MandantLeistungenInsert, _myProvider.MandantLeistungenUpdate, _myProvider.MandantLeistungenDelete);
    }

    /// <summary>Speichern von Liste MandantLeistungen</summary>
    /// <param name="fNachlesen">Kennung, ob die Daten nach dem Update in der Datenqueue enthalten bleiben oder nicht.
    /// Wird beim Ausführen der Stored Procedures ignoriert.</param>
    /// <param name="data">die zu speichernden Objekt</param>
    [DataAccessMethod]
    public void SetMandantLeistungen(bool fNachlesen, IDataObjectList data)
    {
      DataAdapter.Update(data, _myProvider.MandantLeistungenInsert, _myProvider.MandantLeistungenUpdate, _myProvider.MandantLeistungenDelete);
    }
    
    /// <summary>Liefert MandantLeistungen über Stored Procedures mit selektiven Parametern</summary>
    /// <returns>Datenbestand der Stored Procedure in einem IDataObjectList mit den passenden Objekttypen aus der Infrastruktur</returns>
    public IMappedDataObjectList<IMandantLeistungen> GetFilteredMappedMandantLeistungenList(int? IdMandantLeistungen)
    {
      object oIdMandantLeistungen;
      if (IdMandantLeistungen != null) 
        oIdMandantLeistungen = IdMandantLeistungen;
      else 
        oIdMandantLeistungen = DBNull.Value;
      
      return DataAdapter.GetMappedList<IMandantLeistungen>("MandantLeistungen", _myProvider.MandantLeistungenSelect, oIdMandantLeistungen);
    }
  }
}
