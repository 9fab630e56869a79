namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// <structure> Tranportiert Beziehungsdaten</structure>
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehung")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    public class BrowseBeziehung : IDataObject, INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> datumVonField;
        /// <summary>
        /// Mitglied seit 890 (Format YYYYMMDD), mehr nicht
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="DAT", DeId="12", Description="Datenelement 12")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public Nullable<System.DateTime> DatumVon
        {
            get
            {
                return this.datumVonField;
            }
            set
            {
                if ((value != this.DatumVon)) {
                    this.datumVonField = value;
                    this.NotifyPropertyChanged("DatumVon");
                }
                this.DatumVonSpecified = true;
            }
        }

        private bool datumVonFieldSpecified;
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

        private System.Nullable<System.DateTime> datumBisField;
        /// <summary>
        /// Mitglied bis 890 (Format YYYYMMDD).
        /// 
        /// Beziehung bis 890 (Format YYYYMMDD), mehr nicht
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="DAT", DeId="12", Description="Datenelement 12")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public Nullable<System.DateTime> DatumBis
        {
            get
            {
                return this.datumBisField;
            }
            set
            {
                if ((value != this.DatumBis)) {
                    this.datumBisField = value;
                    this.NotifyPropertyChanged("DatumBis");
                }
                this.DatumBisSpecified = true;
            }
        }

        private bool datumBisFieldSpecified;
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

        private System.Guid istAdressatIDField;
        /// <summary>
        /// Beziehungsgeber        Person/Firma
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        public System.Guid IstAdressatID
        {
            get
            {
                return this.istAdressatIDField;
            }
            set
            {
                if ((value != this.IstAdressatID)) {
                    this.istAdressatIDField = value;
                    this.NotifyPropertyChanged("IstAdressatID");
                }
                this.IstAdressatIDSpecified = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IstAdressatIDSpecified
        {
            get
            {
                return this.IstAdressatID != System.Guid.Empty;
            }
            set
            {
            }
        }

        private System.Guid hatAdressatIDField;
        /// <summary>
        /// Beziehungsgeträger     Org.Einheit
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        public System.Guid HatAdressatID
        {
            get
            {
                return this.hatAdressatIDField;
            }
            set
            {
                if ((value != this.HatAdressatID)) {
                    this.hatAdressatIDField = value;
                    this.NotifyPropertyChanged("HatAdressatID");
                }
                this.HatAdressatIDSpecified = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HatAdressatIDSpecified
        {
            get
            {
                return this.HatAdressatID != System.Guid.Empty;
            }
            set
            {
            }
        }

        private System.Guid mandantenIDField;
        /// <summary>
        /// Guid des Mandanten
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        public System.Guid MandantenID
        {
            get
            {
                return this.mandantenIDField;
            }
            set
            {
                if ((value != this.MandantenID)) {
                    this.mandantenIDField = value;
                    this.NotifyPropertyChanged("MandantenID");
                }
                this.MandantenIDSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool MandantenIDSpecified
        {
            get
            {
                return this.MandantenID != System.Guid.Empty;
            }
            set
            {
            }
        }

        private string erlaeuterungField;
        /// <summary>
        /// Erläuterung zur Beziehung
        /// </summary>
        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="BEZUNTART", DeId="2781", Description="Datenelement 2781")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Erlaeuterung
        {
            get
            {
                return this.erlaeuterungField;
            }
            set
            {
                if (value != this.Erlaeuterung) {
                  this.erlaeuterungField = value;
                  this.NotifyPropertyChanged("Erlaeuterung");
                }
            }
        }

        private string notizField;
        /// <summary>
        /// Notiz
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="BEZ250", DeId="1422", Description="Datenelement 1422")]
        public string Notiz
        {
            get
            {
                return this.notizField;
            }
            set
            {
                if (value != this.Notiz) {
                  this.notizField = value;
                  this.NotifyPropertyChanged("Notiz");
                }
            }
        }

        private System.Guid idField;
        /// <summary>
        /// EGID zur Referenzierung im Erxchange-Netz in Org-Personen-Kontakt-Beziehung
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Guid ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((value != this.ID)) {
                    this.idField = value;
                    this.NotifyPropertyChanged("ID");
                }
                this.IDSpecified = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get
            {
                return this.ID != System.Guid.Empty;
            }
            set
            {
            }
        }

        private string artIDField;
        /// <summary>
        /// Startwert ist "MITGLIED". Weitere Festlegungen auf diesem Gebiet stehen derzeit noch aus.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="BEZIEHART", DeId="2757", Description="Datenelement 2757")]
        public string ArtID
        {
            get
            {
                return this.artIDField;
            }
            set
            {
                if (value != this.ArtID) {
                  this.artIDField = value;
                  this.NotifyPropertyChanged("ArtID");
                }
            }
        }

        private string bezeichnungField;
        /// <summary>
        /// Die jeweils sinnvollste Funktionsbezeichnung.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="BEZIEH", DeId="2755", Description="Datenelement 2755")]
        public string Bezeichnung
        {
            get
            {
                return this.bezeichnungField;
            }
            set
            {
                if (value != this.Bezeichnung) {
                  this.bezeichnungField = value;
                  this.NotifyPropertyChanged("Bezeichnung");
                }
            }
        }

        private System.DateTime aenderungsTimestampField;
        /// <summary>
        /// Timestamp ("JJJJ-MM-TTTHH:MM:SS") laut sdd 692 Zeitstempel einer letzten Änderung an diesem Stammdatum, wird von der plattform nichtausgewertet.
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime AenderungsTimestamp
        {
            get
            {
                return this.aenderungsTimestampField;
            }
            set
            {
                if (value != this.AenderungsTimestamp) {
                  this.aenderungsTimestampField = value;
                  this.NotifyPropertyChanged("AenderungsTimestamp");
                }
            }
        }

        private IDataObject _parent;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public virtual IDataObject Parent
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
            if (!(this.collectionDictionary.ContainsKey(key)))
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
