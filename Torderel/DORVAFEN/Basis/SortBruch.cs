/*
 * Orders grid cells by the fraction each one shows. GridCell reads each cell's text, the internal
 * string constructor parses it into a Bruch, and the Bruch operators compare the two.
 */
#region using

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public sealed class SortBruch : IComparer
	{
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		int IComparer.Compare(object o1, object o2)
		{
			try
			{
				string sNr1 = string.Empty;
				string sNr2 = string.Empty;
				sNr1 = GridCell.GetValue(o1);
				sNr2 = GridCell.GetValue(o2);
				Bruch x = new Bruch(sNr1);
				Bruch y = new Bruch(sNr2);
				if (x < y)
				{	// x wird vor y platziert
					return -1;
				}
				else if (x > y)
				{	// y wird vor x platziert
					return 1;
				}
				else
				{	// Brüche gleich
					return 0;

				}
			}
			catch(Exception ex)
			{
				// Any failure, such as cell text that is not a fraction, is traced and the pair
				// counts as equal, so the sort continues.
				DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Business");
				return 0;
			}
		}
	}
}
