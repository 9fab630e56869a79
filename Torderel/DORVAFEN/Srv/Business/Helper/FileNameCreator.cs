/*
 * Builds names for report output files as a prefix followed by a random part and ".htm". A new
 * random part is drawn on every call, so two calls with the same arguments give different names.
 */
using System;
using System.Globalization;
using System.IO;

using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.Business.Helper
{
    /// <summary>
    /// Hilfsklasse mit Extension Methoden zur Erzeugung des Default Output Filenames.
    /// </summary>
    public static class FileNameCreator
    {
        /// <summary>
        /// Liefert den Namen der Outputdatei für die verschiedenen Bögen. Dabei wird die alte Namenssystematik beibehalten.
        /// </summary>
        /// <param name="artDialog">ArtGegenstand eines Dialogs</param>
        /// <param name="isGesamtliste">flag; gibt an, ob es sich um einen vollständige Liste handelt, oder um eine Änderungsdatei</param>
        public static string CreateEFOutputFileName( ArtGegenstand artDialog, bool isGesamtliste )
        {
            // Formats the enum value as its member name, with "Aend" added when isGesamtliste is
            // false. For example, member X without a full list gives the prefix "VLVMXAend".
            return CreateOutputFileName( string.Format( "VLVM{0}{1}", artDialog, isGesamtliste ? string.Empty : "Aend" ) );
        }

        public static string CreateOutputFileName( string artAuswertung )
        {
            // Path.GetRandomFileName returns a random name containing a dot. Replacing that dot
            // with "x" leaves ".htm" as the only extension.
            return string.Format( CultureInfo.CurrentCulture, "{0}{1}.htm", artAuswertung, Path.GetRandomFileName().Replace( ".", "x" ) );
        }
    }
}
