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
  [IDataObjectImplementation(typeof (IGrund))]
  [DbInfo(TableName = "Grund", Alias = "Grund")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class Grund : DataObject, IGrund
  {
    #region .ctors
    public Grund(DataRow row, IDataObjectsContext context)
      : base(row, "Grund", context)
    { }

    public Grund()
    { }

    private Grund(DataRow row, string typeName, IDataObjectsContext context)
      : base(row, typeName, context)
    { }

    #endregion

    #region Create-Methods
    [DataObjectCreator]
    public static IGrund Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
    {
      return new Grund(dataContainer, typeName, context); 
    }

    public static void RegisterCreators()
    {
      DataObjectFactory.RegisterCreator<IGrund>(new SingleCreator<IDataObject>(Create));
      DataObjectFactory.RegisterCreator<Grund>(new SingleCreator<IDataObject>(Create));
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
    public short IsPauschalwert
    {
      get { return Getter<short>(base[3]); }
      set { base[3] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdGgst
    {
      get { return Getter<int>(base[4]); }
      set { base[4] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Bezeich
    {
      get { return RefGetter<string>(base[5]); }
      set { base[5] = value; }
    }
    [CreateDataTableColumn(true)]
    public decimal StWert
    {
      get { return Getter<decimal>(base[6]); }
      set { base[6] = value; }
    }
    [CreateDataTableColumn(true)]
    public decimal VKWert
    {
      get { return Getter<decimal>(base[7]); }
      set { base[7] = value; }
    }
    [CreateDataTableColumn(true)]
    public short Waehrung
    {
      get { return Getter<short>(base[8]); }
      set { base[8] = value; }
    }
    [CreateDataTableColumn(true)]
    public string DatAenderung
    {
      get { return RefGetter<string>(base[9]); }
      set { base[9] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> IdBewert
    {
      get { return NullableGetter<int>(base[10]); }
      set { base[10] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsAusland
    {
      get { return NullableGetter<short>(base[11]); }
      set { base[11] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Strasse
    {
      get { return RefGetter<string>(base[12]); }
      set { base[12] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Plz
    {
      get { return RefGetter<string>(base[13]); }
      set { base[13] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Ort
    {
      get { return RefGetter<string>(base[14]); }
      set { base[14] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> AnteilZaehler
    {
      get { return NullableGetter<int>(base[15]); }
      set { base[15] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> AnteilNenner
    {
      get { return NullableGetter<int>(base[16]); }
      set { base[16] = value; }
    }
    [CreateDataTableColumn(true)]
    public string FinanzAmt
    {
      get { return RefGetter<string>(base[17]); }
      set { base[17] = value; }
    }
    [CreateDataTableColumn(true)]
    public string SteuerNr
    {
      get { return RefGetter<string>(base[18]); }
      set { base[18] = value; }
    }
    [CreateDataTableColumn(true)]
    public string GrundBuch
    {
      get { return RefGetter<string>(base[19]); }
      set { base[19] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsLuFGrund
    {
      get { return NullableGetter<short>(base[20]); }
      set { base[20] = value; }
    }
    [CreateDataTableColumn(true)]
    public string ProzSteuerbefreit
    {
      get { return RefGetter<string>(base[21]); }
      set { base[21] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsDbaBefreit
    {
      get { return NullableGetter<short>(base[22]); }
      set { base[22] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> IdKopierQuelle
    {
      get { return NullableGetter<int>(base[23]); }
      set { base[23] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> DavonWohnVermietetSW
    {
      get { return NullableGetter<decimal>(base[24]); }
      set { base[24] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> DavonBvsw
    {
      get { return NullableGetter<decimal>(base[25]); }
      set { base[25] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> DavonUebrigesSW
    {
      get { return NullableGetter<decimal>(base[26]); }
      set { base[26] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> DavonBvvw
    {
      get { return NullableGetter<decimal>(base[27]); }
      set { base[27] = value; }
    }

    #endregion
  }
}
