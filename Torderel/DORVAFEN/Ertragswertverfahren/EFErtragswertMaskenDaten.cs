/*
 * Serializable input for the Ertragswert calculation: the two interface dates plus a print flag
 * that only this class carries.
 */
using Torderel.DORVAFEN.AndVermaechtnisse;
using System;

namespace Torderel.DORVAFEN.Ertragswertverfahren
{
    [Serializable]
    public sealed class EFErtragswertMaskenDaten : IEFErtragswertMaskenDaten
    {
        public EFErtragswertMaskenDaten()
        {
        }

        /// <summary>
        /// Gibt an, ob die Eingabewerte bei Erstellung des Druckmaterials gedruckt werden sollen.
        /// </summary>
        public bool DruckenMitEingabewerten { get; set; }

        #region Implementierung des Interface IEFErtragswertMaskenDaten

        /// <summary>
        /// DateTime is a value type, so a date that was never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime Bewertungsstichtag { get; set; }

        public DateTime Bilanzstichtag { get; set; }

        #endregion
    }
}
