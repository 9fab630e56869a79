/*
 * One item of the estate together with its market and tax value and one disposition of it. The
 * copy constructor gives the copy its own disposition, so the dispositions handler can change it
 * for each share without touching the entry it copied.
 */
using System;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Gegenstand mit Verfügungsinformation.
    /// </summary>
    public class GegenstandMitVerfuegungInfo
    {
        public GegenstandMitVerfuegungInfo()
        {
            Verfuegung = new VerfuegungAngaben();
        }

        public GegenstandMitVerfuegungInfo(GegenstandMitVerfuegungInfo gegenstand)
        {
            if (gegenstand == null)
                throw new ArgumentNullException("gegenstand");

            Gegenstand = gegenstand.Gegenstand;
            Verkehrswert = gegenstand.Verkehrswert;
            Steuerwert = gegenstand.Steuerwert;
            Verfuegung = new VerfuegungAngaben(gegenstand.Verfuegung);
        }

        public IEFCommonData Gegenstand { get; set; }
        public decimal Verkehrswert { get; set; }
        public decimal Steuerwert { get; set; }
        public VerfuegungAngaben Verfuegung { get; set; }
    }
}
