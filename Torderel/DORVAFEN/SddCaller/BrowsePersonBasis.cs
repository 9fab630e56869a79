#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller
{
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName= "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowsePersonBasis", Namespace = "http://xml.torderel.example/SDD/Browse/v01_2")]
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowsePersonBasis : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string titelAkademischerGradField;
        
        private string adelstitelField;
        
        private string nachnameField;
        
        private string vornameField;
        
        private string namensvorsatzField;
        
        private System.Nullable<System.DateTime> geburtsdatumField;
        
        private bool geburtsdatumFieldSpecified;
        
        private string religionField;
        
        private string familienstandField;
        
        private string identifikationsnummerField;
        
        private string eTINField;
        
        private string bundeslandField;

		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "NNAME_IN",DeId = "2331", Description = "Datenelement 2331")]
		public string TitelAkademischerGrad
        {
            get
            {
                return this.titelAkademischerGradField;
            }
            set
            {
                if ((value != this.titelAkademischerGradField))
                {
                    this.titelAkademischerGradField = value;
                    NotifyPropertyChanged("TitelAkademischerGrad");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "NNAME_IN",DeId = "2331", Description = "Datenelement 2331")]
		public string Adelstitel
        {
            get
            {
                return this.adelstitelField;
            }
            set
            {
                if ((value != this.adelstitelField))
                {
                    this.adelstitelField = value;
                    NotifyPropertyChanged("Adelstitel");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "NNAME_IN",DeId = "2331", Description = "Datenelement 2331")]
		public string Nachname
        {
            get
            {
                return this.nachnameField;
            }
            set
            {
                if ((value != this.nachnameField))
                {
                    this.nachnameField = value;
                    NotifyPropertyChanged("Nachname");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "VNAME_IN",DeId = "2332", Description = "Datenelement 2332")]
		public string Vorname
        {
            get
            {
                return this.vornameField;
            }
            set
            {
                if ((value != this.vornameField))
                {
                    this.vornameField = value;
                    NotifyPropertyChanged("Vorname");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "VNAME_IN",DeId = "2332", Description = "Datenelement 2332")]
		public string Namensvorsatz
        {
            get
            {
                return this.namensvorsatzField;
            }
            set
            {
                if ((value != this.namensvorsatzField))
                {
                    this.namensvorsatzField = value;
                    NotifyPropertyChanged("Namensvorsatz");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "DAT",DeId = "12", Description = "Datenelement 12")]
		public System.Nullable<System.DateTime> Geburtsdatum
        {
            get
            {
                return this.geburtsdatumField;
            }
            set
            {
                if ((this.geburtsdatumField.HasValue != value.HasValue) 
                            || (this.geburtsdatumField.HasValue 
                            && (this.geburtsdatumField.Value != value.Value)))
                {
                    this.geburtsdatumField = value;
                    NotifyPropertyChanged("Geburtsdatum");
                }
                this.geburtsdatumFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeburtsdatumSpecified
        {
            get
            {
                return this.geburtsdatumFieldSpecified;
            }
            set
            {
                this.geburtsdatumFieldSpecified = value;
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "RELIGEL",DeId = "1818", Description = "Datenelement 1818")]
		public string Religion
        {
            get
            {
                return this.religionField;
            }
            set
            {
                if ((value != this.religionField))
                {
                    this.religionField = value;
                    NotifyPropertyChanged("Religion");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "FAMST_IN",DeId = "2337", Description = "Datenelement 2337")]
		public string Familienstand
        {
            get
            {
                return this.familienstandField;
            }
            set
            {
                if ((value != this.familienstandField))
                {
                    this.familienstandField = value;
                    NotifyPropertyChanged("Familienstand");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "STID",DeId = "2702", Description = "Datenelement 2702")]
		public string Identifikationsnummer
        {
            get
            {
                return this.identifikationsnummerField;
            }
            set
            {
                if ((value != this.identifikationsnummerField))
                {
                    this.identifikationsnummerField = value;
                    NotifyPropertyChanged("Identifikationsnummer");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "ETIN",DeId = "2759", Description = "Datenelement 2759")]
		public string ETIN
        {
            get
            {
                return this.eTINField;
            }
            set
            {
                if ((value != this.eTINField))
                {
                    this.eTINField = value;
                    NotifyPropertyChanged("ETIN");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "BDLND_IN",DeId = "2336", Description = "Datenelement 2336")]
		public string Bundesland
        {
            get
            {
                return this.bundeslandField;
            }
            set
            {
                if ((value != this.bundeslandField))
                {
                    this.bundeslandField = value;
                    NotifyPropertyChanged("Bundesland");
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
