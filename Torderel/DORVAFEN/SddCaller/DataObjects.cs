using System;
using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
using System.ComponentModel;
namespace Torderel.DORVAFEN.SddCaller {
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktAenderungsTimestamp")]
    [XmlSerializerAssemblyAttribute()]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.BrowseGeschaeftspartnerAenderungsTimestamp))]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseKontaktAenderungsTimestamp : IDataObject, INotifyPropertyChanged {
        
        private System.DateTime kontaktAenderungsTimestampField;
        
        private System.DateTime anschriftAenderungsTimestampField;
        
        private System.DateTime kommunikationsverbindungenAenderungsTimestampField;
        
        private System.DateTime bankverbindungenAenderungsTimestampField;
        
        private System.DateTime aggregatedAenderungsTimestampField;
        
        private bool aggregatedAenderungsTimestampFieldSpecified;
        
        private System.Guid kontaktIDField;
        
        private IDataObject _parent;

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        public System.DateTime KontaktAenderungsTimestamp {
            get {
                return this.kontaktAenderungsTimestampField;
            }
            set {
                if ((value != this.KontaktAenderungsTimestamp)) {
                    this.kontaktAenderungsTimestampField = value;
                    this.NotifyPropertyChanged("KontaktAenderungsTimestamp");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        public System.DateTime AnschriftAenderungsTimestamp {
            get {
                return this.anschriftAenderungsTimestampField;
            }
            set {
                if ((value != this.AnschriftAenderungsTimestamp)) {
                    this.anschriftAenderungsTimestampField = value;
                    this.NotifyPropertyChanged("AnschriftAenderungsTimestamp");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        public System.DateTime KommunikationsverbindungenAenderungsTimestamp {
            get {
                return this.kommunikationsverbindungenAenderungsTimestampField;
            }
            set {
                if ((value != this.KommunikationsverbindungenAenderungsTimestamp)) {
                    this.kommunikationsverbindungenAenderungsTimestampField = value;
                    this.NotifyPropertyChanged("KommunikationsverbindungenAenderungsTimestamp");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        public System.DateTime BankverbindungenAenderungsTimestamp {
            get {
                return this.bankverbindungenAenderungsTimestampField;
            }
            set {
                if ((value != this.BankverbindungenAenderungsTimestamp)) {
                    this.bankverbindungenAenderungsTimestampField = value;
                    this.NotifyPropertyChanged("BankverbindungenAenderungsTimestamp");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [XmlAttribute()]
        public System.DateTime AggregatedAenderungsTimestamp {
            get {
                return this.aggregatedAenderungsTimestampField;
            }
            set {
                if ((value != this.AggregatedAenderungsTimestamp)) {
                    this.aggregatedAenderungsTimestampField = value;
                    this.NotifyPropertyChanged("AggregatedAenderungsTimestamp");
                }
                if (((value == System.DateTime.MinValue) 
                            || (value == System.DateTime.MaxValue))) {
                    this.AggregatedAenderungsTimestampSpecified = false;
                }
                else {
                    this.AggregatedAenderungsTimestampSpecified = true;
                }
            }
        }
        
        [XmlIgnore()]
        public bool AggregatedAenderungsTimestampSpecified {
            get {
                return this.aggregatedAenderungsTimestampFieldSpecified;
            }
            set {
                this.aggregatedAenderungsTimestampFieldSpecified = value;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public bool KontaktIDSpecified {
            get {
                return (this.KontaktID != System.Guid.Empty);
            }
            set { }
        }
        
        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [XmlAttribute()]
        public System.Guid KontaktID {
            get {
                return this.kontaktIDField;
            }
            set {
                if ((value != this.KontaktID)) {
                    this.kontaktIDField = value;
                    this.NotifyPropertyChanged("KontaktID");
                }
                this.KontaktIDSpecified = true;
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
        
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }

        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if (!collectionDictionary.ContainsKey(key)) {
                collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
    }
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseGeschaeftspartnerAenderungsTimestamp")]
    [XmlSerializerAssemblyAttribute()]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseGeschaeftspartnerAenderungsTimestamp : BrowseKontaktAenderungsTimestamp, INotifyPropertyChanged {
        
        private System.Guid firmenIDField;
        
        private System.Guid geschaeftspartnerIDField;

        [XmlIgnore()]
        [Browsable(false)]
        public bool FirmenIDSpecified {
            get {
                return (this.FirmenID != System.Guid.Empty);
            }
            set { }
        }
        
        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [XmlAttribute()]
        public System.Guid FirmenID {
            get {
                return this.firmenIDField;
            }
            set {
                if ((value != this.FirmenID)) {
                    this.firmenIDField = value;
                    this.NotifyPropertyChanged("FirmenID");
                }
                this.FirmenIDSpecified = true;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public bool GeschaeftspartnerIDSpecified {
            get {
                return (this.GeschaeftspartnerID != System.Guid.Empty);
            }
            set { }
        }
        
        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [XmlAttribute()]
        public System.Guid GeschaeftspartnerID {
            get {
                return this.geschaeftspartnerIDField;
            }
            set {
                if ((value != this.GeschaeftspartnerID)) {
                    this.geschaeftspartnerIDField = value;
                    this.NotifyPropertyChanged("GeschaeftspartnerID");
                }
                this.GeschaeftspartnerIDSpecified = true;
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public override IDataObject Parent {
            get {
                return base.Parent;
            }
            set {
                base.Parent = value;
            }
        }

        public override System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }

        public override void AddCollection(string key, System.Collections.IList collection) {
            if (!collectionDictionary.ContainsKey(key)) {
                collectionDictionary.Add(key, collection);
            }
        }

        public override void NotifyPropertyChanged(string info) {
            base.NotifyPropertyChanged(info);
        }
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
    }
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseLieferantDetail")]
    [XmlSerializerAssemblyAttribute()]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseLieferantDetail : IDataObject, INotifyPropertyChanged {
        
        private byte typField;
        
        private bool typFieldSpecified;
        
        private string nummerField;
        
        private BrowseKontaktBasis kontaktField;
        
        private IDataObject _parent;

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="LIEFERANTTYP", DeId="2772", Description="Datenelement 2772")]
        public byte Typ {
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

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="KUNDENNR", DeId="1675", Description="Datenelement 1675")]
        public string Nummer {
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
        
        public BrowseKontaktBasis Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
                if ((value != null)) {
                    value.Parent = this;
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
        
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }

        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if (!collectionDictionary.ContainsKey(key)) {
                collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
    }
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktBasis")]
    [XmlSerializerAssemblyAttribute()]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.BrowseKontaktInformation))]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.SchnellInformationenKontakt))]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.BrowseKontaktExtended))]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseKontaktBasis : IDataObject, INotifyPropertyChanged {
        
        private string bezeichnungField;
        
        private string aliasnameField;
        
        private string kurznameField;
        
        private string anredeField;
        
        private string briefanredeField;
        
        private string grussformelField;
        
        private string notizField;
        
        private System.Guid idField;
        
        private byte typField;
        
        private byte statusField;
        
        private byte istEhekontaktField;
        
        private System.DateTime aenderungsTimestampField;
        
        private IDataObject _parent;

        public BrowseKontaktBasis() {
            this.statusField = ((byte)(1));
            this.istEhekontaktField = ((byte)(0));
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="NAME", DeId="2750", Description="Datenelement 2750")]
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

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="NAME", DeId="2750", Description="Datenelement 2750")]
        public string Aliasname {
            get {
                return this.aliasnameField;
            }
            set {
                if ((value != this.Aliasname)) {
                    this.aliasnameField = value;
                    this.NotifyPropertyChanged("Aliasname");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="MDTKURZB", DeId="1044", Description="Datenelement 1044")]
        public string Kurzname {
            get {
                return this.kurznameField;
            }
            set {
                if ((value != this.Kurzname)) {
                    this.kurznameField = value;
                    this.NotifyPropertyChanged("Kurzname");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="ANREDEC", DeId="1759", Description="Datenelement 1759")]
        public string Anrede {
            get {
                return this.anredeField;
            }
            set {
                if ((value != this.Anrede)) {
                    this.anredeField = value;
                    this.NotifyPropertyChanged("Anrede");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="ANRELANG", DeId="910", Description="Datenelement 910")]
        public string Briefanrede {
            get {
                return this.briefanredeField;
            }
            set {
                if ((value != this.Briefanrede)) {
                    this.briefanredeField = value;
                    this.NotifyPropertyChanged("Briefanrede");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="GRUSS", DeId="911", Description="Datenelement 911")]
        public string Grussformel {
            get {
                return this.grussformelField;
            }
            set {
                if ((value != this.Grussformel)) {
                    this.grussformelField = value;
                    this.NotifyPropertyChanged("Grussformel");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Attribute, ShortHandExpression="BESBEL", DeId="882", Description="Datenelement 882")]
        [XmlElement(IsNullable=true)]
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

        [XmlIgnore()]
        [Browsable(false)]
        public bool IDSpecified {
            get {
                return (this.ID != System.Guid.Empty);
            }
            set { }
        }
        
        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        [XmlAttribute()]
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

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="ADRTYPSDD", DeId="2709", Description="Datenelement 2709")]
        [XmlAttribute()]
        public byte Typ {
            get {
                return this.typField;
            }
            set {
                if ((value != this.Typ)) {
                    this.typField = value;
                    this.NotifyPropertyChanged("Typ");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="MDTSTAT", DeId="2024", Description="Datenelement 2024")]
        [XmlAttribute()]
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

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        [XmlAttribute()]
        public byte IstEhekontakt {
            get {
                return this.istEhekontaktField;
            }
            set {
                if ((value != this.IstEhekontakt)) {
                    this.istEhekontaktField = value;
                    this.NotifyPropertyChanged("IstEhekontakt");
                }
            }
        }

        [SddFieldInfo(Style=SddFieldStyleEnum.Element, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
        [XmlAttribute()]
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
        
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }

        public virtual void AddCollection(string key, System.Collections.IList collection) {
            if (!collectionDictionary.ContainsKey(key)) {
                collectionDictionary.Add(key, collection);
            }
        }

        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
    }
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.SchnellInformationenKontakt))]
    [XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktExtended")]
    [XmlSerializerAssemblyAttribute()]
    [XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.BrowseKontaktInformation))]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseKontaktExtended : BrowseKontaktBasis, INotifyPropertyChanged {
        
        private string uStIdNrField;
        
        private BrowseAnschriftBasisCollection anschriftenField;
        
        private BrowseKommunikationsverbindungBasisCollection kommunikationsverbindungenField;
        
        private BrowsePersonBasis personField;
        
        private BrowseUnternehmenBasis unternehmenField;

        [XmlElement("USt-IdNr")]
        public string UStIdNr {
            get {
                return this.uStIdNrField;
            }
            set {
                if ((value != this.UStIdNr)) {
                    this.uStIdNrField = value;
                    this.NotifyPropertyChanged("UStIdNr");
                }
            }
        }
        
        [XmlArrayItemAttribute("Anschrift", IsNullable=false)]
        public BrowseAnschriftBasisCollection Anschriften {
            get {
                return this.anschriftenField;
            }
            set {
                this.anschriftenField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        [XmlArrayItemAttribute("Kommunikationsverbindung", IsNullable=false)]
        public BrowseKommunikationsverbindungBasisCollection Kommunikationsverbindungen {
            get {
                return this.kommunikationsverbindungenField;
            }
            set {
                this.kommunikationsverbindungenField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        public BrowsePersonBasis Person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }
        
        public BrowseUnternehmenBasis Unternehmen {
            get {
                return this.unternehmenField;
            }
            set {
                this.unternehmenField = value;
                if ((value != null)) {
                    value.Parent = this;
                }
            }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public override IDataObject Parent {
            get {
                return base.Parent;
            }
            set {
                base.Parent = value;
            }
        }

        public override System.Collections.IList GetCollection(string key) {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }

        public override void AddCollection(string key, System.Collections.IList collection) {
            if (!collectionDictionary.ContainsKey(key)) {
                collectionDictionary.Add(key, collection);
            }
        }

        public override void NotifyPropertyChanged(string info) {
            base.NotifyPropertyChanged(info);
        }
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
    }
}
