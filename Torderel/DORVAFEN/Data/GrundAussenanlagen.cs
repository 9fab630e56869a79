#region

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Extenders;

#endregion

namespace Torderel.DORVAFEN.Data
{
  [IDataObjectImplementation(typeof (IGrundAussenanlagen))]
  [DbInfo(TableName = "GrundAussenanlagen", Alias = "GrundAussenanlagen")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class GrundAussenanlagen : DataObject, IGrundAussenanlagen
  {
    #region .ctors
    public GrundAussenanlagen(DataRow row, IDataObjectsContext context)
      : base(row, "GrundAussenanlagen", context)
    { }

    public GrundAussenanlagen()
    { }

    private GrundAussenanlagen(DataRow row, string typeName, IDataObjectsContext context)
      : base(row, typeName, context)
    { }

    #endregion

    #region Create-Methods
    [DataObjectCreator]
    public static IGrundAussenanlagen Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
    {
      return new GrundAussenanlagen(dataContainer, typeName, context); 
    }

    public static void RegisterCreators()
    {
      DataObjectFactory.RegisterCreator<IGrundAussenanlagen>(new SingleCreator<IDataObject>(Create));
      DataObjectFactory.RegisterCreator<GrundAussenanlagen>(new SingleCreator<IDataObject>(Create));
    }

    #endregion

    #region Helper methods
    private static Nullable<T> NullableGetter<T>(object o) where T : struct
    {
      return (o == null) || (o == DBNull.Value) ? new Nullable<T>() : new Nullable<T>((T)o);
    }

    private static T RefGetter<T>(object o) where T : class
    {
      return (o == null) || (o == DBNull.Value) ? null : (T)o;
    }

    private static T Getter<T>(object o)
    {
      if ((o == null) || (o == DBNull.Value))
        throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");

      return (T)o;
    }

    #endregion

    #region Properties

    [CreateDataTableColumn(true)]
    public int IdRecSet
    {
      get { return Getter<int>(base[0]); }
      set { base[0] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdMandant
    {
      get { return Getter<int>(base[1]); }
      set { base[1] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdVermoegen
    {
      get { return Getter<int>(base[2]); }
      set { base[2] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdGgst
    {
      get { return Getter<int>(base[3]); }
      set { base[3] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdBewert
    {
      get { return Getter<int>(base[4]); }
      set { base[4] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdAussenanlage
    {
      get { return Getter<int>(base[5]); }
      set { base[5] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Bezeich
    {
      get { return RefGetter<string>(base[6]); }
      set { base[6] = value; }
    }
    [CreateDataTableColumn(true)]
    public decimal StWert
    {
      get { return Getter<decimal>(base[7]); }
      set { base[7] = value; }
    }
    [CreateDataTableColumn(true)]
    public decimal VkWert
    {
      get { return Getter<decimal>(base[8]); }
      set { base[8] = value; }
    }
    [CreateDataTableColumn(true)]
    public short Waehrung
    {
      get { return Getter<short>(base[9]); }
      set { base[9] = value; }
    }
    [CreateDataTableColumn(true)]
    public string DatAenderung
    {
      get { return RefGetter<string>(base[10]); }
      set { base[10] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> Regelherstellungskosten
    {
      get { return NullableGetter<int>(base[11]); }
      set { base[11] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> Flaeche
    {
      get { return NullableGetter<int>(base[12]); }
      set { base[12] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> Baujahr
    {
      get { return NullableGetter<short>(base[13]); }
      set { base[13] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> Bewertungsjahr
    {
      get { return NullableGetter<short>(base[14]); }
      set { base[14] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> Nutzungsdauer
    {
      get { return NullableGetter<short>(base[15]); }
      set { base[15] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> JahreVerlaengerung
    {
      get { return NullableGetter<short>(base[16]); }
      set { base[16] = value; }
    }

    #endregion
  }
}
