/*
 * Declares IZipHandler, whatever the file name says. It extracts single files, directories, files
 * by extension or whole archives, either to disk or into memory, and adds files to an archive.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Interface des ZipHandler
    /// </summary>
    public interface IZipHandler
    {
        #region Methods

        /// <summary>
        /// The noWarnings flag appears on every extraction method.
        /// </summary>
        void UnzipFile(string zipFileName, string fileName, 
            string destinationDirectoryName, string password, bool noWarnings);
        
        void UnzipDirectory(string zipFileName, string directoryName, string destinationDirectoryName,
            string password, bool noWarnings);

        /// <summary>
        /// This method and UnzipAll take a parameter named text where the others take password.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        void UnzipFilesWithSpecialExtension(string zipFileName, List<string> extensionList, 
            string destinationDirectoryName, string text, bool noWarnings);

        /// <summary>
        /// Locates the entry by directory, subdirectory and file name and returns a string. It also
        /// takes productInfoNameVersion, which the simpler file and directory calls do not.
        /// </summary>
        string Unzip(string zipFileName, string directoryName, string subdirectoryName, string fileName, 
            string destinationDirectoryName, string password, bool noWarnings, string productInfoNameVersion);

        /// <summary>
        /// Same lookup as Unzip but with no destination directory, so the result is returned as a
        /// string and nothing is written.
        /// </summary>
        string UnzipInMemory(string zipFileName, string directoryName, string subdirectoryName, string fileName,
            string password, bool noWarnings, string productInfoNameVersion);
        
        void UnzipAll(string zipFileName, string destinationDirectoryName, string text, bool noWarnings, string productInfoNameVersion);
        
        /// <summary>
        /// The only writing method; it adds one file, with a password.
        /// </summary>
        void AddFile(string zipFileName, string fileName, string password);
        
        #endregion
    }
}
