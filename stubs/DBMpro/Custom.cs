// Stand-in for the data-stock manager's custom client types (Torderel.DBMpro.Interface.Custom): the
// writable end an import hands the content of a shuttle file to, the error report of the shuttle
// file functions, the client entries of a backup, and the reader of the old import format.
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

    /// <summary>What went wrong in a shuttle file function (HasErrors false: nothing).</summary>
    public class SFErrorResult
    {
        public bool HasErrors { get; set; }

        public bool ExecuteTransErr { get; set; }

        public bool ORTransErr { get; set; }

        public bool PasswordErr { get; set; }

        public bool Exception { get; set; }

        public bool SFMetadataErr { get; set; }

        public string ErrorMsg { get; set; }
    }

    /// <summary>One client of a backup, as the backup's client list names it.</summary>
    public class MandantInfo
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
        public List<MandantInfo> ReadDataFromOldImportFiles(string oldFileName, string backupPath, string componentId)
        {
            throw new NotSupportedException("Old import files are not readable here: " + oldFileName);
        }
    }
}
