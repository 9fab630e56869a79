/*
 * Contract for the two non-nullable dates that an Ertragswert input carries.
 */
using System;

namespace Torderel.DORVAFEN.Ertragswertverfahren
{
    public interface IEFErtragswertMaskenDaten
    {
        DateTime Bewertungsstichtag { get; set; }

        DateTime Bilanzstichtag { get; set; }
    }
}
