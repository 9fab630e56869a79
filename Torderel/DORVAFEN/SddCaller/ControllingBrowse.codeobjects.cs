/*
 * Five serializable data objects share one pattern: each holds Guid identifiers, reports changes
 * through INotifyPropertyChanged and keeps a per-instance dictionary of keyed lists. Each Guid
 * setter stores the value and raises PropertyChanged only when the value differs from the current
 * one. A matching Specified flag is computed from the value itself, so a Guid.Empty identifier
 * counts as absent and XmlSerializer leaves that attribute out. BrowseKollisionpruefung is the
 * root: assigning its Beziehungen collection makes it that collection's Parent, which links the
 * list back to the check that owns it. The other four classes hold one or two identifiers and have
 * a Parent that callers set themselves.
 */
namespace Torderel.DORVAFEN.SddCaller
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using Torderel.Sdd.BusinessCore.Interfaces;
	using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;

	/// <summary>
	/// TypeDescriptionProvider sends property discovery for binding and grids through
	/// SddHyperTypeDescriptionProvider rather than plain reflection, so the properties views see
	/// depend on that provider.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationMandantUnternehmen")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseBeziehungKurzinformationMandantUnternehmen : IDataObject, INotifyPropertyChanged {
		/// <summary>
		/// Starts as Guid.Empty, so a new instance reports IDSpecified as false until a non-empty
		/// ID is assigned.
		/// </summary>
		private System.Guid idField;
		private IDataObject _parent;

		/// <summary>
		/// XmlSerializer reads IDSpecified to decide whether to write the ID attribute, and
		/// XmlIgnore keeps the flag itself out of the XML. Browsable(false) hides it from property
		/// grids and binding lists.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			// Derived on every read, never stored: ID = Guid.Empty gives false and the attribute
			// is omitted, while any other Guid gives true and it is written.
			get {
				return this.ID != System.Guid.Empty;
			}

			// Assignments are accepted and discarded, because the flag always follows the value of
			// ID.
			set {
			}
		}

		/// <summary>
		/// The Guid is written as an XML attribute, and only when IDSpecified is true.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				// Comparing with the current value keeps views from refreshing for no change:
				// assigning the same Guid twice raises PropertyChanged once. Going from a
				// non-empty Guid to Guid.Empty does raise it, and IDSpecified then turns false.
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				// Has no effect because the setter is empty. IDSpecified already reflects the
				// value just stored.
				this.IDSpecified = true;
			}
		}

		/// <summary>
		/// Hidden from XML and from views. It only holds a back-reference for navigating up the
		/// object graph.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				// Stored as is, with no change notification and no check against the object's own
				// children.
				this._parent = value;
			}
		}

		/// <summary>
		/// Null while nothing is subscribed. NotifyPropertyChanged checks for that before raising.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			// Hands this instance and its own dictionary to SddHelper.GetCollection, so each
			// object resolves keys against its own registered lists only.
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			// The first list registered for a key wins. Later calls with the same key are silently
			// ignored, and a null key makes ContainsKey throw ArgumentNullException.
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		/// <summary>
		/// Created when the field is initialized, so AddCollection and GetCollection work on every
		/// new instance without an extra setup call.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			// Skipping the call when there are no subscribers avoids a NullReferenceException. The
			// sender is always this object, and info names the property that changed.
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
	
	/// <summary>
	/// Same pattern as BrowseBeziehungKurzinformationMandantUnternehmen, plus a second identifier,
	/// VollmachtErteilenderID, with its own Specified flag.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationMitwirkungsBevollmae" +
		"chtigter")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter : IDataObject, INotifyPropertyChanged {
		private System.Guid idField;
		/// <summary>
		/// Kept apart from idField. Each Guid has its own change check, notification name and
		/// Specified flag.
		/// </summary>
		private System.Guid vollmachtErteilenderIDField;
		private IDataObject _parent;

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			get {
				return this.ID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				this.IDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool VollmachtErteilenderIDSpecified {
			get {
				return this.VollmachtErteilenderID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid VollmachtErteilenderID {
			get {
				return this.vollmachtErteilenderIDField;
			}

			set {
				// Raises PropertyChanged with the name "VollmachtErteilenderID" only on a real
				// change. The assignment to the Specified flag after it has no effect.
				if (value != this.VollmachtErteilenderID) {
					this.vollmachtErteilenderIDField = value;
					this.NotifyPropertyChanged("VollmachtErteilenderID");
				}

				this.VollmachtErteilenderIDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				this._parent = value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
	
	/// <summary>
	/// Holds ID and VertretenerID, each checked for change and made optional in XML by its
	/// Guid.Empty test.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationParteiKraft" +
		"Amtes")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseBeziehungKurzinformationParteiKraftAmtes : IDataObject, INotifyPropertyChanged {
		private System.Guid idField;
		private System.Guid vertretenerIDField;
		private IDataObject _parent;

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			get {
				return this.ID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				this.IDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool VertretenerIDSpecified {
			get {
				return this.VertretenerID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid VertretenerID {
			get {
				return this.vertretenerIDField;
			}

			set {
				// Assigning Guid.Empty to a set value notifies views and drops the attribute from
				// later XML output.
				if (value != this.VertretenerID) {
					this.vertretenerIDField = value;
					this.NotifyPropertyChanged("VertretenerID");
				}

				this.VertretenerIDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				this._parent = value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
	
	/// <summary>
	/// Same shape as BrowseBeziehungKurzinformationParteiKraftAmtes: ID and VertretenerID, each
	/// with its own change check and Specified flag.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationRechtsanwalt")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseBeziehungKurzinformationRechtsanwalt : IDataObject, INotifyPropertyChanged {
		private System.Guid idField;
		private System.Guid vertretenerIDField;
		private IDataObject _parent;

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			get {
				return this.ID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				this.IDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool VertretenerIDSpecified {
			get {
				return this.VertretenerID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid VertretenerID {
			get {
				return this.vertretenerIDField;
			}

			set {
				// Equal values leave the field alone and raise no event, so bound views refresh
				// only on real changes.
				if (value != this.VertretenerID) {
					this.vertretenerIDField = value;
					this.NotifyPropertyChanged("VertretenerID");
				}

				this.VertretenerIDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				this._parent = value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
	
	/// <summary>
	/// Same shape as BrowseBeziehungKurzinformationMitwirkungsBevollmaechtigter, with ID and
	/// VollmachtErteilenderID tracked separately.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBeziehungKurzinformationVertretungsbev" +
		"ollmaechtigter")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseBeziehungKurzinformationVertretungsbevollmaechtigter : IDataObject, INotifyPropertyChanged {
		private System.Guid idField;
		private System.Guid vollmachtErteilenderIDField;
		private IDataObject _parent;

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			get {
				return this.ID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				this.IDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool VollmachtErteilenderIDSpecified {
			get {
				return this.VollmachtErteilenderID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid VollmachtErteilenderID {
			get {
				return this.vollmachtErteilenderIDField;
			}

			set {
				// A repeated assignment of the current Guid is a no-op apart from the Specified
				// assignment, which does nothing.
				if (value != this.VollmachtErteilenderID) {
					this.vollmachtErteilenderIDField = value;
					this.NotifyPropertyChanged("VollmachtErteilenderID");
				}

				this.VollmachtErteilenderIDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				this._parent = value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
	
	/// <summary>
	/// The root of the structure. It owns the Beziehungen collection and, unlike its ID, changes to
	/// that collection raise no PropertyChanged.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Torderel.Sdd.BusinessCore.Interfaces.TypeDescription.SddHyperTypeDescriptionProvider))]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.torderel.example/SDD/Browse/v01_2", TypeName="Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKollisionpruefung")]
	[global::System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGenerator", "1.1.0.1")]
	[global::System.ComponentModel.DesignerCategory("code")]
	public class BrowseKollisionpruefung : IDataObject, INotifyPropertyChanged {
		/// <summary>
		/// Null until assigned, either by callers or by XmlSerializer during deserialization.
		/// </summary>
		private BrowseBeziehungKurzinformationCollection beziehungenField;
		private System.Guid idField;
		private IDataObject _parent;

		/// <summary>
		/// Each item is written as a Beziehung element inside the Beziehungen wrapper. With
		/// IsNullable=false, null items get no nil element.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("Beziehung", IsNullable=false)]
		public BrowseBeziehungKurzinformationCollection Beziehungen {
			get {
				return this.beziehungenField;
			}

			set {
				// The field is stored before the parent link is set, and no PropertyChanged is
				// raised, so views bound to Beziehungen do not see the replacement.
				this.beziehungenField = value;

				// Assigning null clears the field but leaves the earlier collection's Parent
				// pointing at this object. A non-null collection always gets this object as its
				// Parent.
				if (value != null) {
					value.Parent = this;
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public bool IDSpecified {
			get {
				return this.ID != System.Guid.Empty;
			}

			set {
			}
		}

		[global::System.Xml.Serialization.XmlAttribute()]
		[SddFieldInfoAttribute(Description = "Datenelement 2358", DeId = "2358", ShortHandExpression = "GUID", Style = SddFieldStyleEnum.SddValue)]
		public System.Guid ID {
			get {
				return this.idField;
			}

			set {
				// ID on the root follows the same rule as on the items: a notification only on a
				// real change, and omitted from XML while Guid.Empty.
				if (value != this.ID) {
					this.idField = value;
					this.NotifyPropertyChanged("ID");
				}

				this.IDSpecified = true;
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public virtual IDataObject Parent {
			get {
				return this._parent;
			}

			set {
				this._parent = value;
			}
		}

		/// <summary>
		/// Raised only for ID on this class, never for Beziehungen or Parent.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual IList GetCollection(string key) {
			return SddHelper.GetCollection(this, collectionDictionary, key);
		}
		
		public virtual void AddCollection(string key, IList collection) {
			if (!collectionDictionary.ContainsKey(key)) {
				collectionDictionary.Add(key, collection);
			}
		}

		private System.Collections.Generic.Dictionary<string, IList> collectionDictionary = new System.Collections.Generic.Dictionary<string, IList>();
		
		public virtual void NotifyPropertyChanged(string info) {
			// Subscribers get this object as sender, so handlers shared across instances can tell
			// which check changed.
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}
}
