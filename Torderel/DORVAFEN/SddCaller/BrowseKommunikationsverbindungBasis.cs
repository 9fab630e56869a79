#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller
{
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName= "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKommunikationsverbindungBasis", Namespace = "http://xml.torderel.example/SDD/Browse/v01_2")]
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseKommunikationsverbindungBasis : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        private System.Nullable<System.DateTime> datumVonField;
        
        private bool datumVonFieldSpecified;
        
        private System.Nullable<System.DateTime> datumBisField;
        
        private bool datumBisFieldSpecified;
        
        private byte mediumField;
        
        private string nummerField;
        
        private string normierteNummerField;
        
        private string notizField;
        
        private BrowseKommunikationsVerwendungszweckBasisCollection verwendungszweckeField;
        
        private uint reihenfolgeField;
        
        private System.DateTime aenderungsTimestampField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "DAT",DeId = "12", Description = "Datenelement 12")]
		public System.Nullable<System.DateTime> DatumVon
        {
            get
            {
                return this.datumVonField;
            }
            set
            {
                if ((this.datumVonField.HasValue != value.HasValue) 
                            || (this.datumVonField.HasValue 
                            && (this.datumVonField.Value != value.Value)))
                {
                    this.datumVonField = value;
                    NotifyPropertyChanged("DatumVon");
                }
                this.datumVonFieldSpecified = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "DAT",DeId = "12", Description = "Datenelement 12")]
		public System.Nullable<System.DateTime> DatumBis
        {
            get
            {
                return this.datumBisField;
            }
            set
            {
                if ((this.datumBisField.HasValue != value.HasValue) 
                            || (this.datumBisField.HasValue 
                            && (this.datumBisField.Value != value.Value)))
                {
                    this.datumBisField = value;
                    NotifyPropertyChanged("DatumBis");
                }
                this.datumBisFieldSpecified = true;
            }
        }
        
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
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "KOMED",DeId = "2712", Description = "Datenelement 2712")]
		public byte Medium
        {
            get
            {
                return this.mediumField;
            }
            set
            {
                if ((value != this.mediumField))
                {
                    this.mediumField = value;
                    NotifyPropertyChanged("Medium");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "RUFNR",DeId = "699", Description = "Datenelement 699")]
		public string Nummer
        {
            get
            {
                return this.nummerField;
            }
            set
            {
                if ((value != this.nummerField))
                {
                    this.nummerField = value;
                    NotifyPropertyChanged("Nummer");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "RUFNR",DeId = "699", Description = "Datenelement 699")]
		public string NormierteNummer
        {
            get
            {
                return this.normierteNummerField;
            }
            set
            {
                if ((value != this.normierteNummerField))
                {
                    this.normierteNummerField = value;
                    NotifyPropertyChanged("NormierteNummer");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "BEM40",DeId = "476", Description = "Datenelement 476")]
		public string Notiz
        {
            get
            {
                return this.notizField;
            }
            set
            {
                if ((value != this.notizField))
                {
                    this.notizField = value;
                    NotifyPropertyChanged("Notiz");
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Verwendungszweck", IsNullable=false)]
        public BrowseKommunikationsVerwendungszweckBasisCollection Verwendungszwecke
        {
            get
            {
                return this.verwendungszweckeField;
            }
            set
            {
                this.verwendungszweckeField = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "IDNR",DeId = "243", Description = "Datenelement 243")]
		public uint Reihenfolge
        {
            get
            {
                return this.reihenfolgeField;
            }
            set
            {
                if ((value != this.reihenfolgeField))
                {
                    this.reihenfolgeField = value;
                    NotifyPropertyChanged("Reihenfolge");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "TIME_S",DeId = "692", Description = "Datenelement 692")]
		public System.DateTime AenderungsTimestamp
        {
            get
            {
                return this.aenderungsTimestampField;
            }
            set
            {
                if ((value != this.aenderungsTimestampField))
                {
                    this.aenderungsTimestampField = value;
                    NotifyPropertyChanged("AenderungsTimestamp");
                }
            }
        }
        private IDataObject _parent;
		
		private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();

		/// <summary>
		/// 	Parent element of this element
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.Browsable(false)]
		public virtual IDataObject Parent
		{
			get { return this._parent; }
			set { this._parent = value; }
		}
        /// <summary>
        /// 	Used to track changes on all POCO properties inside this class
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 	Is used for get a generic list if for element with a specific key in a dictionary
        /// </summary>
        /// <param name = "key"></param>
        /// <returns></returns>
        public virtual System.Collections.IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }

        /// <summary>
        /// 	Is used for add a generic list if for element with a specific key to a dictionary
        /// </summary>
        /// <param name = "key"></param>
        /// <param name = "collection"></param>
        public virtual void AddCollection(string key, System.Collections.IList collection)
        {
            if (!collectionDictionary.ContainsKey(key))
            {
                collectionDictionary.Add(key, collection);
            }
        }

        /// <summary>
        /// 	Used for tracing changes on all POCO properties inside this class
        /// </summary>
        /// <param name = "info"></param>
        public virtual void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}

#pragma warning restore 1591
