namespace Torderel.DORVAFEN.SddCaller {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.Collections.Generic;
    using System.Collections;
    
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [XmlSerializerAssemblyAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationGeschaeftsPar" +
        "tnerKunde")]
    [DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseBeziehungKurzinformationGeschaeftsPartnerKunde : IDataObject, INotifyPropertyChanged {
        
        private System.Guid idField;
        
        private IDataObject _parent;
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool IDSpecified {
            get {
                if (this.ID == System.Guid.Empty) {
                    return false;   // do not serialize attribute              
                }
                return true;
            }
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(Description="Datenelement 2358", DeId="2358", ShortHandExpression="GUID", Style=SddFieldStyleEnum.Hidden)]
        public System.Guid ID {
            get {
                return this.idField;
            }
            set {
                if ((value != this.ID)) {
                    this.idField = value;
                    NotifyPropertyChanged("ID");
                }
                this.IDSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual IDataObject Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if ((this.collectionDictionary.ContainsKey(key) == false)) {
                this.collectionDictionary.Add(key, collection);
            }
        }
        
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
        
        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();
    }
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [XmlSerializerAssemblyAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationGeschaeftsPar" +
        "tnerLieferant")]
    [DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant : IDataObject, INotifyPropertyChanged {
        
        private System.Guid idField;
        
        private IDataObject _parent;
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool IDSpecified {
            get {
                if (this.ID == System.Guid.Empty) {
                    return false;   // do not serialize attribute              
                }
                return true;
            }
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(Description="Datenelement 2358", DeId="2358", ShortHandExpression="GUID", Style=SddFieldStyleEnum.Hidden)]
        public System.Guid ID {
            get {
                return this.idField;
            }
            set {
                if ((value != this.ID)) {
                    this.idField = value;
                    NotifyPropertyChanged("ID");
                }
                this.IDSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual IDataObject Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if ((this.collectionDictionary.ContainsKey(key) == false)) {
                this.collectionDictionary.Add(key, collection);
            }
        }
        
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
        
        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();
    }
}
