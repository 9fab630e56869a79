/*
 * Calculates discount securities from entry form data in a work context, silently with or without
 * a hash, or as a shown report, and also keeps a settable Result.
 */
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Diskontpapiere;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    public interface IBerechnungDiskontpapiereService
    {
        BerechneteWerteDiskontpapiere BerechneSilent(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten);
        /// <summary>
        /// Same inputs and return type as BerechneSilent; the two differ only in the hash step.
        /// </summary>
        BerechneteWerteDiskontpapiere BerechneSilentOhneHash(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten);
        BerechneteWerteDiskontpapiere Result { get; set; }
        StringBuilder BerechneAndShow(WorkContextKeys workContext, EFDiskontpapiereDaten maskenDaten, string outFileName);
    }
}
