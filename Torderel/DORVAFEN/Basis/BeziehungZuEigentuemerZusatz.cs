/*
 * Singles out seven BeziehungZuAnkerperson values from all others: Exgatte, Stiefkind,
 * Schwiegerkind, Schwiegervatermutter, Stiefvatermutter, Partner and Lebenspartner. One method
 * answers yes or no, and the other returns the value itself or Undefined. Both use the same case
 * list, so a value added to one switch has to be added to the other for them to agree.
 */
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Ableitung von speziellen Beziehungen zum Eigentümer
	/// </summary>
	public static class BeziehungZuEigentuemerZusatz
	{
		/// <summary>
		/// Ist die Beziehung zum Eigentümer eine spezielle bzw. Undefined
		/// </summary>
		/// <param name="beziehungZuEigentuemer"></param>
		/// <returns></returns>
		public static bool IsSpezielleBeziehungZumEigentuemerOrUndefined(BeziehungZuAnkerperson beziehungZuEigentuemer)
		{
			switch (beziehungZuEigentuemer)
			{
				case BeziehungZuAnkerperson.Exgatte:
				case BeziehungZuAnkerperson.Stiefkind:
				case BeziehungZuAnkerperson.Schwiegerkind:
				case BeziehungZuAnkerperson.Schwiegervatermutter:
				case BeziehungZuAnkerperson.Stiefvatermutter:
				case BeziehungZuAnkerperson.Partner:
				case BeziehungZuAnkerperson.Lebenspartner:
				case BeziehungZuAnkerperson.Undefined:
					return true;
			}
			// Every value not listed falls through to false, including enum values added later.
			return false;
		}

		/// <summary>
		/// Spezielle Beziehung zum Eigentümer oder Undefined
		/// </summary>
		/// <param name="beziehungZuEigentuemer">Parameter der zu prüfenden Beziehung zum Eigentümer</param>
		/// <returns>Gibt die spezielle Beziehung zum Eigentümer oder Undefined zurück</returns>
		public static BeziehungZuAnkerperson SpezielleBeziehungZumEigentuemerOrUndefined(BeziehungZuAnkerperson beziehungZuEigentuemer)
		{
			switch (beziehungZuEigentuemer)
			{
				case BeziehungZuAnkerperson.Exgatte:
				case BeziehungZuAnkerperson.Stiefkind:
				case BeziehungZuAnkerperson.Schwiegerkind:
				case BeziehungZuAnkerperson.Schwiegervatermutter:
				case BeziehungZuAnkerperson.Stiefvatermutter:
				case BeziehungZuAnkerperson.Partner:
				case BeziehungZuAnkerperson.Lebenspartner:
					return beziehungZuEigentuemer;
			}
			// Undefined is not listed here, but it still comes back as Undefined through this
			// default.
			return BeziehungZuAnkerperson.Undefined;
		}
	}
}
