namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
    partial class EFKapitalforderungenWorkItem
    {

    }
}
