namespace Torderel.DORVAFEN.Srv.Workflow
{
    /// <summary>
    /// interface for testing modul workitem communication.
    /// </summary>
    public interface IDorvafenBerechnungWorkItem
    {
        /// <summary>
        /// start calculation of the dorvafen calculation modul
        /// </summary>
        void StartBerechnung();

        /// <summary>
        /// start collecting input values
        /// </summary>
        void ErmittleInput();

        /// <summary>
        /// start calculation
        /// </summary>
        void ErmittleResult();

        /// <summary>
        /// start create output document
        /// </summary>
        void ErzeugeAuswertung();


        /// <summary>
        /// Test the calculation with known input values which were created with WinErbEx.
        /// </summary>
        /// <param name="inputFile">Path of the store value array.</param>
        void TestWithWinErbexExportData(string inputFile);
    }
}
