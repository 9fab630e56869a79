/*
 * One kind of item as the calculations see it, split by how it is disposed of: Vzgd (contract in
 * favour of a third party), Sat (gift on death), Vm (legacy), Ta (partition order) and Gesamt, the
 * part without such a disposition (or, for a lifetime gift, the part given in the transaction).
 * Gesamtwert is the sum of all parts; AbzueglichVzgdSat leaves out what passes outside the estate,
 * AbzueglichVzgdSatVm also the legacies. Zerlegung adds an item's share, as its disposition says,
 * to the running totals, changing the object it is given and returning it.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Verteilter Gegenstand: Werte einer Gegenstandsart, aufgeteilt nach Verfügungen.
    /// </summary>
    [Serializable]
    public class VerteilterGegenstand : IVerteilterGegenstand
    {
        /// <summary>
        /// Zerlegung ohne Vorgang und Erwerber: the estate view, every beneficiary counts.
        /// </summary>
        private const int AlleErwerber = -1;

        public VerteilterGegenstand()
            : this(string.Empty)
        {
        }

        public VerteilterGegenstand(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public decimal Sat { get; set; }
        public decimal Vzgd { get; set; }
        public decimal Vm { get; set; }
        public decimal Ta { get; set; }
        public decimal Gesamt { get; set; }
        public bool Exists { get; set; }

        public decimal Gesamtwert
        {
            get { return Gesamt + Ta + Vm + Sat + Vzgd; }
        }

        public decimal AbzueglichVzgdSat
        {
            get { return Gesamtwert - Vzgd - Sat; }
        }

        public decimal AbzueglichVzgdSatVm
        {
            get { return AbzueglichVzgdSat - Vm; }
        }

        public decimal VzgdSatVm
        {
            get { return Vzgd + Sat + Vm; }
        }

        /// <summary>
        /// Zerlegt den Wert eines Gegenstands für den Nachlass: jede Verfügung von Todes wegen
        /// zählt, eine Schenkung unter Lebenden gehört nicht zum Nachlass.
        /// </summary>
        public static VerteilterGegenstand Zerlegung(VerteilterGegenstand verteilterGegenstand, VerfuegungAngaben verfuegung, decimal wert)
        {
            if (verfuegung == null)
                throw new ArgumentNullException("verfuegung");

            return Zerlegung(verteilterGegenstand, verfuegung, wert, verfuegung.IdVorgang, AlleErwerber);
        }

        /// <summary>
        /// Zerlegt den Wert eines Gegenstands für einen Erwerber in einem Vorgang: eine Verfügung
        /// zählt nur, wenn sie zum Vorgang gehört und den Erwerber begünstigt; ohne Erwerber
        /// (idErwerber kleiner 0) zählt jeder Begünstigte und der nicht verfügte Rest.
        /// </summary>
        public static VerteilterGegenstand Zerlegung(VerteilterGegenstand verteilterGegenstand, VerfuegungAngaben verfuegung, decimal wert, int idVorgang, int idErwerber)
        {
            if (verfuegung == null)
                throw new ArgumentNullException("verfuegung");

            VerteilterGegenstand result = verteilterGegenstand ?? new VerteilterGegenstand();
            decimal anteil = wert * new Bruch(verfuegung.BeguenstigungZaehler, verfuegung.BeguenstigungNenner);
            bool alleErwerber = idErwerber < 0;
            bool betrifftErwerber = verfuegung.IdVorgang == idVorgang
                                    && (alleErwerber || verfuegung.IdBeguenstigter == idErwerber);

            switch (verfuegung.ArtVerfuegung)
            {
                case ArtGegenstandVerfuegung.Teilungsanordnung:
                    if (betrifftErwerber) result.Ta += anteil;
                    break;
                case ArtGegenstandVerfuegung.Sachvermaechtnis:
                    if (betrifftErwerber) result.Vm += anteil;
                    break;
                case ArtGegenstandVerfuegung.VertragZugunstenDritter:
                    if (betrifftErwerber) result.Vzgd += anteil;
                    break;
                case ArtGegenstandVerfuegung.SchenkungAufDenTodesfall:
                    if (betrifftErwerber) result.Sat += anteil;
                    break;
                case ArtGegenstandVerfuegung.SchenkungLebend:
                    if (betrifftErwerber && !alleErwerber) result.Gesamt += anteil;
                    break;
                default:
                    if (alleErwerber) result.Gesamt += anteil;
                    break;
            }

            return result;
        }
    }
}
