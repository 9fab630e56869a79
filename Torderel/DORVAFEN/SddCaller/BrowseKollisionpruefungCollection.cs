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
	[XmlType(TypeName = "Torderel.DORVAFEN.Contract.SddBrowse.V1_2.BrowseKollisionpruefungCollection")]
	public class BrowseKollisionpruefungCollection : BindingList<BrowseKollisionpruefung>, IDataObject
	{
		private Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject _parent = null;

		// needed for serializing/deserializing items (XmlArray)
		public Type ElementType
		{
			get { return typeof(BrowseKollisionpruefung); }
		}

		// needed for serialization / deserialization
		public BrowseKollisionpruefung this[int idx]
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
        ///<para>Holt ein Element der Collection gemäß des Primärschlüssels "ID" vom Type System.Guid.</para>
        ///<para>Description: </para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: ByUniqueKey</para>
        ///<para>PrimaryKey: ID</para>
        ///<para>". </para>
        /// </summary>
        [SddMethodInfo(Style = SddMethodStyleEnum.ByUniqueKey, PrimaryKey = "ID")]
        public BrowseKollisionpruefung GetByID(global::System.Guid ID)
        { // Value Type
            for (int i = 0; i < this.Count; i++)
            {
                if (ID == this[i].ID)
                {
                    return this[i];
                }
            }
            return null;
        }

        /// <summary>
        ///<para>Holt alle Elemente der Collection welche den angegeben Eigenschaftswerten entsprechen.</para>
        ///<para>Die Methode hat folgende Eigenschaftsfilter: </para>
        /// <para>Die Configuration für die Suchmethode ist "</para>
        ///<para>Style: Filter</para>
        ///<para>Filter: 'Beziehungen.ID='i0',Beziehungen.ArtID='i1''</para>
        ///<para>MaxItems: -1</para>
        ///<para>MinItems: 0</para>
        ///<para>". </para>
        /// </summary>
        public BrowseKollisionpruefung GetByBeziehungIDArtID(global::System.Guid BeziehungID, global::System.String ArtID)
	    { // Value Type
	        for(int i = 0; i < this.Count; i++)
	        {
                if (this[i].Beziehungen!=null)
                {
	                for(int j = 0; j < this[i].Beziehungen.Count; j++)
	                {
		                var item = this[i].Beziehungen[j];
                        if (ArtID == item.ArtID && BeziehungID == item.ID)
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
