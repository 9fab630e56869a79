/*
 * One line of the persons list (PersonenSatz): the person's texts as the list shows them and the
 * person behind the line.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using Torderel.DORVAFEN.Basis.Definitions;

    public interface IPersonenSatz
    {
        string Name { get; set; }

        string Beziehung { get; set; }

        string Steuerklasse { get; set; }

        ErbOrdnung ErbOrdnung { get; set; }

        string GesetzlicheQuote { get; set; }

        string PflichtQuote { get; set; }

        string GewillkuerteQuote { get; set; }

        string Lebend { get; set; }

        string Ausschlagung { get; set; }

        string ArtVerzicht { get; set; }

        string Pflichtteilsverzicht { get; set; }

        string Gatte { get; set; }

        string Vater { get; set; }

        string Mutter { get; set; }

        int Handle { get; set; }

        int DbIndex { get; set; }

        QuotenPerson TheQuotenPerson { get; set; }
    }
}
