/*
 * What a calculation needs to know of the acquirer and the deceased or donor: the share, the
 * statutory share, relationship and tax classes, names and birth date, disclaimer and renunciation.
 * PersonBerechnungsInfo and the calculation inputs carry it.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    public interface IPersonBerechnungsInfo
    {
        int ErbquoteZaehler { get; set; }

        int ErbquoteNenner { get; set; }

        Bruch GesetzlicheQuote { get; set; }

        BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }

        Steuerklasse StKl { get; set; }

        SteuerklasseInternFuerPersFb StKlIntern { get; set; }

        string ErblasserSchenkernameLang { get; set; }

        string ErwerberVornameNameGeburtsdatum { get; set; }

        string ErwerberVorname { get; set; }

        string ErwerberName { get; set; }

        DateTime GeburtsdatumErwerber { get; set; }

        bool IsAusschlagung { get; set; }

        ArtErbverzicht ArtVerzicht { get; set; }
    }
}
