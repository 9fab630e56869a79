/*
 * Who a compulsory share claim is stored for when it is not one person: the stored beneficiary id
 * -2 stands for the whole line group, as the compulsory share handlers read it.
 */
namespace Torderel.DORVAFEN.Basis.Definitions
{
    public enum ArtPflichtteilberechtigte
    {
        Lineargruppe = -2,
    }
}
