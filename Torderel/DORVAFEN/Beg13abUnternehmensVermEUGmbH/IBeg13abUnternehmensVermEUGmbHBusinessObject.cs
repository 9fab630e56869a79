/*
 * Describes business-relief data as a business object: its input data, an id, its kind, a change
 * date and a dirty flag, all settable by callers, plus a read-only Version.
 */
namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    using Torderel.DORVAFEN.Basis.Globals;
    using System;

    public interface IBeg13abUnternehmensVermEUGmbHBusinessObject
    {
        Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH.Beg13abUnternehmensVermEUGmbHInput Beg13AbUnternehmensVermEUGmbHInput { get; set; }

        DateTime DatAenderung { get; set; }

        bool IsDirty { get; set; }

        string Version { get; }

        Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand { get; set; }

        Int32 IdBegUnternehmensvermoegen { get; set; }
    }
}
