namespace Torderel.DORVAFEN.SddCaller {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [DesignerCategory("code")]
    [SerializableAttribute()]
    [XmlSerializerAssembly()]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKanzleiniederlassung")]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseKanzleiniederlassung : IDataObject, INotifyPropertyChanged {
        
        private ushort nummerField;
        
        private string bezeichnungField;
        
        private string kurzbezeichnungField;
        
        private BrowseKanzleiniederlassungZugeordneterMandantCollection zugeordneteMandantenField;
        
        private System.Guid idField;
        
        private uint reihenfolgeField;
        
        private byte statusField;
        
        private System.DateTime aenderungsTimestampField;
        
        private bool aenderungsTimestampFieldSpecified;
        
        private System.Guid mandantIDderKanzleiField;
        
        private IDataObject _parent;

        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();

        public BrowseKanzleiniederlassung() {
            this.statusField = 1;
        }
        
        [SddFieldInfo(DeId="446", ShortHandExpression="LFDNUM", Description="Datenelement 446", Style=SddFieldStyleEnum.Attribute)]
        public ushort Nummer {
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
        
        [SddFieldInfo(DeId="459", ShortHandExpression="BEZ30", Description="Datenelement 459", Style=SddFieldStyleEnum.Element)]
        [XmlElementAttribute(IsNullable=true)]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                if ((value != this.Bezeichnung)) {
                    this.bezeichnungField = value;
                    this.NotifyPropertyChanged("Bezeichnung");
                }
            }
        }
        
        [SddFieldInfo(DeId="462", ShortHandExpression="KBEZ10", Description="Datenelement 462", Style=SddFieldStyleEnum.Element)]
        public string Kurzbezeichnung {
            get {
                return this.kurzbezeichnungField;
            }
            set {
                if ((value != this.Kurzbezeichnung)) {
                    this.kurzbezeichnungField = value;
                    this.NotifyPropertyChanged("Kurzbezeichnung");
                }
            }
        }
        
        [XmlArrayItemAttribute("ZugeordneterMandant", IsNullable=false)]
        public BrowseKanzleiniederlassungZugeordneterMandantCollection ZugeordneteMandanten {
            get {
                return this.zugeordneteMandantenField;
            }
            set {
                this.zugeordneteMandantenField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(DeId="243", ShortHandExpression="IDNR", Description="Datenelement 243", Style=SddFieldStyleEnum.Attribute)]
        public uint Reihenfolge {
            get {
                return this.reihenfolgeField;
            }
            set {
                if ((value != this.Reihenfolge)) {
                    this.reihenfolgeField = value;
                    this.NotifyPropertyChanged("Reihenfolge");
                }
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
        [SddFieldInfo(DeId="692", ShortHandExpression="TIME_S", Description="Datenelement 692", Style=SddFieldStyleEnum.Element)]
        public System.DateTime AenderungsTimestamp {
            get {
                return this.aenderungsTimestampField;
            }
            set {
                if ((value != this.AenderungsTimestamp)) {
                    this.aenderungsTimestampField = value;
                    this.NotifyPropertyChanged("AenderungsTimestamp");
                }
                if (((value == System.DateTime.MinValue) 
                            || (value == System.DateTime.MaxValue))) {
                    this.AenderungsTimestampSpecified = false;
                }
                else {
                    this.AenderungsTimestampSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AenderungsTimestampSpecified {
            get {
                return this.aenderungsTimestampFieldSpecified;
            }
            set {
                this.aenderungsTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool MandantIDderKanzleiSpecified {
            get {
                return (MandantIDderKanzlei != System.Guid.Empty);
            }
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(DeId="2358", ShortHandExpression="GUID", Description="Datenelement 2358", Style=SddFieldStyleEnum.Element)]
        public System.Guid MandantIDderKanzlei {
            get {
                return this.mandantIDderKanzleiField;
            }
            set {
                if ((value != this.MandantIDderKanzlei)) {
                    this.mandantIDderKanzleiField = value;
                    this.NotifyPropertyChanged("MandantIDderKanzlei");
                }
                this.MandantIDderKanzleiSpecified = true;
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
