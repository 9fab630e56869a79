using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;

namespace Torderel.DORVAFEN.SddCaller
{
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter")]
    [XmlSerializerAssembly()]
    [GeneratedCode("XsdGenerator", "1.1.0.1")]
    public class BrowseBeziehungKurzinformationBevollmaechtigterVermoegensverwalter: IDataObject, INotifyPropertyChanged
    {
        private Guid idField;
        
        private Guid vollmachtErteilenderIDField;
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool IDSpecified
        {
            get
            {
                return (this.ID != System.Guid.Empty);
            }
            set
            {
            }
        }
        
        [XmlAttribute()]
        [SddFieldInfo(DeId="2358", Description="Datenelement 2358", Style=SddFieldStyleEnum.Guid, ShortHandExpression="GUID")]
        public Guid ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((value != this.ID))
                {
                    this.idField = value;
                    this.NotifyPropertyChanged("ID");
                }
                this.IDSpecified = true;
            }
        }
        
        [XmlIgnore()]
        [Browsable(false)]
        public bool VollmachtErteilenderIDSpecified
        {
            get
            {
                return (this.VollmachtErteilenderID != System.Guid.Empty);
            }
            set
            {
            }
        }
        
        [XmlAttribute()]
        [SddFieldInfo(DeId="2358", Description="Datenelement 2358", Style=SddFieldStyleEnum.Guid, ShortHandExpression="GUID")]
        public Guid VollmachtErteilenderID
        {
            get
            {
                return this.vollmachtErteilenderIDField;
            }
            set
            {
                if ((value != this.VollmachtErteilenderID))
                {
                    this.vollmachtErteilenderIDField = value;
                    this.NotifyPropertyChanged("VollmachtErteilenderID");
                }
                this.VollmachtErteilenderIDSpecified = true;
            }
        }
        
        private IDataObject _parent;

        private Dictionary<string, System.Collections.IList> collectionDictionary = new Dictionary<string, System.Collections.IList>();
        
        [XmlIgnore()]
        [Browsable(false)]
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
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }
        
        public virtual void AddCollection(string key, IList collection)
        {
            if (!this.collectionDictionary.ContainsKey(key))
            {
                this.collectionDictionary.Add(key, collection);
            }
        }
        
        public virtual void NotifyPropertyChanged(string info)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
