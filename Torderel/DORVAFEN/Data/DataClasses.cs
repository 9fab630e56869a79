using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;

namespace Torderel.DORVAFEN.Data
{
    [DbInfo(TableName = "MetaDDSFelder", Alias = "MetaDDSFelder")]
    [IDataObjectImplementation(typeof(IMetaDDSFelder))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class MetaDDSFelder : DataObject, IMetaDDSFelder, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public int IdTabelle
        {
            get 
            {
                return Getter<int>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string FeldName
        {
            get 
            {
                return RefGetter<string>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }


        public MetaDDSFelder(DataRow row, IDataObjectsContext context) : 
            base(row, "MetaDDSFelder", context)
        {
        }

        public MetaDDSFelder()
        {
        }

        MetaDDSFelder(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static IMetaDDSFelder Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MetaDDSFelder(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMetaDDSFelder>(new SingleCreator<IDataObject>(MetaDDSFelder.Create));
            DataObjectFactory.RegisterCreator<MetaDDSFelder>(new SingleCreator<IDataObject>(MetaDDSFelder.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
    
    [DbInfo(TableName = "MehrfacheErwerbe", Alias = "MehrfacheErwerbe")]
    [IDataObjectImplementation(typeof(IMehrfacheErwerbe))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class MehrfacheErwerbe : DataObject, IMehrfacheErwerbe, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public int IdRecSet
        {
            get 
            {
                return Getter<int>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get 
            {
                return Getter<int>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdVermoegen
        {
            get 
            {
                return Getter<int>(base[2]); 
            }
            set 
            { 
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short IsPauschalwert
        {
            get 
            {
                return Getter<short>(base[3]); 
            }
            set 
            { 
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdGgst
        {
            get 
            {
                return Getter<int>(base[4]); 
            }
            set 
            { 
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Bezeich
        {
            get 
            {
                return RefGetter<string>(base[5]); 
            }
            set 
            { 
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal StWert
        {
            get 
            {
                return Getter<decimal>(base[6]); 
            }
            set 
            { 
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal VKWert
        {
            get 
            {
                return Getter<decimal>(base[7]); 
            }
            set 
            { 
                base[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short Waehrung
        {
            get 
            {
                return Getter<short>(base[8]); 
            }
            set 
            { 
                base[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string DatAenderung
        {
            get 
            {
                return RefGetter<string>(base[9]); 
            }
            set 
            { 
                base[9] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? VermAktuell
        {
            get 
            {
                return NullableGetter<decimal>(base[10]); 
            }
            set 
            { 
                base[10] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? SchuldenAktuell
        {
            get 
            {
                return NullableGetter<decimal>(base[11]); 
            }
            set 
            { 
                base[11] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? VermErsterwerb
        {
            get 
            {
                return NullableGetter<decimal>(base[12]); 
            }
            set 
            { 
                base[12] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? SchuldenErsterwerb
        {
            get 
            {
                return NullableGetter<decimal>(base[13]); 
            }
            set 
            { 
                base[13] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? SteuerErsterwerb
        {
            get 
            {
                return NullableGetter<decimal>(base[14]); 
            }
            set 
            { 
                base[14] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string DatumErsterwerb
        {
            get 
            {
                return RefGetter<string>(base[15]); 
            }
            set 
            { 
                base[15] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? DavonBegVerm
        {
            get 
            {
                return NullableGetter<decimal>(base[16]); 
            }
            set 
            { 
                base[16] = value;
            }
        }


        public MehrfacheErwerbe(DataRow row, IDataObjectsContext context) : 
            base(row, "MehrfacheErwerbe", context)
        {
        }

        public MehrfacheErwerbe()
        {
        }

        MehrfacheErwerbe(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static IMehrfacheErwerbe Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MehrfacheErwerbe(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMehrfacheErwerbe>(new SingleCreator<IDataObject>(MehrfacheErwerbe.Create));
            DataObjectFactory.RegisterCreator<MehrfacheErwerbe>(new SingleCreator<IDataObject>(MehrfacheErwerbe.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
    
    [DbInfo(TableName = "MandantVerwaltInfo", Alias = "MandantVerwaltInfo")]
    [IDataObjectImplementation(typeof(IMandantVerwaltInfo))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class MandantVerwaltInfo : DataObject, IMandantVerwaltInfo, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get 
            {
                return Getter<int>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short IsZugeordnet
        {
            get 
            {
                return Getter<short>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short IsIgnorieren
        {
            get 
            {
                return Getter<short>(base[2]); 
            }
            set 
            { 
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public DateTime DatAenderung
        {
            get 
            {
                return Getter<DateTime>(base[3]); 
            }
            set 
            { 
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? MandantZentral
        {
            get 
            {
                return NullableGetter<int>(base[4]); 
            }
            set 
            { 
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? LueMandantennummer
        {
            get 
            {
                return NullableGetter<int>(base[5]); 
            }
            set 
            { 
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public Guid? MandantGuidZentral
        {
            get 
            {
                return NullableGetter<Guid>(base[6]); 
            }
            set 
            { 
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? LueBeraternummer
        {
            get 
            {
                return NullableGetter<int>(base[7]); 
            }
            set 
            { 
                base[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Mitarbeitername
        {
            get 
            {
                return RefGetter<string>(base[8]); 
            }
            set 
            { 
                base[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? IdMandantVor80
        {
            get 
            {
                return NullableGetter<int>(base[9]); 
            }
            set 
            { 
                base[9] = value;
            }
        }


        public MandantVerwaltInfo(DataRow row, IDataObjectsContext context) : 
            base(row, "MandantVerwaltInfo", context)
        {
        }

        public MandantVerwaltInfo()
        {
        }

        MandantVerwaltInfo(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static IMandantVerwaltInfo Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MandantVerwaltInfo(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMandantVerwaltInfo>(new SingleCreator<IDataObject>(MandantVerwaltInfo.Create));
            DataObjectFactory.RegisterCreator<MandantVerwaltInfo>(new SingleCreator<IDataObject>(MandantVerwaltInfo.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
    
    [DbInfo(TableName = "MandantLeistungen", Alias = "MandantLeistungen")]
    [IDataObjectImplementation(typeof(IMandantLeistungen))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class MandantLeistungen : DataObject, IMandantLeistungen, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public int IdMandantLeistungen
        {
            get 
            {
                return Getter<int>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? MandantZentral
        {
            get 
            {
                return NullableGetter<int>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public Guid? SddMandantGUId
        {
            get 
            {
                return NullableGetter<Guid>(base[2]); 
            }
            set 
            { 
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int ProgNummer
        {
            get 
            {
                return Getter<int>(base[3]); 
            }
            set 
            { 
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? Beraternummer
        {
            get 
            {
                return NullableGetter<int>(base[4]); 
            }
            set 
            { 
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? Mandantennummer
        {
            get 
            {
                return NullableGetter<int>(base[5]); 
            }
            set 
            { 
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public Guid? DapLeistungGUId
        {
            get 
            {
                return NullableGetter<Guid>(base[6]); 
            }
            set 
            { 
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdMandantIntern
        {
            get 
            {
                return Getter<int>(base[7]); 
            }
            set 
            { 
                base[7] = value;
            }
        }


        public MandantLeistungen(DataRow row, IDataObjectsContext context) : 
            base(row, "MandantLeistungen", context)
        {
        }

        public MandantLeistungen()
        {
        }

        MandantLeistungen(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static IMandantLeistungen Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MandantLeistungen(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMandantLeistungen>(new SingleCreator<IDataObject>(MandantLeistungen.Create));
            DataObjectFactory.RegisterCreator<MandantLeistungen>(new SingleCreator<IDataObject>(MandantLeistungen.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
    
    [DbInfo(TableName = "Mandant", Alias = "Mandant")]
    [IDataObjectImplementation(typeof(IMandant))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class Mandant : DataObject, IMandant, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get 
            {
                return Getter<int>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short BearbStatus
        {
            get 
            {
                return Getter<short>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string DatAenderung
        {
            get 
            {
                return RefGetter<string>(base[2]); 
            }
            set 
            { 
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string GebDatum
        {
            get 
            {
                return RefGetter<string>(base[3]); 
            }
            set 
            { 
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Name
        {
            get 
            {
                return RefGetter<string>(base[4]); 
            }
            set 
            { 
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Vorname
        {
            get 
            {
                return RefGetter<string>(base[5]); 
            }
            set 
            { 
                base[5] = value;
            }
        }


        public Mandant(DataRow row, IDataObjectsContext context) : 
            base(row, "Mandant", context)
        {
        }

        public Mandant()
        {
        }

        Mandant(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static IMandant Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Mandant(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMandant>(new SingleCreator<IDataObject>(Mandant.Create));
            DataObjectFactory.RegisterCreator<Mandant>(new SingleCreator<IDataObject>(Mandant.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
    
    [DbInfo(TableName = "Lasten", Alias = "Lasten")]
    [IDataObjectImplementation(typeof(ILasten))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class Lasten : DataObject, ILasten, IDataObject, Torderel.Framework.Extenders.IExtendable, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget, System.Runtime.Serialization.ISerializable, IDisposable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        [CreateDataTableColumn(true)]
        public decimal VKWert
        {
            get 
            {
                return Getter<decimal>(base[0]); 
            }
            set 
            { 
                base[0] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdRecSet
        {
            get 
            {
                return Getter<int>(base[1]); 
            }
            set 
            { 
                base[1] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get 
            {
                return Getter<int>(base[2]); 
            }
            set 
            { 
                base[2] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdVermoegen
        {
            get 
            {
                return Getter<int>(base[3]); 
            }
            set 
            { 
                base[3] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short IsPauschalwert
        {
            get 
            {
                return Getter<short>(base[4]); 
            }
            set 
            { 
                base[4] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int IdGgst
        {
            get 
            {
                return Getter<int>(base[5]); 
            }
            set 
            { 
                base[5] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Bezeich
        {
            get 
            {
                return RefGetter<string>(base[6]); 
            }
            set 
            { 
                base[6] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal StWert
        {
            get 
            {
                return Getter<decimal>(base[7]); 
            }
            set 
            { 
                base[7] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public short Waehrung
        {
            get 
            {
                return Getter<short>(base[8]); 
            }
            set 
            { 
                base[8] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string DatAenderung
        {
            get 
            {
                return RefGetter<string>(base[9]); 
            }
            set 
            { 
                base[9] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? IdBewert
        {
            get 
            {
                return NullableGetter<int>(base[10]); 
            }
            set 
            { 
                base[10] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public int? IdBelast
        {
            get 
            {
                return NullableGetter<int>(base[11]); 
            }
            set 
            { 
                base[11] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public decimal? Jahreswert
        {
            get 
            {
                return NullableGetter<decimal>(base[12]); 
            }
            set 
            { 
                base[12] = value;
            }
        }

        [CreateDataTableColumn(true)]
        public string Notiz
        {
            get 
            {
                return RefGetter<string>(base[13]); 
            }
            set 
            { 
                base[13] = value;
            }
        }


        public Lasten(DataRow row, IDataObjectsContext context) : 
            base(row, "Lasten", context)
        {
        }

        public Lasten()
        {
        }

        Lasten(DataRow row, string typeName, IDataObjectsContext context) : 
            base(row, typeName, context)
        {
        }

        [DataObjectCreator]
        public static ILasten Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Lasten(dataContainer, typeName, context);
        }

        public static void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<ILasten>(new SingleCreator<IDataObject>(Lasten.Create));
            DataObjectFactory.RegisterCreator<Lasten>(new SingleCreator<IDataObject>(Lasten.Create));
        }

        static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }
        
        static T RefGetter<T>(object o) where T : class
        {
            if (o == null || o is DBNull) {
                return null;
            }
            return (T)o;
        }

        static T Getter<T>(object o)
        {
            if (o == null || o is DBNull) {
                throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }
    }
}
