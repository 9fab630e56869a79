/*
 * Wraps the GmbH valuation input together with change tracking, a group id and the item kind; it
 * has no logic apart from a fixed version string. Unlike the data classes, ArtGegenstand here is
 * settable and has no default, so it keeps its type's default value until a caller sets it.
 * DatAenderung is a non-nullable DateTime and reads DateTime.MinValue when never set.
 */
using System;


namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Wrapper für Businessobjekte der "GmbH"
    /// </summary>
    public sealed class Beg13abUnternehmensVermEUGmbHBusinessObject
		: IBeg13abUnternehmensVermEUGmbHBusinessObject
	{
		/// <summary>
		/// Eingabedaten 
		/// </summary>
		public Beg13abUnternehmensVermEUGmbHInput Beg13AbUnternehmensVermEUGmbHInput { get; set; }

        /// <summary>
        /// Datensatz hat sich geändert
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Aenderungszeitpunkt
        /// </summary>
        public DateTime DatAenderung { get; set; }

        /// <summary>
        /// Version dieser Datendefinition
        /// Version;Kommentar
        /// -> "1;Initial Version"
        /// -> Major Version wird immer von der Version der ValuationBase übernommen
        /// </summary>
        public string Version
        {
            // Returns the same literal on every read, made of a number, a semicolon and a comment.
            // There is no setter, so no instance can carry another version.
            get { return "1;Initial Version"; }
        }

        /// <summary>
        /// Id der Group aus @Bewertung3.Id
        /// </summary>
        public int IdBegUnternehmensvermoegen { get; set; }

        /// <summary>
        /// ArtGegenstand wird von außen gesetzt um generische Aktionen im GegenstandsDlg zu ermöglichen
        /// </summary>
        public Basis.Globals.ArtGegenstand ArtGegenstand { get; set; }
	}
}
