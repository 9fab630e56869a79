/*
 * Checks the marital status and property regime entries for one person. Each check returns an
 * empty string when the entry passes or does not apply, and a German prompt otherwise. Each check
 * decides from the status whether its field matters at all, so a caller can concatenate the four
 * results without further branching.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;


namespace Torderel.DORVAFEN.QuotenPersonen
{
	public static class FamilienstandGueterstandValidation
	{
		public static string CheckFamilienstand(Familienstand familienstand)
		{
			// Only the four listed states pass; any other value, such as an unset default or an
			// out-of-range cast, gets the prompt.
			switch (familienstand)
			{
				case Familienstand.Ledig:
				case Familienstand.Verheiratet:
				case Familienstand.Geschieden:
				case Familienstand.Verwitwet:
					return String.Empty; // Ok
				default:
					return "Geben Sie den Familienstand an.";
			}
		}

		public static string CheckFamilienstandSeit(Familienstand familienstand, DateTime? familienstandSeit)
		{
			// Ledig and any unlisted value pass whether or not a date is given.
			switch (familienstand)
			{
				case Familienstand.Verheiratet:
				case Familienstand.Geschieden:
				case Familienstand.Verwitwet:

					if (!familienstandSeit.HasValue)
					{
						return "Geben Sie den Beginn des Familienstands an.";
					}
					else
					{
						return String.Empty; // Ok
					}
				default:
					return String.Empty; // Unwichtig...
			}
		}

		public static string CheckGueterstand(Familienstand familienstand, Gueterstand gueterstand)
		{
			if (familienstand == Familienstand.Verheiratet)
			{
				// Any regime value at or below zero counts as not given.
				if (gueterstand <= 0)
				{
					return "Geben Sie den Güterstand an.";
				}
				else
				{
					return String.Empty; // Ok
				}
			}
			else
			{
				return String.Empty; // Unwichtig...
			}
		}

		public static string CheckGueterstandSeit(Familienstand familienstand, Gueterstand gueterstand, DateTime? gueterstandSeit)
		{
			if (familienstand == Familienstand.Verheiratet)
			{
				// Only the five listed regimes need a start date; other regime values pass even
				// without one.
				switch (gueterstand)
				{
					case Gueterstand.GesetzlichDDR:
					case Gueterstand.Zugewinn:
					case Gueterstand.Guetergemeinschaft:
					case Gueterstand.NachAuslaendischemRecht:
					case Gueterstand.Guetertrennung:
						if (!gueterstandSeit.HasValue)
						{
							return "Geben Sie den Beginn des Güterstands an.";
						}
						else
						{
							return String.Empty; // Ok
						}
					default:
						return String.Empty; // Unwichtig...
				}
			}
			else
			{
				return String.Empty; // Unwichtig...
			}
		}
	}
}
