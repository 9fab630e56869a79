/*
 * Adds the tax value of one other inheritance-tax acquisition to the individually recorded
 * other-acquisition total of the inheritance-tax input, counting a missing value as zero.
 */
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbe
{
    public static class EFSonstigeErwerbeErbStBerechnung
    {
        //1.6 def(PIA_GetErbStInput)
        public static void GetErbStInput(EFSonstigeErwerbeErbStDaten ggst, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));
            erbStInput.PSonstigeErwerbeErbStEinzelerfSw += ggst.Steuerwert ?? 0;
        }
    }
}
