using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;

namespace Torderel.DORVAFEN.SddCaller
{
    [XmlType(TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseBankverbindungBasisCollection")]
    [System.CodeDom.Compiler.GeneratedCode("XsdGenerator", "1.1.0.0")]
    public class BrowseBankverbindungBasisCollection : BindingList<BrowseBankverbindungBasis>, IDataObject
    {
		#region member variables
	    #endregion
		// declared in IDataObject

		#region Properties

	    public Type ElementType => typeof( BrowseBankverbindungBasis );

	    public new BrowseBankverbindungBasis this[int idx] {
            get => Items[idx];
	        set
            {
                base[idx] = value;
                if (value != null) value.Parent = this;
            }
        }

        #region IDataObject Members
        private IDataObject _parent;

        [XmlIgnore]
        [Browsable(false)]
        public virtual IDataObject Parent {
            get => _parent;
            set
            {
                if( value == null)
                    return;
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

		#region methods
	    public BrowseBankverbindungBasis GetBankverbindungVerwendungszweck(byte BankverbindungVerwendungszweck)
	    {
	        for (int i = 0; i < Count; i++)
	        {
	            if (this[i].Verwendungszwecke != null)
	            {
	                for (int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
	                    if (BankverbindungVerwendungszweck == this[i].Verwendungszwecke[j].Art)
	                        return this[i];
	                }
	            }
	        }
            return null;
	    }

	    public BrowseBankverbindungBasis GetHauptbankverbindung()
	    {
	        byte beziehung = Byte.Parse( "1" ); // Hauptbankverbindung

	        for (int i = 0; i < Count; i++)
	        {
	            if (this[i].Verwendungszwecke != null)
	            {
	                for (int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
	                    if (beziehung == this[i].Verwendungszwecke[j].Art)
	                        return this[i];
	                }
	            }
	        }
            return null;
	    }

	    public BrowseBankverbindungBasis GetBankRechnungsschreibung()
	    {
	        byte beziehung = Byte.Parse( "2" ); // RechnungsschreibungsAdresse

	        for (int i = 0; i < Count; i++)
	        {
	            if (this[i].Verwendungszwecke != null)
	            {
	                for (int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
	                    if (beziehung == this[i].Verwendungszwecke[j].Art)
	                        return this[i];
	                }
	            }
	        }
            return null;
	    }
		#endregion
	}
}
