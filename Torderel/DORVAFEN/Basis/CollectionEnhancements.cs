/*
 * Adds every item of a sequence to any ICollection, in enumeration order with one Add call each,
 * after rejecting null arguments.
 */
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
	public static class CollectionEnhancements
	{
		/// <summary>
		/// Adds the given values to the collection
		/// </summary>
		/// <param name="destination">Destination collection</param>
		/// <param name="source">values to add</param>
		public static void AddRange<T>(this ICollection<T> destination, IEnumerable<T> source)
		{
			Guard.ArgumentNotNull(destination, "destination");
			Guard.ArgumentNotNull(source, "source");
			foreach (T element in source)
			{
				destination.Add(element);
			}
		}
	}
}
