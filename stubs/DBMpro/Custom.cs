// Stand-in for the data-stock manager's custom client types (Torderel.DBMpro.Interface.Custom): the
// writable end an import hands the content of a shuttle file to, and the reader of the old import
// format with its client entries.
using System;
using System.Collections.Generic;
using System.IO;

namespace Torderel.DBMpro.Interface.Custom
{
    /// <summary>The receiving end of an import: one writable stream per substream of the shuttle file.</summary>
    public interface IWritableStreams
    {
        /// <summary>The stream that takes the content of the substream with this index; the caller closes it.</summary>
        Stream GetWritableStream(int substreamIndex);
    }

    /// <summary>One client of an old import file.</summary>
    public class OldImportFileInfo
    {
        public string OldImportFileName { get; set; }

        public string OldImportFileDescription { get; set; }

        public bool PasswordNeeded { get; set; }
    }

    /// <summary>Reader of the old import files, from before shuttle files.</summary>
    public class DMTService
    {
        /// <summary>
        /// The old import format is not known to this stand-in: it reads no such file and says so,
        /// which the caller reports as a defective backup.
        /// </summary>
        public List<OldImportFileInfo> ReadDataFromOldImportFiles(string oldFileName, string backupPath, string componentId)
        {
            throw new NotSupportedException("Old import files are not readable here: " + oldFileName);
        }
    }
}
