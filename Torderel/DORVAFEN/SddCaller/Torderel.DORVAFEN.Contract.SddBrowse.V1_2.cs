namespace Torderel.DORVAFEN.SddCaller {
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseUnternehmensform")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseUnternehmensform : System.ComponentModel.INotifyPropertyChanged, Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject {
        
        private System.String langnameField;
        
        private System.String kurznameField;
        
        private System.Nullable<System.Byte> unternehmenstypField;
        
        private bool unternehmenstypFieldSpecified;
        
        private System.String landField;
        
        private System.String idField;
        
        private ushort statusField;
        
        private System.DateTime aenderungsTimestampField;
        
        private IDataObject _parent;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        public BrowseUnternehmensform() {
            this.statusField = ((ushort)(1));
        }
        
        /// <summary>
        /// 
        ///                 Unternehmensform in voller Schreibweise,                 z.B. "Kommanditgesellschaft", "Aktiengesellschaft"
        ///                 
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="UNTFORMBEZ", DeId="2763", Description="Datenelement 2763")]
        public string Langname {
            get {
                return this.langnameField;
            }
            set {
                if ((value != this.Langname)) {
                    this.langnameField = value;
                    this.NotifyPropertyChanged("Langname");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                 Unternehmensform in abgekürzter Form, z.B. "KG", "AG"
        ///                 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="UNTFORMKURZ", DeId="2764", Description="Datenelement 2764")]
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
        
        /// <summary>
        /// 
        ///                 Unternehmenstyp
        ///                 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="UNTERNEHMTYP", DeId="2703", Description="Datenelement 2703")]
        public System.Nullable<byte> Unternehmenstyp {
            get {
                return this.unternehmenstypField;
            }
            set {
                if ((value != this.unternehmenstypField)) {
                    this.unternehmenstypField = value;
                    NotifyPropertyChanged("Unternehmenstyp");
                }
                this.UnternehmenstypSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnternehmenstypSpecified {
            get {
                return this.unternehmenstypFieldSpecified;
            }
            set {
                this.unternehmenstypFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// 
        ///                 ISO-3166:2013 Codierungs-Datenelement  der Nation (i.d.R. des Sitzes des Unternehmens)
        ///                 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string Land {
            get {
                return this.landField;
            }
            set {
                if ((value != this.Land)) {
                    this.landField = value;
                    NotifyPropertyChanged("Land");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                 Unternehmensform-ID (Torderel-intern)
        ///                 
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="IDMA6", DeId="2107", Description="Datenelement 2107")]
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
        
        /// <summary>
        /// 
        ///                 Zuordnungsstatus der Unternehmensform. Gültige Werte: Elementare Regel 3.3.6 DSD-Spezifikation. 
        ///                 
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="ID4", DeId="935", Description="Datenelement 935")]
        public ushort Status {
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
        
        /// <summary>
        /// 
        ///                 Beim letzten Update gesetzter Zeitstempel an der Datenzeile, Format: YYYY-MM-DD HH24:MI:SS.
        ///                 
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="TIME_S", DeId="692", Description="Datenelement 692")]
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

        [Browsable(false)]
        [XmlIgnoreAttribute()]
        public virtual IDataObject Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual IList GetCollection(string key) 
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        public virtual void AddCollection(string key, IList collection) 
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }	    			
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
    
    /// <summary>
    /// 
    ///             Mandant
    ///             
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseMandantDetail")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseMandantDetail : System.ComponentModel.INotifyPropertyChanged, Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject {
        
        private ulong nummerField;
        
        private string nameField;
        
        private System.Nullable<byte> typField;
        
        private bool typFieldSpecified;
        
        private KontaktDetail kontaktField;
        
        private System.Guid natuerlichePersonIDField;
        
        private System.Guid unternehmenIDField;
        
        private BrowseMandantKanzleiniederlassungCollection niederlassungenField;
        
        private BrowseMandantKanzleisachgebietCollection sachgebieteField;
        
        private System.Guid idField;
        
        private byte statusField;
        
        private byte mandantIstKanzleiField;
        
        private byte istEOMandantField;
        
        private IDataObject _parent;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        public BrowseMandantDetail() {
            this.statusField = ((byte)(1));
            this.mandantIstKanzleiField = ((byte)(0));
            this.istEOMandantField = ((byte)(1));
        }
        
        /// <summary>
        /// 
        ///             Nummer des Mandanten aus dem Mandantenstammsatz
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="MNRSDD", DeId="2784", Description="Datenelement 2784")]
        public ulong Nummer {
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
        
        /// <summary>
        /// 
        ///             Name des Mandanten, ist der Mandant ein TORDEREL-intern verwalteter Kontakt, kommt der Name aus dem Kontaktstammdaten-System (i. d. R. Langname des im HR dazugehörigen Unternehmens)
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="NAME_MANDANT", DeId="2706", Description="Datenelement 2706")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((value != this.Name)) {
                    this.nameField = value;
                    this.NotifyPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// 
        ///             Mandantentyp
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="MDTTYP_Z", DeId="2411", Description="Datenelement 2411")]
        public System.Nullable<byte> Typ {
            get {
                return this.typField;
            }
            set {
                if ((value != this.typField)) {
                    this.typField = value;
                    NotifyPropertyChanged("Typ");
                }
                this.TypSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// 
        ///             Kontaktdatensatz des Mandanten
        ///             
        /// </summary>
        public KontaktDetail Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
                if ((value != null)) { value.Parent = this; }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool NatuerlichePersonIDSpecified {
            get {
                return (this.NatuerlichePersonID != System.Guid.Empty);
            }
            set {
            }
        }
        
        /// <summary>
        /// 
        ///             Falls der Mandant eine natürliche Personalie ist, ist hier die ID der natürlichen Personalie enthalten (falls vorhanden)
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        public System.Guid NatuerlichePersonID {
            get {
                return this.natuerlichePersonIDField;
            }
            set {
                if ((value != this.NatuerlichePersonID)) {
                    this.natuerlichePersonIDField = value;
                    this.NotifyPropertyChanged("NatuerlichePersonID");
                }
                this.NatuerlichePersonIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool UnternehmenIDSpecified {
            get {
                return (this.UnternehmenID != System.Guid.Empty);
            }
            set {
            }
        }
        
        /// <summary>
        /// 
        ///             Falls der Mandant ein Unternehmen ist, ist hier die ID des Unternehmens enthalten (falls vorhanden)
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
        public System.Guid UnternehmenID {
            get {
                return this.unternehmenIDField;
            }
            set {
                if ((value != this.UnternehmenID)) {
                    this.unternehmenIDField = value;
                    this.NotifyPropertyChanged("UnternehmenID");
                }
                this.UnternehmenIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Niederlassung", IsNullable=false)]
        public BrowseMandantKanzleiniederlassungCollection Niederlassungen {
            get {
                return this.niederlassungenField;
            }
            set {
                this.niederlassungenField = value;
                if ((value != null)) { value.Parent = this; }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Sachgebiet", IsNullable=false)]
        public BrowseMandantKanzleisachgebietCollection Sachgebiete {
            get {
                return this.sachgebieteField;
            }
            set {
                this.sachgebieteField = value;
                if ((value != null)) { value.Parent = this; }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public bool IDSpecified {
            get {
                return (this.ID != System.Guid.Empty);
            }
            set {
            }
        }
        
        /// <summary>
        /// 
        ///             ID des Mandanten
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="GUID", DeId="2358", Description="Datenelement 2358")]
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
        
        /// <summary>
        /// 
        ///             Status des Mandantenstammsatzeintrags
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="MDTSTAT", DeId="2024", Description="Datenelement 2024")]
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
        
        /// <summary>
        /// 
        ///             0 := nein, sondern der Mandant ist eine Niederlassung der Kanzlei, 1 := ja, der Mandant ist die Kanzlei selbst
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte MandantIstKanzlei {
            get {
                return this.mandantIstKanzleiField;
            }
            set {
                if ((value != this.MandantIstKanzlei)) {
                    this.mandantIstKanzleiField = value;
                    this.NotifyPropertyChanged("MandantIstKanzlei");
                }
            }
        }
        
        /// <summary>
        /// 
        ///             Gibt an, ob es sich um einen EO-Mandanten handelt.
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        public byte IstEOMandant {
            get {
                return this.istEOMandantField;
            }
            set {
                if ((value != this.IstEOMandant)) {
                    this.istEOMandantField = value;
                    this.NotifyPropertyChanged("IstEOMandant");
                }
            }
        }

        [Browsable(false)]
        [XmlIgnoreAttribute()]
        public virtual IDataObject Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual IList GetCollection(string key) 
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        public virtual void AddCollection(string key, IList collection) 
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }	    			
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
    
    /// <summary>
    /// 
    ///             Kontakt
    ///             
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.KontaktDetail")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class KontaktDetail : System.ComponentModel.INotifyPropertyChanged, Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject {
        
        private byte typField;
        
        private byte istEhekontaktField;
        
        private byte istBetriebsstaetteField;
        
        private string kurznameField;
        
        private string langnameField;
        
        private string aliasnameField;
        
        private KontaktDetailAnschriftCollection anschriftenField;
        
        private KontaktDetailKommunikationCollection kommunikationenField;
        
        private IDataObject _parent;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        public KontaktDetail() {
            this.istEhekontaktField = ((byte)(0));
            this.istBetriebsstaetteField = ((byte)(0));
        }
        
        /// <summary>
        /// 
        ///             Adresstyp des Kontakts, gemäß Torderel Schlüsselverzeichnis (SV-1102)
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="ADRTYPSDD", DeId="2709", Description="Datenelement 2709")]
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
        
        /// <summary>
        /// 
        ///             "1" = ja, dieser Kontakt ist eine Ehekontakt, ansonsten "0"
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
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
        
        /// <summary>
        /// 
        ///             "1" =  ja, es handelt sich um eine Betriebsstätte, "0" = nein, ansonsten Default-Wert setzen
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="BOOL", DeId="2328", Description="Datenelement 2328")]
        public byte IstBetriebsstaette {
            get {
                return this.istBetriebsstaetteField;
            }
            set {
                if ((value != this.IstBetriebsstaette)) {
                    this.istBetriebsstaetteField = value;
                    this.NotifyPropertyChanged("IstBetriebsstaette");
                }
            }
        }
        
        /// <summary>
        /// 
        ///             Kurzname des Kontakts
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="MDTKURZB", DeId="1044", Description="Datenelement 1044")]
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
        
        /// <summary>
        /// 
        ///             Name des Kontakts
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="NAME", DeId="2750", Description="Datenelement 2750")]
        public string Langname {
            get {
                return this.langnameField;
            }
            set {
                if ((value != this.Langname)) {
                    this.langnameField = value;
                    this.NotifyPropertyChanged("Langname");
                }
            }
        }
        
        /// <summary>
        /// 
        ///             Alias des Kontakts - Unternehmenskürzel
        ///             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="NAME", DeId="2750", Description="Datenelement 2750")]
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
        
        /// <summary>
        /// 
        ///             Anschriften
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Anschrift", IsNullable=false)]
        public KontaktDetailAnschriftCollection Anschriften {
            get {
                return this.anschriftenField;
            }
            set {
                this.anschriftenField = value;
                if ((value != null)) { value.Parent = this; }
            }
        }
        
        /// <summary>
        /// 
        ///             Kommunikationseinträge
        ///             
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kommunikation", IsNullable=false)]
        public KontaktDetailKommunikationCollection Kommunikationen {
            get {
                return this.kommunikationenField;
            }
            set {
                this.kommunikationenField = value;
                if ((value != null)) { value.Parent = this; }
            }
        }

        [Browsable(false)]
        [XmlIgnoreAttribute()]
        public virtual IDataObject Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual IList GetCollection(string key) 
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        public virtual void AddCollection(string key, IList collection) 
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }	    			
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.KontaktDetailAnschrift")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [TypeDescriptionProviderAttribute(typeof(SddHyperTypeDescriptionProvider))]
    public class KontaktDetailAnschrift : System.ComponentModel.INotifyPropertyChanged, Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject {
        
        private string artField;
        
        private string strassePostfachField;
        
        private string pLZField;
        
        private string ortField;
        
        private string nationField;
        
        private IDataObject _parent;

        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        public KontaktDetailAnschrift() {
            this.artField = "STR";
        }
        
        /// <summary>
        /// 
        ///                             Art der Adresse
        ///                             
        /// </summary>
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.FixCopy, ShortHandExpression="ADRESSAR", DeId="1390", Description="Datenelement 1390")]
        public string Art {
            get {
                return this.artField;
            }
            set {
                if ((value != this.Art)) {
                    this.artField = value;
                    this.NotifyPropertyChanged("Art");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                             Straße oder Postfach
        ///                             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="STR_IN", DeId="2367", Description="Datenelement 2367")]
        public string StrassePostfach {
            get {
                return this.strassePostfachField;
            }
            set {
                if ((value != this.StrassePostfach)) {
                    this.strassePostfachField = value;
                    this.NotifyPropertyChanged("StrassePostfach");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                             PLZ der Adresse
        ///                             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="PLZ_INT", DeId="2711", Description="Datenelement 2711")]
        public string PLZ {
            get {
                return this.pLZField;
            }
            set {
                if ((value != this.PLZ)) {
                    this.pLZField = value;
                    this.NotifyPropertyChanged("PLZ");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                             Ort der Adresse
        ///                             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="ORT_IN", DeId="2330", Description="Datenelement 2330")]
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                if ((value != this.Ort)) {
                    this.ortField = value;
                    this.NotifyPropertyChanged("Ort");
                }
            }
        }
        
        /// <summary>
        /// 
        ///                             ISO Codierung-Datenelement der Nation
        ///                             
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldInfoAttribute(Style=Torderel.Sdd.BusinessCore.Interfaces.DataObjects.SddFieldStyleEnum.F, ShortHandExpression="NATISO", DeId="2119", Description="Datenelement 2119")]
        public string Nation {
            get {
                return this.nationField;
            }
            set {
                if ((value != this.Nation)) {
                    this.nationField = value;
                    this.NotifyPropertyChanged("Nation");
                }
            }
        }
        
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual IDataObject Parent {
            get {
               return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual IList GetCollection(string key) 
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        public virtual void AddCollection(string key, IList collection) 
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }	    			
        public virtual void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
