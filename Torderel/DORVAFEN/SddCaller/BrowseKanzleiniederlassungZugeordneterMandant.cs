namespace Torderel.DORVAFEN.SddCaller {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKanzleiniederlassungZugeordneterMandan"+
        "t")]
    [XmlSerializerAssembly()]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseKanzleiniederlassungZugeordneterMandant : IDataObject, INotifyPropertyChanged {
        
        private ulong nummerField;
        
        private string nameField;
        
        private byte? typField;
        
        private bool typFieldSpecified;
        
        private System.Guid idField;
        
        private byte statusField;

        private byte mandantIstKanzleiField;

        private byte istEOMandantField;

        private System.DateTime aenderungsTimestampField;
        
        private IDataObject _parent;

        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();
        
        public BrowseKanzleiniederlassungZugeordneterMandant() {
            this.statusField = 1;
            this.istEOMandantField = 1;
        }
        
        [SddFieldInfo(DeId="2784", ShortHandExpression="MNRSDD", Description="Datenelement 2784", Style=SddFieldStyleEnum.Attribute)]
        public ulong Nummer {
            get {
                return this.nummerField;
            }
            set {
                if ((value != this.Nummer)) {
                    this.nummerField = value;
                    this.NotifyPropertyChanged("Nummer");
                }
            }
        }
        
        [SddFieldInfo(DeId="2706", ShortHandExpression="NAME_MANDANT", Description="Datenelement 2706", Style=SddFieldStyleEnum.Element)]
        [XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((value != this.Name)) {
                    this.nameField = value;
                    this.NotifyPropertyChanged("Name");
                }
            }
        }
        
        [SddFieldInfo(DeId="2411", ShortHandExpression="MDTTYP_Z", Description="Datenelement 2411", Style=SddFieldStyleEnum.Element)]
        [XmlElementAttribute(IsNullable=true)]
        public byte? Typ {
            get {
                return this.typField;
            }
            set {
                if ((((value.GetValueOrDefault() != this.Typ.GetValueOrDefault()) 
                            || (value.HasValue != this.Typ.HasValue)) 
                            || (value.HasValue != this.Typ.HasValue))) {
                    this.typField = value;
                    this.NotifyPropertyChanged("Typ");
                }
                this.TypSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool IDSpecified {
            get {
                return (ID != System.Guid.Empty);
            }
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(DeId="2358", ShortHandExpression="GUID", Description="Datenelement 2358", Style=SddFieldStyleEnum.Attribute)]
        public System.Guid ID {
            get {
                return this.idField;
            }
            set {
                if ((value != this.ID)) {
                    this.idField = value;
                    this.NotifyPropertyChanged("ID");
                }
                this.IDSpecified = true;
            }
        }
        
        [SddFieldInfo(DeId="2024", ShortHandExpression="MDTSTAT", Description="Datenelement 2024", Style=SddFieldStyleEnum.Attribute)]
        [XmlAttributeAttribute()]
        public byte Status {
            get {
                return this.statusField;
            }
            set {
                if ((value != this.Status)) {
                    this.statusField = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }

        [XmlAttributeAttribute()]
        [SddFieldInfo(DeId="2328", ShortHandExpression="BOOL", Description="Datenelement 2328", Style=SddFieldStyleEnum.Attribute)]
        public byte MandantIstKanzlei {
            get {
                return this.mandantIstKanzleiField;
            }
            set {
                if ((value != this.MandantIstKanzlei)) {
                    this.mandantIstKanzleiField = value;
                    this.NotifyPropertyChanged("MandantIstKanzlei");
                }
            }
        }
        
        [SddFieldInfo(DeId="2328", ShortHandExpression="BOOL", Description="Datenelement 2328", Style=SddFieldStyleEnum.Attribute)]
        [XmlAttributeAttribute()]
        public byte IstEOMandant {
            get {
                return this.istEOMandantField;
            }
            set {
                if ((value != this.IstEOMandant)) {
                    this.istEOMandantField = value;
                    this.NotifyPropertyChanged("IstEOMandant");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(DeId="692", ShortHandExpression="TIME_S", Description="Datenelement 692", Style=SddFieldStyleEnum.Attribute)]
        public System.DateTime AenderungsTimestamp {
            get {
                return this.aenderungsTimestampField;
            }
            set {
                if ((value != this.AenderungsTimestamp)) {
                    this.aenderungsTimestampField = value;
                    this.NotifyPropertyChanged("AenderungsTimestamp");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public virtual IDataObject Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        public virtual IList GetCollection(string key) {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, IList collection) {
            if (!this.collectionDictionary.ContainsKey(key)) {
                this.collectionDictionary.Add(key, collection);
            }
        }
        
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
