namespace Torderel.DORVAFEN.SddCaller
{
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("XsdGenerator", "1.1.0.0")]
    [XmlTypeAttribute(TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktDetailCollection")]
    public class BrowseKontaktDetailCollection : BindingList<BrowseKontaktDetail>, IDataObject
    {
        Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();

        IDataObject _parent;

        public System.Type ElementType
        {
            get
            {
                return typeof(BrowseKontaktDetail);
            }
        }

        public new BrowseKontaktDetail this[int idx]
        {
            get
            {
                return (BrowseKontaktDetail)Items[idx];
            }
            set
            {
                base[idx] = value;
                if ((value != null))
                {
                    value.Parent = this;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [XmlIgnoreAttribute()]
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
                this._parent.AddCollection(this.ElementType.ToString(), this);
            }
        }

        public virtual IList GetCollection(string key)
        {
            return SddHelper.GetCollection(this, collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, IList collection)
        {
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }
        
        public BrowseKontaktDetail GetByID(System.Guid ID)
        {
            for (int i = 0; i < Count; i++)
            {
                if (ID == this[i].ID)
                    return this[i];
            }
            return null;
        }
    }
}
