/*
 * What the persons screen's controller offers beyond the screen data: the size of the family-tree
 * graphic and the messages as text.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.Drawing;

    public interface IQuotenPersonenMainViewControllerDaten
    {
        Size GrafikSize { get; }

        string ErbfallGesamtErrorText { get; }

        string ErbeinsetzungWarnungText { get; }

        string FamilienstandGatteErrorText { get; }

        string ErbeinsetzungErrorText { get; }
    }
}
