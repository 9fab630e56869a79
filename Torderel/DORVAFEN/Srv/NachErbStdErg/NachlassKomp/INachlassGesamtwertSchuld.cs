/*
 * Holds the summary debt figures: debts with and without Zuordnung, the VermaechtGesamtVw total
 * and NVVw. Each is a plain decimal, and the interface enforces no relation between them.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassGesamtwertSchuld
    {
        /// <summary>
        /// GesamtwertSchuldMitZuordnungVw
        /// </summary>
        decimal GesamtwertSchuldMitZuordnungVw { get; set; }

        /// <summary>
        /// GesamtwertSchuldOhneZuordnungVw
        /// </summary>
        decimal GesamtwertSchuldOhneZuordnungVw { get; set; }

        /// <summary>
        /// VermaechtGesamtVw
        /// </summary>
        decimal VermaechtGesamtVw { get; set; }

        /// <summary>
        /// NV
        /// </summary>
        decimal NVVw { get; set; }

    }
}
