using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;

namespace Torderel.DORVAFEN.SddCaller
{
    [XmlType(TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKommunikationsVerwendungszweckBasisCollection")]
    [System.CodeDom.Compiler.GeneratedCode("XsdGenerator", "1.1.0.0")]
    public class BrowseKommunikationsVerwendungszweckBasisCollection : BindingList<BrowseKommunikationsVerwendungszweckBasis>, IDataObject
    {
		#region member variables

	    private IDataObject _parent;

	    #endregion
		// declared in IDataObject

		#region Properties

	    public Type ElementType => typeof( BrowseKommunikationsVerwendungszweckBasis );

	    public new BrowseKommunikationsVerwendungszweckBasis this[int idx] {
            get => Items[idx];
	        set
            {
                base[idx] = value;
                if (value != null) value.Parent = this;
            }
        }

        #region IDataObject Members
        [XmlIgnore]
        [Browsable(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public virtual IDataObject Parent {
            get => _parent;
            set
            {
                _parent = value;
                _parent.AddCollection( ElementType.ToString(), this );
            }
        }

        private Dictionary<String, System.Collections.IList> collectionDictionary = new Dictionary<String, System.Collections.IList>();

        public virtual System.Collections.IList GetCollection( string key )
        {
            return SddHelper.GetCollection( this, collectionDictionary, key );
        }

        public virtual void AddCollection( string key, System.Collections.IList collection )
        {
            if (!collectionDictionary.ContainsKey( key ))
                collectionDictionary.Add( key, collection );
        }
        #endregion

        #endregion

		#region Constructors

		#endregion
	}
}
