/*
 * How one item, or a share of it, is disposed of: the kind of disposition, the transaction it
 * belongs to, the beneficiary and the share as numerator and denominator. A new instance stands
 * for the whole item without a disposition; the copy constructor takes over every field.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Angaben zur Verfügung über einen Gegenstand.
    /// </summary>
    [Serializable]
    public class VerfuegungAngaben
    {
        public VerfuegungAngaben()
        {
            ArtVerfuegung = ArtGegenstandVerfuegung.Undefined;
            BeguenstigungZaehler = 1;
            BeguenstigungNenner = 1;
        }

        public VerfuegungAngaben(VerfuegungAngaben verfuegung)
        {
            if (verfuegung == null)
                throw new ArgumentNullException("verfuegung");

            ArtVerfuegung = verfuegung.ArtVerfuegung;
            IdVorgang = verfuegung.IdVorgang;
            IdBeguenstigter = verfuegung.IdBeguenstigter;
            BeguenstigungZaehler = verfuegung.BeguenstigungZaehler;
            BeguenstigungNenner = verfuegung.BeguenstigungNenner;
        }

        public ArtGegenstandVerfuegung ArtVerfuegung { get; set; }
        public int IdVorgang { get; set; }
        public int IdBeguenstigter { get; set; }
        public int BeguenstigungZaehler { get; set; }
        public int BeguenstigungNenner { get; set; }
    }
}
