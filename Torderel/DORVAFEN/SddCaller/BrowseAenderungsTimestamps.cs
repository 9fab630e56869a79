namespace Torderel.DORVAFEN.SddCaller
{
    using System.ComponentModel;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using Sdd.BusinessCore.Interfaces.TypeDescription;
    
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.de/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseAenderungsTimestamps")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    [GeneratedCode("XsdGenerator", "1.1.0.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    public class BrowseAenderungsTimestamps : IDataObject, INotifyPropertyChanged
    {
        Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();

        BrowseKontaktAenderungsTimestampCollection aenderungsTimestampKontaktField;

        BrowseGeschaeftspartnerAenderungsTimestampCollection aenderungsTimestampGeschaeftspartnerField;

        [System.Xml.Serialization.XmlElementAttribute("AenderungsTimestampKontakt")]
        public BrowseKontaktAenderungsTimestampCollection AenderungsTimestampKontakt
        {
            get
            {
                return this.aenderungsTimestampKontaktField;
            }
            set
            {
                this.aenderungsTimestampKontaktField = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AenderungsTimestampGeschaeftspartner")]
        public BrowseGeschaeftspartnerAenderungsTimestampCollection AenderungsTimestampGeschaeftspartner
        {
            get
            {
                return this.aenderungsTimestampGeschaeftspartnerField;
            }
            set
            {
                this.aenderungsTimestampGeschaeftspartnerField = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        IDataObject _parent;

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

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, IList collection)
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }

        public virtual void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
