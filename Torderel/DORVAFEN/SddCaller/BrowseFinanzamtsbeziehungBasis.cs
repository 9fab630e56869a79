#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseFinanzamtsbeziehungBasis")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public partial class BrowseFinanzamtsbeziehungBasis : Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private BrowseFinanzamtBasis finanzamtField;
        
        private string steuernummerField;
        
        private string normierteSteuernummerField;
        
        private string notizField;
        
        private BrowseFinanzamtsbeziehungVerwendungszweckBasisCollection verwendungszweckeField;
        
        private uint reihenfolgeField;
        
        private System.DateTime aenderungsTimestampField;
        
        private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent;
        
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        public BrowseFinanzamtBasis Finanzamt {
            get {
                return this.finanzamtField;
            }
            set {
                this.finanzamtField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="STEUERNR", DeId="261", Description="Datenelement 261")]
        public string Steuernummer {
            get {
                return this.steuernummerField;
            }
            set {
                if ((value != this.Steuernummer)) {
                    this.steuernummerField = value;
                    this.NotifyPropertyChanged("Steuernummer");
                }
            }
        }
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="STEUERNR_DE", DeId="2713", Description="Datenelement 2713")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NormierteSteuernummer {
            get {
                return this.normierteSteuernummerField;
            }
            set {
                if ((value != this.NormierteSteuernummer)) {
                    this.normierteSteuernummerField = value;
                    this.NotifyPropertyChanged("NormierteSteuernummer");
                }
            }
        }
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Element, ShortHandExpression="BEM40", DeId="476", Description="Datenelement 476")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Notiz {
            get {
                return this.notizField;
            }
            set {
                if ((value != this.Notiz)) {
                    this.notizField = value;
                    this.NotifyPropertyChanged("Notiz");
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Verwendungszweck", IsNullable=false)]
        public BrowseFinanzamtsbeziehungVerwendungszweckBasisCollection Verwendungszwecke {
            get {
                return this.verwendungszweckeField;
            }
            set {
                this.verwendungszweckeField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="IDNR", DeId="243", Description="Datenelement 243")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfo(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
