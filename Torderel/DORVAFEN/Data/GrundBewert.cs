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
  [IDataObjectImplementation(typeof (IGrundBewert))]
  [DbInfo(TableName = "GrundBewert", Alias = "GrundBewert")]
  [GeneratedCode("SOLVERIA Cockpit", "2.2")]
  public class GrundBewert : DataObject, IGrundBewert
  {
    #region .ctors
    public GrundBewert(DataRow row, IDataObjectsContext context)
      : base(row, "GrundBewert", context)
    { }

    public GrundBewert()
    { }

    private GrundBewert(DataRow row, string typeName, IDataObjectsContext context)
      : base(row, typeName, context)
    { }

    #endregion

    #region Create-Methods
    [DataObjectCreator]
    public static IGrundBewert Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
    {
      return new GrundBewert(dataContainer, typeName, context); 
    }

    public static void RegisterCreators()
    {
      DataObjectFactory.RegisterCreator<IGrundBewert>(new SingleCreator<IDataObject>(Create));
      DataObjectFactory.RegisterCreator<GrundBewert>(new SingleCreator<IDataObject>(Create));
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
    public int IdMandant
    {
      get { return Getter<int>(base[0]); }
      set { base[0] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsFremdgrundVorh
    {
      get { return NullableGetter<short>(base[1]); }
      set { base[1] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdVermoegen
    {
      get { return Getter<int>(base[2]); }
      set { base[2] = value; }
    }
    [CreateDataTableColumn(true)]
    public int IdBewert
    {
      get { return Getter<int>(base[3]); }
      set { base[3] = value; }
    }
    [CreateDataTableColumn(true)]
    public string DatAenderung
    {
      get { return RefGetter<string>(base[4]); }
      set { base[4] = value; }
    }
    [CreateDataTableColumn(true)]
    public short ArtGrund
    {
      get { return Getter<short>(base[5]); }
      set { base[5] = value; }
    }
    [CreateDataTableColumn(true)]
    public int Flaeche
    {
      get { return Getter<int>(base[6]); }
      set { base[6] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> Brw
    {
      get { return NullableGetter<decimal>(base[7]); }
      set { base[7] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> GemWert
    {
      get { return NullableGetter<int>(base[8]); }
      set { base[8] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> UeblMiete
    {
      get { return NullableGetter<int>(base[9]); }
      set { base[9] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> ErtragswertGeb
    {
      get { return NullableGetter<decimal>(base[10]); }
      set { base[10] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> BesteuJahr
    {
      get { return NullableGetter<short>(base[11]); }
      set { base[11] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> BezugfertJahr
    {
      get { return NullableGetter<short>(base[12]); }
      set { base[12] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> JahreVerlaengerung
    {
      get { return NullableGetter<short>(base[13]); }
      set { base[13] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsMieteErmittelbar
    {
      get { return NullableGetter<short>(base[14]); }
      set { base[14] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsSelbstgenutzt
    {
      get { return NullableGetter<short>(base[15]); }
      set { base[15] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsNurWohnzwecke
    {
      get { return NullableGetter<short>(base[16]); }
      set { base[16] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> AlterwertMind
    {
      get { return NullableGetter<decimal>(base[17]); }
      set { base[17] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsNur2WG
    {
      get { return NullableGetter<short>(base[18]); }
      set { base[18] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsErbaurechtVorh
    {
      get { return NullableGetter<short>(base[19]); }
      set { base[19] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsNurWohnZweckAnbau
    {
      get { return NullableGetter<short>(base[20]); }
      set { base[20] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> AwmAnbau
    {
      get { return NullableGetter<decimal>(base[21]); }
      set { base[21] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> MietzinsFG
    {
      get { return NullableGetter<int>(base[22]); }
      set { base[22] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> Mietzins
    {
      get { return NullableGetter<int>(base[23]); }
      set { base[23] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> ErtragswertUnfert
    {
      get { return NullableGetter<decimal>(base[24]); }
      set { base[24] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> EntstandeneHkug
    {
      get { return NullableGetter<int>(base[25]); }
      set { base[25] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> GesamteHkug
    {
      get { return NullableGetter<int>(base[26]); }
      set { base[26] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> ErbbauzinsEB
    {
      get { return NullableGetter<int>(base[27]); }
      set { base[27] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> ErbbauzinsE
    {
      get { return NullableGetter<int>(base[28]); }
      set { base[28] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> UeblMieteUnfertGeb
    {
      get { return NullableGetter<int>(base[29]); }
      set { base[29] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<decimal> ErtragswertUnfertGeb
    {
      get { return NullableGetter<decimal>(base[30]); }
      set { base[30] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsMieteErmittelbarUnfertGeb
    {
      get { return NullableGetter<short>(base[31]); }
      set { base[31] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsNurWohnzweckUnfertGeb
    {
      get { return NullableGetter<short>(base[32]); }
      set { base[32] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsUnfertGebVorhanden
    {
      get { return NullableGetter<short>(base[33]); }
      set { base[33] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> UeblMieteAnbau
    {
      get { return NullableGetter<int>(base[34]); }
      set { base[34] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> HKBisBesteuerung
    {
      get { return NullableGetter<int>(base[35]); }
      set { base[35] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<int> HKGesamtAnbau
    {
      get { return NullableGetter<int>(base[36]); }
      set { base[36] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> JahrAnbau
    {
      get { return NullableGetter<short>(base[37]); }
      set { base[37] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> IsAltwertMindAnbau
    {
      get { return NullableGetter<short>(base[38]); }
      set { base[38] = value; }
    }
    [CreateDataTableColumn(true)]
    public string Stichtag
    {
      get { return RefGetter<string>(base[39]); }
      set { base[39] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> ArtErbbauRestzeit
    {
      get { return NullableGetter<short>(base[40]); }
      set { base[40] = value; }
    }
    [CreateDataTableColumn(true)]
    public Nullable<short> ErbbauProzEntschaed
    {
      get { return NullableGetter<short>(base[41]); }
      set { base[41] = value; }
    }

    #endregion
  }
}
