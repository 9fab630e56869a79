/*
 * Presents one QuotenPerson through the non-generic IList interface, so a list-based consumer sees
 * a single read-only entry. The constructor stores the person, the indexer hands it back and Count
 * reports one. Enumeration goes to the person's VornameNameGeburtsdatum value, not to the person.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Die Klasse repräsentiert einen Wert der Eigenschaft GPerson.Propertyvalues
	/// im Quotenkonfigurator.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1039:ListsAreStronglyTyped")]
	[SuppressMessage("Microsoft.Design", "CA1035:ICollectionImplementationsHaveStronglyTypedMembers")]
	public class GPersonPropertiesCollection : IList
	{
		/// <summary>
		/// Set once in the constructor. The indexer and GetEnumerator both read it.
		/// </summary>
		private QuotenPerson m_person;

		/// <summary>
		/// Erzeugt die Aufzählung der Eigenschaften des Typs GPerson.
		/// </summary>
		public GPersonPropertiesCollection(QuotenPerson person)
		{
			m_person = person;
		}

		#region IList Members

		/// <summary>
		/// Kopiert die verlinkten Eigenschaften der Person an die
		/// angegebene Stelle.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
		}

		public IEnumerator GetEnumerator()
		{
			// Each enumeration reads VornameNameGeburtsdatum again, so it follows the person's
			// current value.
			return m_person.VornameNameGeburtsdatum.GetEnumerator();
		}

		public int Add(object value)
		{
			return 0;
		}

		public void Clear()
		{
		}

		public bool Contains(object value)
		{
			return false;
		}

		public int IndexOf(object value)
		{
			return object.Equals(m_person, value) ? 0 : -1;
		}

		public void Insert(int index, object value)
		{
		}

		public void Remove(object value)
		{
		}

		public void RemoveAt(int index)
		{
		}

		public int Count
		{
			get { return 1; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return null; }
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsReadOnly
		{
			get { return true; }
		}

		public object this[int index]
		{
			// The index is not checked: 0, 3 or -1 all return the same stored person.
			get { return m_person; }
			set {}
		}

		#endregion
	}
}
