/*
 * Turns stored document paths into upper-case display names with no path and no last extension,
 * and sorts files by those names. FachName and FachNameMitDirectory cut away the path (the second
 * keeps the parent folder), upper-case the rest, drop every "_XAML.XML" and pass the result to
 * WithoutEnding, which removes the last dot and everything after it. FachDirectory returns only
 * the parent folder, in its stored case. IsExpertise and IsPdf call FachName, so they test the
 * cleaned name, not the raw path; each also reads the extension of the raw name.
 */
using System;
using System.Globalization;
using System.IO;

namespace Torderel.DORVAFEN.UI.Utils
{
    /// <summary>
    /// Klasse, die anhand von Datenbankeintragen den
    /// anzuzeigenden Dateinamen ableitet.
    /// </summary>
    public static class EGSFileNameInterpreter
    {
        /// <summary>
        /// Berechnet aus dem Dateinamen (full qualified path) den kurzen Dateinamen 
        /// </summary>
        /// <param name="fileNameInput">Wert aus Datenbank</param>
        /// <returns>ermittelter Dateiname</returns>
        public static string FachName(string fileNameInput)
        {
            string result = "";

            // Null or empty input gives "", not null.
            if (String.IsNullOrEmpty(fileNameInput))
            {
                return result;
            }

            // voll qualifizierter Pfad -> nur letzten Teil verwenden
            if (fileNameInput.LastIndexOf('\\') > 0)
            {
                // A separator counts only from index 1 on, so "\Datei.htm" keeps its leading
                // backslash. A backslash is preferred over a slash, so "C:\a/b.htm" yields
                // "a/b.htm". Example: "C:\Ablage\Ex_Gutachten.htm" gives "Ex_Gutachten.htm", which
                // ends as "EX_GUTACHTEN".
                result = fileNameInput.Substring(fileNameInput.LastIndexOf('\\') + 1, fileNameInput.Length - (fileNameInput.LastIndexOf('\\') + 1));
            }
            else if (fileNameInput.LastIndexOf('/') > 0)
            {
                result = fileNameInput.Substring(fileNameInput.LastIndexOf('/') + 1, fileNameInput.Length - (fileNameInput.LastIndexOf('/') + 1));
            }
            else
            {
                result = fileNameInput;
            }

            result = result.ToUpperInvariant();
            // The replace runs after upper-casing, so "form_xaml.xml" matches as well.
            // "FORM_XAML.XML" becomes "FORM", which has no dot left for WithoutEnding to cut.
            result = result.Replace("_XAML.XML", "");

            // richtigen Dateityp am Ende abschneiden
            return WithoutEnding(result);
        }

        /// <summary>
        /// Berechnet aus dem Dateinamen (full qualified path) den kurzen Dateinamen mit dem Ordner
        /// </summary>
        /// <param name="fileNameInput">Wert aus Datenbank</param>
        /// <returns>ermittelter Dateiname</returns>
        public static string FachNameMitDirectory(string fileNameInput)
        {
            string result = "";

            if (String.IsNullOrEmpty(fileNameInput))
            {
                return result;
            }

            // voll qualifizierter Pfad -> nur letzten Teil verwenden
            if (fileNameInput.LastIndexOf('\\') > 0)
            {
                // Only backslashes are checked here, so a path with slashes comes back whole.
                // Example: for "C:\Ablage\Ordner\Datei.htm", tmpStr is "C:\Ablage\Ordner", which
                // is cut to "Ordner", giving "Ordner\Datei.htm" and in the end "ORDNER\DATEI".
                string tmpStr = fileNameInput.Substring(0, fileNameInput.LastIndexOf('\\'));
                // With a single backslash, as in "Ordner\Datei.htm", tmpStr contains no backslash
                // and is kept whole.
                if (tmpStr.LastIndexOf('\\') > 0)
                {
                    tmpStr = tmpStr.Substring(tmpStr.LastIndexOf('\\') + 1, tmpStr.Length - (tmpStr.LastIndexOf('\\') + 1));
                }

                result = tmpStr + "\\" + fileNameInput.Substring(fileNameInput.LastIndexOf('\\') + 1, fileNameInput.Length - (fileNameInput.LastIndexOf('\\') + 1));
            }
            else
            {
                result = fileNameInput;
            }

            result = result.ToUpperInvariant();
            result = result.Replace("_XAML.XML", "");

            // richtigen Dateityp am Ende abschneiden
            return WithoutEnding(result);
        }

        /// <summary>
        /// Gibt nichts weiter als den Fachnamen anhand des key zurück, der Punkt und alles dahinter wird abgeschnitten
        /// </summary>
        /// <param name="fileNameInput">Key to the fachname</param>
        /// <returns>Fachname ohne Dateiendung</returns>
        public static string WithoutEnding(string fileNameInput)
        {
            string result = fileNameInput;

            // Null or empty input is returned unchanged, so null stays null here, unlike the ""
            // from the other methods.
            if (String.IsNullOrEmpty(fileNameInput))
                return result;

            int positionPunkt = fileNameInput.LastIndexOf(".", StringComparison.OrdinalIgnoreCase);
            // A dot at index 0 is not cut, so ".htm" stays as it is. "A.B.HTM" becomes "A.B". This
            // method does not change case.
            if (positionPunkt > 0)
            {
                result = fileNameInput.Substring(0, positionPunkt);
            }

            return result;
        }

        /// <summary>
        /// Gibt nichts weiter als den Fachordner anhand des key zurück
        /// </summary>
        /// <param name="fileNameInput">Key to the fachname</param>
        /// <returns>Fachordner</returns>
        public static string FachDirectory(string fileNameInput)
        {
            string result = "";

            if (String.IsNullOrEmpty(fileNameInput))
            {
                return result;
            }

            // voll qualifizierter Pfad -> nur letzten Teil verwenden
            if (fileNameInput.LastIndexOf('\\') > 0)
            {
                // Yields the folder directly above the file, e.g. "Ordner" from
                // "C:\Ablage\Ordner\Datei.htm". Without a backslash past index 0, the result stays
                // "".
                string tmpStr = fileNameInput.Substring(0, fileNameInput.LastIndexOf('\\'));
                if (tmpStr.LastIndexOf('\\') > 0)
                {
                    result = tmpStr.Substring(tmpStr.LastIndexOf('\\') + 1, tmpStr.Length - (tmpStr.LastIndexOf('\\') + 1));
                }
                else
                {
                    // There is only one backslash, so everything before it is the folder, e.g.
                    // "Ordner" from "Ordner\Datei.htm".
                    result = tmpStr;
                }
            }

            return result;
        }

        /// <summary>
        /// Handelt es sich um eine Expertise?
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        /// <returns>ist Expertise</returns>
        public static bool IsExpertise(string fileName)
        {
            // check input parameter
            if (fileName == null)
            {
                // Only null throws. An empty name passes through and gives false, because its
                // extension is "".
                throw new ArgumentNullException("fileName");
            }

            bool returnValue = false;

            // Dateibenennungskonzept für HTML Dateien:
            // EX* -> Expertisen
            // VOLLEX* -> Expertisen

            string ext = Path.GetExtension(fileName);
            // The extension is read from the raw name first, because FachName cuts it off.
            fileName = FachName(fileName);

            fileName = fileName.ToUpper(CultureInfo.InvariantCulture);

            if (ext.StartsWith(".htm", StringComparison.OrdinalIgnoreCase))
            {
                // The ".htm" prefix test ignores case, so it accepts both ".htm" and ".html".
                // Example: "C:\a\Ex_01.html" becomes "EX_01", which is true, while "Ex_01.pdf" is
                // false because of its extension.
                if (fileName.Contains("EXPERTISE") || fileName.StartsWith("EX", StringComparison.OrdinalIgnoreCase) || fileName.StartsWith("VOLLEX", StringComparison.OrdinalIgnoreCase))
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Überprüft, ob ein Gegenstand / Schuld eine PDF Datei ist
        /// </summary>
        /// <param name="fileName">Der Dateiname</param>
        /// <returns>true, wenn PDF Datei</returns>
        public static bool IsPdf(string fileName)
        {
            // check input parameter
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            bool returnValue = false;

            fileName = FachName(fileName) + Path.GetExtension(fileName);

            // wir brauchen nur uppercase
            fileName = fileName.ToUpper(CultureInfo.InvariantCulture);

            if (fileName.Contains(".PDF"))
                returnValue = true;

            return returnValue;
        }
    }
}
