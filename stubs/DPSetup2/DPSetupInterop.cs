// Stand-in for the interop types of the maker's data path setup program (TORDEREL.DPSetup2.Interop),
// a COM server that the program creates by its CLSID to run the data path setup dialog. The setup
// program itself is not here; these are the types the program calls it through.
namespace TORDEREL.DPSetup2.Interop
{
    public enum SFALogfileStyle
    {
        SFALogfileStyleUndefined = 0
    }

    public interface DPSetupForApplications
    {
        void initializeDLL(string logFile, SFALogfileStyle logfileStyle, int logLevel, bool centralLog);

        void SetDPSetupRequiredParameters(string componentId, string componentVersion, string dataPath, string dataCategory, string caption, string programName);

        void SetDPSetupOptions(string option1, string setupXml, string option3, string option4, string programName, string option6, bool flag, int value1, int value2);

        /// <summary>Runs the dialog; 0 on success.</summary>
        int RunDPSetup(out string result, out string targetPath);

        string GetCentralLogFileFQPathName();
    }
}
