/*
 * The messages of the last validation of the persons screen, one text per kind; each validation
 * replaces them.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.Text;

    public interface IQuotenPersonenMainViewMeldungen
    {
        StringBuilder ErbfallGesamtErrorText { get; set; }

        StringBuilder FamilienstandGatteErrorText { get; set; }

        StringBuilder ErbeinsetzungErrorText { get; set; }

        StringBuilder ErbeinsetzungWarnungText { get; set; }
    }
}
