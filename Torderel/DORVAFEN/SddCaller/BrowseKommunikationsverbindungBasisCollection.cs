using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Sdd.BusinessCore.Interfaces.DataObjects;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.SddCaller
{
	/// <summary>
	///<para>Konstruiert im SDD Connect basierenden SDD Stamm-/Nutzdateninterface die Datenstruktur des Objektes der Mandantenkommunikation. Diese wird beim Zugriff auf die Datenbank verwendet um die Datenbankabfragen in geladene Objekte umzuwandeln.</para>
	///<para> Die Texte zu diesem Objekt finden sich unter Zusätzliche Dokumente / Datenmodellerläuterung.</para>
	///</summary>
	[GeneratedCode("XsdGenerator", "1.1.0.0")]
	[XmlType(TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKommunikationsverbindungBasisCollection")]
	public class BrowseKommunikationsverbindungBasisCollection : BindingList<BrowseKommunikationsverbindungBasis>, IDataObject
	{
		private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent = null;

		// needed for serializing/deserializing items (XmlArray)
		public Type ElementType
		{
			get { return typeof(BrowseKommunikationsverbindungBasis); }
		}

		// needed for serialization / deserialization
		public BrowseKommunikationsverbindungBasis this[int idx]
		{
			get { return Items[idx]; }
			set { base[idx] = value;
				if (value != null)
				{
					value.Parent = this;
				} }
		}

		#region IDataObject Members

		// needed for serialization / deserialization
		[XmlIgnore()]
		[Browsable(false)]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public virtual IDataObject Parent
		{
			get { return _parent; }
			set { 
				_parent = value;
				_parent.AddCollection(this.ElementType.ToString(), ( IList)this); }
		}


		/// <summary>
		/// Read all collections.
		/// </summary>
		/// <param name="key">Collectionname</param>
		/// <returns>List of objects</returns>
		public virtual IList GetCollection(string key)
		{
			return SddHelper.GetCollection(this, this.collectionDictionary, key);
		}

		/// <summary>
		/// Add collections.
		/// </summary>
		/// <param name="key">CollectionName</param>
		/// <param name="collection">List of objects</param>
		public virtual void AddCollection(string key, IList collection)
		{
			if (!this.collectionDictionary.ContainsKey(key))
				this.collectionDictionary.Add(key, collection);
		}

		#endregion

		private Dictionary<string, IList> collectionDictionary = new Dictionary<string, IList>();


        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Die Methode hat folgende Eigenschaftsfilter: </para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art='i0''</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetKommunikationsverbindungVerwendungszweck(global::System.UInt16 KommunikationsverbindungVerwendungszweck)
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (KommunikationsverbindungVerwendungszweck == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Es werden Telefone erwartet'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=1'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetTelefon()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("1") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Auschließlich E-Mailadressenangaben'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=2'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetEMail()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("2") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Ausschließlich Internetadressangaben'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=3'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetInternet()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("3") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Ausschließlich Mobiltelefon'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=4'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetMobiltelefon()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("4") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Ausschließlich Faxangabe'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=5'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetFax()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("5") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Description: 'Ausschließlich Telefonangabe der Geschäftsleitung'</para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Verwendungszwecke.Art=6'</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKommunikationsverbindungBasis GetGeschäftsleitungstelefon()
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Verwendungszwecke!=null)
                {
	                for(int j = 0; j < this[i].Verwendungszwecke.Count; j++)
	                {
                        if (ushort.Parse("6") == this[i].Verwendungszwecke[j].Art)
                        {
                            return this[i];
                        }
	                }
                }
	        }
            return null;
	    }

	}

}
