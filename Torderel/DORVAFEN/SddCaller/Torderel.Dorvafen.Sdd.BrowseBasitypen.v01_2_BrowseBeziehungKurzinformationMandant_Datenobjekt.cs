namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationMandan" +
        "t")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseBeziehungKurzinformationMandant : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private System.Guid idField;
        
        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;
        
        [System.Xml.Serialization.XmlElementAttribute("Individuell", typeof(BrowseBeziehungKurzinformationMandantIndividuell))]
        [System.Xml.Serialization.XmlElementAttribute("KontoinhaberfuerRechnungsschreibung", typeof(BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung))]
        [System.Xml.Serialization.XmlElementAttribute("Korrespondenzempfaenger", typeof(BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger))]
        [System.Xml.Serialization.XmlElementAttribute("NatuerlichePerson", typeof(BrowseBeziehungKurzinformationMandantNatuerlichePerson))]
        [System.Xml.Serialization.XmlElementAttribute("Rechnungsempfaenger", typeof(BrowseBeziehungKurzinformationMandantRechnungsempfaenger))]
        [System.Xml.Serialization.XmlElementAttribute("Unternehmen", typeof(BrowseBeziehungKurzinformationMandantUnternehmen))]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((value != this.Item)) {
                    this.itemField = value;
                    if ((null != value)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantIndividuell) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantIndividuell)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandantNatuerlichePerson) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantNatuerlichePerson)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandantRechnungsempfaenger) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantRechnungsempfaenger)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandantUnternehmen) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandantUnternehmen)(value)).Parent = this;
                    }
                    }
                    this.NotifyPropertyChanged("Item");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool IDSpecified {
            get {
                return (ID != System.Guid.Empty);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358", Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute)]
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

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantIndividuell Individuell {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantIndividuell) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantIndividuell)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung KontoinhaberfuerRechnungsschreibung {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantKontoinhaberfuerRechnungsschreibung)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger Korrespondenzempfaenger {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantKorrespondenzempfaenger)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantNatuerlichePerson NatuerlichePerson {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantNatuerlichePerson) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantNatuerlichePerson)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantRechnungsempfaenger Rechnungsempfaenger {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantRechnungsempfaenger) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantRechnungsempfaenger)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public BrowseBeziehungKurzinformationMandantUnternehmen Unternehmen {
            get {
                if ((null != this.Item)) {
                    if ((typeof(BrowseBeziehungKurzinformationMandantUnternehmen) == this.Item.GetType())) {
                        return ((BrowseBeziehungKurzinformationMandantUnternehmen)(this.Item));
                    }
                }
                return null;
            }
            set {
                this.Item = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void NotifyPropertyChanged(string info) {
            // Invoke the PropertyChanged event...
            if ((null != this.PropertyChanged)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if (!this.collectionDictionary.ContainsKey(key)) {
                this.collectionDictionary.Add(key, collection);
            }
        }
    }
}
