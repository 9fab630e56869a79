using System.ComponentModel;

namespace Torderel.DORVAFEN.SddCaller
{
    [System.Xml.Serialization.XmlSerializerAssembly()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.vendor.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseAnschriftBasis")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseAnschriftBasis : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        private System.Nullable<System.DateTime> datumVonField;
        
        private bool datumVonFieldSpecified;
        
        private System.Nullable<System.DateTime> datumBisField;
        
        private bool datumBisFieldSpecified;
        
        private string strasseField;
        
        private string postfachField;
        
        private string pLZField;
        
        private string ortField;
        
        private string landField;
        
        private string adresszusatzField;
        
        private string versandzusatzField;
        
        private string abweichendeAnredeField;
        
        private string abweichendeZustellbezeichnung1Field;
        
        private string abweichendeZustellbezeichnung2Field;
        
        private BrowseAnschriftBasisAufbereitung aufbereitungField;
        
        private string notizField;
        
        private BrowseAnschriftVerwendungszweckBasisCollection verwendungszweckeField;
        
        private string artField;
        
        private uint reihenfolgeField;
        
        private System.DateTime aenderungsTimestampField;
        
        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="DAT", DeId="12", Description="Datenelement 12")]
        public System.Nullable<System.DateTime> DatumVon
        {
            get
            {
                return this.datumVonField;
            }
            set
            {
                var newValue = value;
                var currentValue = this.DatumVon;
                if (((newValue.HasValue != currentValue.HasValue) 
                            || (newValue.HasValue 
                            && (newValue.GetValueOrDefault() != currentValue.GetValueOrDefault()))))
                {
                    this.datumVonField = value;
                    NotifyPropertyChanged("DatumVon");
                }
                this.DatumVonSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVonSpecified
        {
            get
            {
                return this.datumVonFieldSpecified;
            }
            set
            {
                this.datumVonFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="DAT", DeId="12", Description="Datenelement 12")]
        public System.Nullable<System.DateTime> DatumBis
        {
            get
            {
                return this.datumBisField;
            }
            set
            {
                var newValue = value;
                var currentValue = this.DatumBis;
                if (((newValue.HasValue != currentValue.HasValue) 
                            || (newValue.HasValue 
                            && (newValue.GetValueOrDefault() != currentValue.GetValueOrDefault()))))
                {
                    this.datumBisField = value;
                    NotifyPropertyChanged("DatumBis");
                }
                this.DatumBisSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumBisSpecified
        {
            get
            {
                return this.datumBisFieldSpecified;
            }
            set
            {
                this.datumBisFieldSpecified = value;
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="STR_IN", DeId="2367", Description="Datenelement 2367")]
        public string Strasse
        {
            get
            {
                return this.strasseField;
            }
            set
            {
                if ((value != this.Strasse))
                {
                    this.strasseField = value;
                    NotifyPropertyChanged("Strasse");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="PF", DeId="39", Description="Datenelement 39")]
        public string Postfach
        {
            get
            {
                return this.postfachField;
            }
            set
            {
                if ((value != this.Postfach))
                {
                    this.postfachField = value;
                    NotifyPropertyChanged("Postfach");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="PLZ_INT", DeId="2711", Description="Datenelement 2711")]
        public string PLZ
        {
            get
            {
                return this.pLZField;
            }
            set
            {
                if ((value != this.PLZ))
                {
                    this.pLZField = value;
                    NotifyPropertyChanged("PLZ");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="ORT_IN", DeId="2330", Description="Datenelement 2330")]
        public string Ort
        {
            get
            {
                return this.ortField;
            }
            set
            {
                if ((value != this.Ort))
                {
                    this.ortField = value;
                    NotifyPropertyChanged("Ort");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string Land
        {
            get
            {
                return this.landField;
            }
            set
            {
                if ((value != this.Land))
                {
                    this.landField = value;
                    NotifyPropertyChanged("Land");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string Adresszusatz
        {
            get
            {
                return this.adresszusatzField;
            }
            set
            {
                if ((value != this.Adresszusatz))
                {
                    this.adresszusatzField = value;
                    NotifyPropertyChanged("Adresszusatz");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string Versandzusatz
        {
            get
            {
                return this.versandzusatzField;
            }
            set
            {
                if ((value != this.Versandzusatz))
                {
                    this.versandzusatzField = value;
                    NotifyPropertyChanged("Versandzusatz");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string AbweichendeAnrede
        {
            get
            {
                return this.abweichendeAnredeField;
            }
            set
            {
                if ((value != this.AbweichendeAnrede))
                {
                    this.abweichendeAnredeField = value;
                    NotifyPropertyChanged("AbweichendeAnrede");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string AbweichendeZustellbezeichnung1
        {
            get
            {
                return this.abweichendeZustellbezeichnung1Field;
            }
            set
            {
                if ((value != this.AbweichendeZustellbezeichnung1))
                {
                    this.abweichendeZustellbezeichnung1Field = value;
                    NotifyPropertyChanged("AbweichendeZustellbezeichnung1");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string AbweichendeZustellbezeichnung2
        {
            get
            {
                return this.abweichendeZustellbezeichnung2Field;
            }
            set
            {
                if ((value != this.AbweichendeZustellbezeichnung2))
                {
                    this.abweichendeZustellbezeichnung2Field = value;
                    NotifyPropertyChanged("AbweichendeZustellbezeichnung2");
                }
            }
        }

        public BrowseAnschriftBasisAufbereitung Aufbereitung
        {
            get
            {
                return this.aufbereitungField;
            }
            set
            {
                this.aufbereitungField = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="BEM40", DeId="476", Description="Datenelement 476")]
        public string Notiz
        {
            get
            {
                return this.notizField;
            }
            set
            {
                if ((value != this.Notiz))
                {
                    this.notizField = value;
                    NotifyPropertyChanged("Notiz");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Verwendungszweck", IsNullable=false)]
        public BrowseAnschriftVerwendungszweckBasisCollection Verwendungszwecke
        {
            get
            {
                return this.verwendungszweckeField;
            }
            set
            {
                this.verwendungszweckeField = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="ADRESSAR", DeId="1390", Description="Datenelement 1390")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Art
        {
            get
            {
                return this.artField;
            }
            set
            {
                if ((value != this.Art))
                {
                    this.artField = value;
                    NotifyPropertyChanged("Art");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="IDNR", DeId="243", Description="Datenelement 243")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Reihenfolge
        {
            get
            {
                return this.reihenfolgeField;
            }
            set
            {
                if ((value != this.Reihenfolge))
                {
                    this.reihenfolgeField = value;
                    NotifyPropertyChanged("Reihenfolge");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime AenderungsTimestamp
        {
            get
            {
                return this.aenderungsTimestampField;
            }
            set
            {
                if ((value != this.AenderungsTimestamp))
                {
                    this.aenderungsTimestampField = value;
                    NotifyPropertyChanged("AenderungsTimestamp");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public virtual Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();

        public virtual System.Collections.IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, System.Collections.IList collection)
        {
            if ((this.collectionDictionary.ContainsKey(key) == false))
            {
                this.collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }

    [System.Xml.Serialization.XmlSerializerAssembly()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.vendor.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseAnschriftBasisAufbereitung")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseAnschriftBasisAufbereitung : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string anschriftField;
        
        private byte geaendertField;
        
        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="ANSCHRIFT", DeId="2751", Description="Datenelement 2751")]
        public string Anschrift
        {
            get
            {
                return this.anschriftField;
            }
            set
            {
                if ((value != this.Anschrift))
                {
                    this.anschriftField = value;
                    NotifyPropertyChanged("Anschrift");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Geaendert
        {
            get
            {
                return this.geaendertField;
            }
            set
            {
                if ((value != this.Geaendert))
                {
                    this.geaendertField = value;
                    NotifyPropertyChanged("Geaendert");
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();

        public virtual System.Collections.IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, System.Collections.IList collection)
        {
            if ((this.collectionDictionary.ContainsKey(key) == false))
            {
                this.collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }

    [System.Xml.Serialization.XmlSerializerAssembly()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.vendor.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseAnschriftVerwendungszweckBasis")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseAnschriftVerwendungszweckBasis : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        private byte artField;

        private System.DateTime aenderungsTimestampField;

        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="VERWADR", DeId="2662", Description="Datenelement 2662")]
        public byte Art
        {
            get
            {
                return this.artField;
            }
            set
            {
                if ((value != this.Art))
                {
                    this.artField = value;
                    NotifyPropertyChanged("Art");
                }
            }
        }

        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime AenderungsTimestamp
        {
            get
            {
                return this.aenderungsTimestampField;
            }
            set
            {
                if ((value != this.AenderungsTimestamp))
                {
                    this.aenderungsTimestampField = value;
                    NotifyPropertyChanged("AenderungsTimestamp");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public virtual Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();

        public virtual System.Collections.IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }

        public virtual void AddCollection(string key, System.Collections.IList collection)
        {
            if ((this.collectionDictionary.ContainsKey(key) == false))
            {
                this.collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
