namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System.Collections.Generic;
    using System;
    using System.Collections;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    

    /// <summary>
    /// Modelliert eine Kurzinformatin zu einer Beziehung
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformation")]
    [XmlSerializerAssembly()]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    [System.CodeDom.Compiler.GeneratedCode("XsdGenerator", "1.1.0.1")]
    public class BrowseBeziehungKurzinformation : IDataObject, INotifyPropertyChanged {
        
        private object itemField;
        
        private System.Guid idField;
        
        private string artIDField;
        
        private IDataObject _parent;

        [XmlElementAttribute("Individuell", typeof(BrowseBeziehungKurzinformationIndividuell))]
        [XmlElementAttribute("Gesellschafter", typeof(BrowseBeziehungKurzinformationGesellschafter))]
        [XmlElementAttribute("Ansprechpartner", typeof(BrowseBeziehungKurzinformationAnsprechpartner))]
        [XmlElementAttribute("Betriebsinhaber", typeof(BrowseBeziehungKurzinformationBetriebsinhaber))]
        [XmlElementAttribute("Betriebsstaette", typeof(BrowseBeziehungKurzinformationBetriebsstaette))]
        [XmlElementAttribute("BevollmaechtigterVermoegensverwalter", typeof(BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter))]
        [XmlElementAttribute("EheaehnlicherLebenspartner", typeof(BrowseBeziehungKurzinformationEheaehnlicherLebenspartner))]
        [XmlElementAttribute("Ehegatte", typeof(BrowseBeziehungKurzinformationEhegatte))]
        [XmlElementAttribute("EingetragenerLebenspartner", typeof(BrowseBeziehungKurzinformationEingetragenerLebenspartner))]
        [XmlElementAttribute("MitwirkungsBevollmaechtigter", typeof(BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter))]
        [XmlElementAttribute("Kind", typeof(BrowseBeziehungKurzinformationKind))]
        [XmlElementAttribute("Empfangsbevollmaechtigter", typeof(BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter))]
        [XmlElementAttribute("Rechtsanwalt", typeof(BrowseBeziehungKurzinformationRechtsanwalt))]
        [XmlElementAttribute("Vertretungsbevollmaechtigter", typeof(BrowseBeziehungKurzinformationVertretungsbevollmaechtigter))]
        [XmlElementAttribute("GeschaeftsPartner", typeof(BrowseBeziehungKurzinformationGeschaeftsPartner))]
        [XmlElementAttribute("GesetzlicherVertreter", typeof(BrowseBeziehungKurzinformationGesetzlicherVertreter))]
        [XmlElementAttribute("Mandant", typeof(BrowseBeziehungKurzinformationMandant))]
        [XmlElementAttribute("ParteiKraftAmtes", typeof(BrowseBeziehungKurzinformationParteiKraftAmtes))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if (((value != this.Item) 
                            && (value != null))) {
                    this.itemField = value;
                    if ((typeof(BrowseBeziehungKurzinformationAnsprechpartner) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationAnsprechpartner)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationBetriebsinhaber) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationBetriebsinhaber)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationBetriebsstaette) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationBetriebsstaette)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationEheaehnlicherLebenspartner) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationEheaehnlicherLebenspartner)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationEhegatte) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationEhegatte)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationEingetragenerLebenspartner) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationEingetragenerLebenspartner)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationGeschaeftsPartner) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationGeschaeftsPartner)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationGesellschafter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationGesellschafter)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationGesetzlicherVertreter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationGesetzlicherVertreter)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationIndividuell) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationIndividuell)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationKind) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationKind)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMandant) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMandant)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationParteiKraftAmtes) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationParteiKraftAmtes)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationRechtsanwalt) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationRechtsanwalt)(value)).Parent = this;
                    }
                    if ((typeof(BrowseBeziehungKurzinformationVertretungsbevollmaechtigter) == value.GetType())) {
                        ((BrowseBeziehungKurzinformationVertretungsbevollmaechtigter)(value)).Parent = this;
                    }
                    this.NotifyPropertyChanged("Item");
                }
            }
        }
        
        [Browsable(false)]
        [XmlIgnore()]
        public bool IDSpecified {
            get {
                return this.ID != new System.Guid();
            }
            set {
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [XmlAttributeAttribute()]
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

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="BEZIEHART", DeId="2757", Description="Datenelement 2757")]
        [XmlAttributeAttribute()]
        public string ArtID {
            get {
                return this.artIDField;
            }
            set {
                if ((value != this.ArtID)) {
                    this.artIDField = value;
                    this.NotifyPropertyChanged("ArtID");
                }
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public virtual IDataObject Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationAnsprechpartner Ansprechpartner {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationAnsprechpartner) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationAnsprechpartner)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationBetriebsinhaber Betriebsinhaber {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationBetriebsinhaber) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationBetriebsinhaber)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationBetriebsstaette Betriebsstaette {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationBetriebsstaette) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationBetriebsstaette)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter BevollmaechtigterVermoegensverwalter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationEheaehnlicherLebenspartner EheaehnlicherLebenspartner {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationEheaehnlicherLebenspartner) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationEheaehnlicherLebenspartner)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationEhegatte Ehegatte {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationEhegatte) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationEhegatte)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationEingetragenerLebenspartner EingetragenerLebenspartner {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationEingetragenerLebenspartner) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationEingetragenerLebenspartner)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter Empfangsbevollmaechtigter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationEmpfangsbevollmaechtigter)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationGeschaeftsPartner GeschaeftsPartner {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationGeschaeftsPartner) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationGeschaeftsPartner)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationGesellschafter Gesellschafter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationGesellschafter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationGesellschafter)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationGesetzlicherVertreter GesetzlicherVertreter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationGesetzlicherVertreter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationGesetzlicherVertreter)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationIndividuell Individuell {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationIndividuell) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationIndividuell)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationKind Kind {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationKind) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationKind)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationMandant Mandant {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationMandant) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationMandant)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter MitwirkungsBevollmaechtigter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationParteiKraftAmtes ParteiKraftAmtes {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationParteiKraftAmtes) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationParteiKraftAmtes)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationRechtsanwalt Rechtsanwalt {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationRechtsanwalt) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationRechtsanwalt)(this.Item));
                }
                else {
                    return null;
                }
            }
            set {
                this.Item = value;
            }
        }

        [XmlIgnore()]
        public BrowseBeziehungKurzinformationVertretungsbevollmaechtigter Vertretungsbevollmaechtigter {
            get {
                if (((this.Item != null) 
                            && (typeof(BrowseBeziehungKurzinformationVertretungsbevollmaechtigter) == this.Item.GetType()))) {
                    return ((BrowseBeziehungKurzinformationVertretungsbevollmaechtigter)(this.Item));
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
        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();
        
        public virtual IList GetCollection(string key) {
          return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        public virtual void AddCollection(string key, IList collection) {
          if ((this.collectionDictionary.ContainsKey(key) == false)) {
            this.collectionDictionary.Add(key, collection);
          }
        }

        public virtual void NotifyPropertyChanged(String info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
   }
}
