/*
 * Entry form contract for insurance and pensions; it holds ArtDesAnspruchs as an Int16, unlike the
 * ArtDesAnspruchs type in IEFVersicherungenRentenDaten, so copying between the two needs a
 * conversion.
 */
using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.EFVersicherungenRenten
{
    /// <summary>
    /// Contract für Erfassungsmaske Versicherung/Rente
    /// </summary>
    public interface IEFVersicherungenRentenErfassungMaskenDaten : EFAllgemein.IEFCommonData
    {
        #region Properties

        Int16 ArtDesAnspruchs { get; set; }

        /// <summary>
        /// liste der Personen
        /// </summary>
        Dictionary<int, string> PersonenListe { get; }

        int IdBerechtigter { get; set; }
        #endregion
    }
}
