namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System.Collections.Generic;
    using System;
    using System.Collections;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    


    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungsart")]
    [XmlSerializerAssembly()]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    [System.CodeDom.Compiler.GeneratedCode("XsdGenerator", "1.1.0.1")]
    public class BrowseBeziehungsart : IDataObject, INotifyPropertyChanged {
        
        private Nullable<byte> typField;
        
        private bool typFieldSpecified;
        
        private string kuerzelField;
        
        private string bezeichnungHatSeiteField;
        
        private string bezeichnungIstSeiteField;
        
        private string bezeichnungNeutralField;
        
        private string beschreibungField;
        
        private string bezeichnungNeuanlageField;
        
        private byte istIndividuellField;
        
        private string idField;
        
        private System.DateTime aenderungsTimestampField;
        
        private IDataObject _parent;


        public BrowseBeziehungsart() {
            this.istIndividuellField = ((byte)(0));
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEZIEHTYP", DeId="2774", Description="Datenelement 2774")]
        [XmlElementAttribute(IsNullable=true)]
        public Nullable<byte> Typ {
            get {
                return this.typField;
            }
            set {
                if ((value != this.Typ)) {
                    this.typField = value;
                    this.NotifyPropertyChanged("Typ");
                }
                this.TypSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="KBEZ10", DeId="462", Description="Datenelement 462")]
        [XmlElementAttribute(IsNullable=true)]
        public string Kuerzel {
            get {
                return this.kuerzelField;
            }
            set {
                if ((value != this.Kuerzel)) {
                    this.kuerzelField = value;
                    this.NotifyPropertyChanged("Kuerzel");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEZIEHROL", DeId="2756", Description="Datenelement 2756")]
        [XmlElementAttribute(IsNullable=true)]
        public string BezeichnungHatSeite {
            get {
                return this.bezeichnungHatSeiteField;
            }
            set {
                if ((value != this.BezeichnungHatSeite)) {
                    this.bezeichnungHatSeiteField = value;
                    this.NotifyPropertyChanged("BezeichnungHatSeite");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEZIEHROL", DeId="2756", Description="Datenelement 2756")]
        [XmlElementAttribute(IsNullable=true)]
        public string BezeichnungIstSeite {
            get {
                return this.bezeichnungIstSeiteField;
            }
            set {
                if ((value != this.BezeichnungIstSeite)) {
                    this.bezeichnungIstSeiteField = value;
                    this.NotifyPropertyChanged("BezeichnungIstSeite");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEZIEH", DeId="2755", Description="Datenelement 2755")]
        [XmlElementAttribute(IsNullable=true)]
        public string BezeichnungNeutral {
            get {
                return this.bezeichnungNeutralField;
            }
            set {
                if ((value != this.BezeichnungNeutral)) {
                    this.bezeichnungNeutralField = value;
                    this.NotifyPropertyChanged("BezeichnungNeutral");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEM255", DeId="1022", Description="Datenelement 1022")]
        [XmlElementAttribute(IsNullable=true)]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                if ((value != this.Beschreibung)) {
                    this.beschreibungField = value;
                    this.NotifyPropertyChanged("Beschreibung");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BEZIEHROL", DeId="2756", Description="Datenelement 2756")]
        [XmlElementAttribute(IsNullable=true)]
        public string BezeichnungNeuanlage {
            get {
                return this.bezeichnungNeuanlageField;
            }
            set {
                if ((value != this.BezeichnungNeuanlage)) {
                    this.bezeichnungNeuanlageField = value;
                    this.NotifyPropertyChanged("BezeichnungNeuanlage");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Tag, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        public byte IstIndividuell {
            get {
                return this.istIndividuellField;
            }
            set {
                if ((value != this.IstIndividuell)) {
                    this.istIndividuellField = value;
                    this.NotifyPropertyChanged("IstIndividuell");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="BEZIEHART", DeId="2757", Description="Datenelement 2757")]
        [XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                if ((value != this.ID)) {
                    this.idField = value;
                    this.NotifyPropertyChanged("ID");
                }
            }
        }

        [SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [XmlAttributeAttribute()]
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
