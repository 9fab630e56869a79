#pragma warning disable 1591

namespace Torderel.DORVAFEN.SddCaller
{
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName= "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktInformation", Namespace = "http://xml.torderel.example/SDD/Browse/v01_2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Torderel.DORVAFEN.SddCaller.SchnellInformationenKontakt))]
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.TypeDescriptionProvider(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
    public class BrowseKontaktInformation : BrowseKontaktExtended, System.ComponentModel.INotifyPropertyChanged
    {
        
        private BrowseFinanzamtsbeziehungBasisCollection finanzamtsbeziehungenField;
        
        private BrowseBankverbindungBasisCollection bankverbindungenField;
        
        private BrowseBeziehungBasisCollection beziehungenField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Finanzamtsbeziehung", IsNullable=false)]
        public BrowseFinanzamtsbeziehungBasisCollection Finanzamtsbeziehungen
        {
            get
            {
                return this.finanzamtsbeziehungenField;
            }
            set
            {
                this.finanzamtsbeziehungenField = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Bankverbindung", IsNullable=false)]
        public BrowseBankverbindungBasisCollection Bankverbindungen
        {
            get
            {
                return this.bankverbindungenField;
            }
            set
            {
                this.bankverbindungenField = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Beziehung", IsNullable=false)]
        public BrowseBeziehungBasisCollection Beziehungen
        {
            get
            {
                return this.beziehungenField;
            }
            set
            {
                this.beziehungenField = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public override IDataObject Parent
        {
            get
            {
                return base.Parent;
            }
            set
            {
                base.Parent = value;
            }
        }
        
        private System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.IList>();
        
        /// <summary>
        /// 	Is used for get a generic list if for element with a specific key in a dictionary
        /// </summary>
        /// <param name = "key"></param>
        /// <returns></returns>
        public override System.Collections.IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        /// <summary>
        /// 	Is used for add a generic list if for element with a specific key to a dictionary
        /// </summary>
        /// <param name = "key"></param>
        /// <param name = "collection"></param>
        public override void AddCollection(string key, System.Collections.IList collection)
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
        public override void NotifyPropertyChanged(string info)
        {
            base.NotifyPropertyChanged(info);
        }
    }
}

#pragma warning restore 1591
