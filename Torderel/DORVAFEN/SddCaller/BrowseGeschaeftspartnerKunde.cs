namespace Torderel.DORVAFEN.SddCaller {
    using System.Xml.Serialization;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// <structure> Liefe kurz geharvestete Partnerdaten für Browse In-/Exkludierung</structure>
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseGeschaeftspartnerKunde")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    public class BrowseGeschaeftspartnerKunde : IDataObject, INotifyPropertyChanged {
        
        private string nummerField;
        /// <summary>
        /// Eindeutige Kundennummer in TLRZ
        /// </summary>
        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="KUNDENNR", DeId="1675", Description="Datenelement 1675")]
        public string Nummer
        {
            get
            {
                return this.nummerField;
            }
            set
            {
                if (value != this.Nummer) {
                  this.nummerField = value;
                  this.NotifyPropertyChanged("Nummer");
                }
            }
        }

        private byte typField;
        /// <summary>
        /// Geschaeftspartnertyp       00 Nicht differenzierter Kunde | Kunde 03 Dienstleister/Beratungseinrichtung | Kunde 04 Batchverarbeitung | Kunde 11 Nicht differenzierter Kunde | Kunde 12 Kunde | Kunde 13 Kreditkunde 
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Element, ShortHandExpression="KUNDETYP", DeId="2771", Description="Datenelement 2771")]
        public byte Typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                if (value != this.Typ) {
                  this.typField = value;
                  this.NotifyPropertyChanged("Typ");
                }
                this.TypSpecified = true;
            }
        }

        private bool typFieldSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified
        {
            get
            {
                return this.typFieldSpecified;
            }
            set
            {
                this.typFieldSpecified = value;
            }
        }

        private string fremdLieferantnummerField;
        /// <summary>
        /// fremde Lieferantennummer
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="KUNDENNR", DeId="1675", Description="Datenelement 1675")]
        public string FremdLieferantnummer
        {
            get
            {
                return this.fremdLieferantnummerField;
            }
            set
            {
                if (value != this.FremdLieferantnummer) {
                  this.fremdLieferantnummerField = value;
                  this.NotifyPropertyChanged("FremdLieferantnummer");
                }
            }
        }


        private System.Nullable<uint> debitorKontonummerField;
        /// <summary>
        /// Auf den Kundenstamm hin.    0 steht fuer nicht belegt. 
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="KONTONR", DeId="262", Description="Datenelement 262")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<uint> DebitorKontonummer
        {
            get
            {
                return this.debitorKontonummerField;
            }
            set
            {
                if (value != this.DebitorKontonummer) {
                  this.debitorKontonummerField = value;
                  this.NotifyPropertyChanged("DebitorKontonummer");
                }
            }
        }

        private string notizField;
        /// <summary>
        /// Notiz
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="BEM255", DeId="1022", Description="Datenelement 1022")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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

        private BrowseKontaktExtended kontaktField;
        public BrowseKontaktExtended Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        private System.Guid idField;
        /// <summary>
        /// EGID eindeutige GP-ID im Erxchange-Netz; Referenz-ID im Mandantenverbund
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Guid ID
        {
            get
            {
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool IDSpecified {
            get {
                return this.ID != System.Guid.Empty;
            }
            set {
            }
        }

        private System.Guid firmenIDField;
        /// <summary>
        /// GUID der Firma
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Guid FirmenID
        {
            get
            {
                return this.firmenIDField;
            }
            set
            {
                if ((value != this.FirmenID))
                {
                    this.firmenIDField = value;
                    this.NotifyPropertyChanged("FirmenID");
                }
                this.FirmenIDSpecified = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirmenIDSpecified
        {
            get
            {
                return this.FirmenID != System.Guid.Empty;
            }
            set
            {
            }
        }

        private byte statusField;
        /// <summary>
        /// Neues Stammdatum 0: neu angelegter oder veränderter Satz. 6: zu Löschen vorgemerkt 7: Gelöscht Alle anderen Werte sind ungültig. 
        /// </summary>
        [SddFieldInfoAttribute(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="MDTSTAT", DeId="2024", Description="Datenelement 2024")]
        [System.Xml.Serialization.XmlAttribute()]
        public byte Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                if (value != this.Status) {
                  this.statusField = value;
                  this.NotifyPropertyChanged("Status");
                }
            }
        }

        private System.DateTime aenderungsTimestampField;
        /// <summary>
        /// Timestamp ("JJJJ-MM-TTTHH:MM:SS") laut sdd 692 Zeitstempel einer letzten Änderung an diesem Stammdatum, wird von der plattform nichtausgewertet.
        /// </summary>
        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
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
