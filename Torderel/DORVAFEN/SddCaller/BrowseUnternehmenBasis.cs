#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller
{
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName= "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseUnternehmenBasis", Namespace = "http://xml.torderel.example/SDD/Browse/v01_2")]
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseUnternehmenBasis : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string unternehmensbezeichnungField;
        
        private string unternehmensgegenstandField;
        
        private string bundeslandField;

		[SddFieldInfoAttribute(Style = SddFieldStyleEnum.EnumField, ShortHandExpression = "FA_IN",DeId = "2333", Description = "Datenelement 2333")]
		public string Unternehmensbezeichnung
        {
            get
            {
                return this.unternehmensbezeichnungField;
            }
            set
            {
                if ((value != this.unternehmensbezeichnungField))
                {
                    this.unternehmensbezeichnungField = value;
                    NotifyPropertyChanged("Unternehmensbezeichnung");
                }
            }
        }
        
        [SddFieldInfoAttribute(Style = SddFieldStyleEnum.SingleField, ShortHandExpression = "UNTG_IN",DeId = "2374", Description = "Datenelement 2374")]
		public string Unternehmensgegenstand
        {
            get
            {
                return this.unternehmensgegenstandField;
            }
            set
            {
                if ((value != this.unternehmensgegenstandField))
                {
                    this.unternehmensgegenstandField = value;
                    NotifyPropertyChanged("Unternehmensgegenstand");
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
