/*
 * The element types of the Browse*Collection classes whose generated data objects were missing:
 * each holds the members its collection reads (the record's ID, a client's Nummer, a bank
 * account's purpose) and, like the other data objects, its parent and its keyed lists.
 * SddBrowseDataObject holds what they share.
 */
namespace Torderel.DORVAFEN.SddCaller
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
    using Torderel.Sdd.BusinessCore.Interfaces.TypeDescription;

    /// <summary>
    /// Base of every browse element type here. It holds an optional parent, a table of keyed lists
    /// and the change event that the property setters raise. Its properties are described to
    /// ComponentModel through SddHyperTypeDescriptionProvider.
    /// </summary>
    [Serializable]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    public abstract class SddBrowseDataObject : IDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Only the Parent setter writes this field, so it stays null until a caller assigns it.
        /// </summary>
        private IDataObject _parent;

        /// <summary>
        /// The field is private, so XmlSerializer does not write these lists. Entries are only ever
        /// added here and never replaced or removed.
        /// </summary>
        private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlIgnore leaves the back reference to the parent out of the XML, and Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual IDataObject Parent
        {
            get { return this._parent; }
            set { this._parent = value; }
        }

        public virtual IList GetCollection(string key)
        {
            // Passes this object and its own table to SddHelper.GetCollection, and the result for
            // an unknown key is decided there.
            return SddHelper.GetCollection(this, this.collectionDictionary, key);
        }

        public virtual void AddCollection(string key, IList collection)
        {
            // On a duplicate key the list registered first is kept and the new one is dropped
            // without error. A null key makes ContainsKey throw ArgumentNullException.
            if (!this.collectionDictionary.ContainsKey(key))
                this.collectionDictionary.Add(key, collection);
        }

        /// <summary>
        /// Each property setter below calls this with its property name, and only after the stored
        /// value has actually changed.
        /// </summary>
        public virtual void NotifyPropertyChanged(string info)
        {
            // The event field is null while nothing is subscribed, so the check avoids a
            // NullReferenceException.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>A data object identified by its GUID (data element 2358).</summary>
    public abstract class SddBrowseDataObjectWithId : SddBrowseDataObject
    {
        private Guid idField;

        /// <summary>
        /// XmlAttribute writes ID as an attribute of the element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        [SddFieldInfo(DeId = "2358", ShortHandExpression = "GUID", Description = "Datenelement 2358", Style = SddFieldStyleEnum.Attribute)]
        public Guid ID
        {
            get { return this.idField; }
            set
            {
                // Setting the value it already holds neither assigns nor raises PropertyChanged,
                // so listeners see only real changes.
                if (value != this.idField)
                {
                    this.idField = value;
                    this.NotifyPropertyChanged("ID");
                }
            }
        }
    }

    /// <summary>
    /// XmlType sets the namespace and type name the serializer uses for this element.
    /// </summary>
    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseMandant")]
    public class BrowseMandant : SddBrowseDataObjectWithId
    {
        /// <summary>
        /// Unsigned, so Nummer cannot be negative, and it reads 0 until it is set.
        /// </summary>
        private ulong nummerField;

        public ulong Nummer
        {
            get { return this.nummerField; }
            set
            {
                if (value != this.nummerField)
                {
                    this.nummerField = value;
                    this.NotifyPropertyChanged("Nummer");
                }
            }
        }
    }

    /// <summary>
    /// This class adds no members, so it carries only the inherited ID, parent and keyed lists, as
    /// do the four empty classes after it.
    /// </summary>
    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontakt")]
    public class BrowseKontakt : SddBrowseDataObjectWithId
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKontaktDetail")]
    public class BrowseKontaktDetail : SddBrowseDataObjectWithId
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseGeschaeftspartnerDetail")]
    public class BrowseGeschaeftspartnerDetail : SddBrowseDataObjectWithId
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKanzleisachgebiet")]
    public class BrowseKanzleisachgebiet : SddBrowseDataObjectWithId
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKanzleisachgebietZugeordneterMandant")]
    public class BrowseKanzleisachgebietZugeordneterMandant : SddBrowseDataObjectWithId
    {
    }

    /// <summary>
    /// This class derives from the base without ID, so its elements carry no ID attribute; the
    /// later empty classes on that base do the same.
    /// </summary>
    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungBasis")]
    public class BrowseBeziehungBasis : SddBrowseDataObject
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBankverbindungVerwendungszweckBasis")]
    public class BrowseBankverbindungVerwendungszweckBasis : SddBrowseDataObject
    {
        private byte artField;

        /// <summary>The purpose of the bank account (1 main account, 2 invoicing).</summary>
        public byte Art
        {
            get { return this.artField; }
            set
            {
                // Same change check as ID: an equal value raises no event.
                if (value != this.artField)
                {
                    this.artField = value;
                    this.NotifyPropertyChanged("Art");
                }
            }
        }
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseMandantKanzleiniederlassung")]
    public class BrowseMandantKanzleiniederlassung : SddBrowseDataObject
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseMandantKanzleisachgebiet")]
    public class BrowseMandantKanzleisachgebiet : SddBrowseDataObject
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseRedundanzEintrag")]
    public class BrowseRedundanzEintrag : SddBrowseDataObject
    {
    }

    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.KontaktDetailKommunikation")]
    public class KontaktDetailKommunikation : SddBrowseDataObject
    {
    }

    /// <summary>The quick information of a contact (element "SchnellInformation"): the contact's extended browse data.</summary>
    [Serializable]
    [XmlType(Namespace = "http://xml.torderel.de/SDD/Browse/v01_2", TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.SchnellInformationenKontakt")]
    [TypeDescriptionProvider(typeof(SddHyperTypeDescriptionProvider))]
    public class SchnellInformationenKontakt : BrowseKontaktExtended
    {
    }
}
