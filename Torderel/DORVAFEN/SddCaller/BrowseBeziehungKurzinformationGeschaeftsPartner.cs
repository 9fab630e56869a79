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
        "tner")]
    [DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseBeziehungKurzinformationGeschaeftsPartner : IDataObject, INotifyPropertyChanged {
        
        private object itemField;
        
        private System.Guid firmenIDField;
        
        private IDataObject _parent;
        
        [XmlElementAttribute("Kunde", typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerKunde))]
        [XmlElementAttribute("Lieferant", typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant))]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((value != this.Item)) {
                    this.itemField = value;
                    if (((value != null) 
                                && (typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerKunde) == value.GetType()))) {
                        ((BrowseBeziehungKurzinformationGeschaeftsPartnerKunde)(value)).Parent = this;
                    }
                    if (((value != null) 
                                && (typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant) == value.GetType()))) {
                        ((BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant)(value)).Parent = this;
                    }
                    NotifyPropertyChanged("Item");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool FirmenIDSpecified {
            get {
                if (this.FirmenID == System.Guid.Empty) {
                    return false;   // do not serialize attribute              
                }
                return true;
            }
            set {
            }
        }
        
        [XmlAttributeAttribute()]
        [SddFieldInfo(Description="Datenelement 2358", DeId="2358", ShortHandExpression="GUID", Style=SddFieldStyleEnum.Hidden)]
        public System.Guid FirmenID {
            get {
                return this.firmenIDField;
            }
            set {
                if ((value != this.FirmenID)) {
                    this.firmenIDField = value;
                    NotifyPropertyChanged("FirmenID");
                }
                this.FirmenIDSpecified = true;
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
        
        [XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationGeschaeftsPartnerKunde Kunde {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerKunde) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationGeschaeftsPartnerKunde)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant Lieferant {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationGeschaeftsPartnerLieferant)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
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
