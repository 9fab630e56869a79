/*
 * Passes one household-goods item into the estate and combined-items calculations. Each time it
 * hands the current total, the disposition and the item's value to VerteilterGegenstand.Zerlegung
 * and assigns the result back, so the calls for several items build on each other.
 */
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.EFHausrat;

namespace Torderel.DORVAFEN.Srv.EFHausrat
{
	public static class EFHausratBerechnung
	{
		public static void GetNachlassInput(VerfuegungAngaben verfuegung, EFHausratDaten ggst, NachlassInput nachlassInput)
		{
			Guard.ArgumentNotNull(verfuegung, "verfuegung");
			Guard.ArgumentNotNull(ggst, "ggst");
			Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

			// Only Verkehrswert goes into the estate input, and a null value is passed as zero.
			nachlassInput.HausratVw = VerteilterGegenstand.Zerlegung(
					nachlassInput.HausratVw, verfuegung,
					ggst.Verkehrswert.GetValueOrDefault());
		}

		public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFHausratDaten ggst, int idVorgang, int idErwerber)
		{
			Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
			Guard.ArgumentNotNull(verfuegung, "verfuegung");
			Guard.ArgumentNotNull(ggst, "ggst");

			// Steuerwert and Verkehrswert go through the same call, here with idVorgang and
			// idErwerber; null values are passed as zero.
			gegenstaendeInfos.HausratSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.HausratSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
			gegenstaendeInfos.HausratVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.HausratVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
		}
	}
}
