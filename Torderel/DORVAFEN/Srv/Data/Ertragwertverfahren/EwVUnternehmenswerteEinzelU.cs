/*
 * Holds two nullable values for a single business; either stays null until assigned.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVUnternehmenswerteEinzelU
    {
        public decimal? VereinfachterErtragswertEU { get; set; }

        public decimal? UnternehmenswertEU { get; set; }
    }
}
