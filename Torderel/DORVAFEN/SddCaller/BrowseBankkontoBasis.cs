#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBankkontoBasis")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public partial class BrowseBankkontoBasis : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private string iBANField;
        
        private BrowseBankBasis bankField;
        
        private string kontonummerField;
        
        private System.DateTime aenderungsTimestampField;
        
        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;
        
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="IBAN", DeId="2126", Description="Datenelement 2126")]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                if ((value != this.IBAN)) {
                    this.iBANField = value;
                    this.NotifyPropertyChanged("IBAN");
                }
            }
        }
        
        public BrowseBankBasis Bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="BKKTOINT", DeId="2125", Description="Datenelement 2125")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Kontonummer {
            get {
                return this.kontonummerField;
            }
            set {
                if ((value != this.Kontonummer)) {
                    this.kontonummerField = value;
                    this.NotifyPropertyChanged("Kontonummer");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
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

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public virtual Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }

        /// <summary>Generic PropertyChangedEvent with {System.ComponentModel.PropertyChangedEventArgs}</summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>Return associated list object. All collections are created on demand</summary>
		public virtual System.Collections.IList GetCollection(string key) {
			return SddHelper.GetCollection(this, this.collectionDictionary, key);
		}

		/// <summary>Add list to internal lookup dictionary. Add only if key does not exists</summary>
		public virtual void AddCollection(string key, System.Collections.IList collection) {
			if ((!this.collectionDictionary.ContainsKey(key))) {
				this.collectionDictionary.Add(key, collection);
			}
		}

		/// <summary>Raise associated event for the provided info</summary>
		public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}

#pragma warning restore 1591
