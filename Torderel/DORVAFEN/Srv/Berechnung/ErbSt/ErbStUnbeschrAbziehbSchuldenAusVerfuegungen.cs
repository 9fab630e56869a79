/*
 * Groups the debt amounts of many asset categories into one container, with one small holder
 * object per category. The constructor creates a fresh holder for most properties, so calculation
 * code can write into nested fields at once without creating objects first. Every property has a
 * public setter, so a caller may still swap a holder for another instance or for null. Code that
 * reads nested values then sees whatever was assigned last. Six properties are not created by the
 * constructor and start out null.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStUnbeschrAbziehbSchuldenAusVerfuegungen
    {
        /// <summary>
        /// Runs once per instance and creates each holder as a new object, so two containers never
        /// share a holder unless a caller assigns the same one to both.
        /// </summary>
        public ErbStUnbeschrAbziehbSchuldenAusVerfuegungen()
        {
            SchuldNiBeg13a13dInlGrundVerfueg = new ErbStSchuldNiBeg13a13dInlGrundVerfueg();
            SchuldNiBeg13a13dEuewrGrundVerfueg = new ErbStSchuldNiBeg13a13dEuewrGrundVerfueg();
            SchuldNiBeg13a13dAuslGrundVerfueg = new ErbStSchuldNiBeg13a13dAuslGrundVerfueg();
            SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg = new ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg();
            SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg = new ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg();
            SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg = new ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg();
            SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg = new ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg();
            SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg = new ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg();
            SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg = new ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg();
            SchuldNiBeg13aAuslNiNoAntVerfueg = new ErbStSchuldNiBeg13aAuslNiNoAntVerfueg();
            // Only the three NoAnt holders without a further asset split (Inl, Euewr, Ausl) are
            // created here; the six split NoAnt holders declared below are not.
            SchuldNiBeg13aInlNoAntVerfueg = new ErbStSchuldNiBeg13aInlNoAntVerfueg();
            SchuldNiBeg13aEuewrNoAntVerfueg = new ErbStSchuldNiBeg13aEuewrNoAntVerfueg();
            SchuldNiBeg13aAuslNoAntVerfueg = new ErbStSchuldNiBeg13aAuslNoAntVerfueg();
            SchuldNiBegAndBeweglKoerperlGgstVerfueg = new ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg();
            SchuldNiBegAndGgst1312Verfueg = new ErbStSchuldNiBegAndGgst1312Verfueg();
            NiBegSonstigeSchuldVerfueg = new ErbStNiBegSonstigeSchuldVerfueg();
            SchuldNiBegSchuldenSatVerfueg = new ErbStSchuldNiBegSchuldenSatVerfueg();
            SchuldNiBegSchuldenVzgdVerfueg = new ErbStSchuldNiBegSchuldenVzgdVerfueg();
            SchuldNiBegSchuldenVmVerfueg = new ErbStSchuldNiBegSchuldenVmVerfueg();
            SchuldNiBegSchuldenVzgdSatVmVerfueg = new ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg();
        }

        public ErbStSchuldNiBeg13a13dInlGrundVerfueg SchuldNiBeg13a13dInlGrundVerfueg { get; set; }
        public ErbStSchuldNiBeg13a13dEuewrGrundVerfueg SchuldNiBeg13a13dEuewrGrundVerfueg { get; set; }
        public ErbStSchuldNiBeg13a13dAuslGrundVerfueg SchuldNiBeg13a13dAuslGrundVerfueg { get; set; }
        public ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg { get; set; }
        public ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg { get; set; }
        public ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg { get; set; }
        public ErbStSchuldNiBeg13aAuslNiNoAntVerfueg SchuldNiBeg13aAuslNiNoAntVerfueg { get; set; }
        /// <summary>
        /// This property and the five after it stay null after construction, so reading a nested
        /// value from them throws NullReferenceException until a holder is assigned.
        /// </summary>
        public ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg SchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg { get; set; }
        public ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg SchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg { get; set; }
        public ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg SchuldNiBeg13aInlNoAntBeteilKl25Verfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg SchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg SchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg { get; set; }
        /// <summary>
        /// From here on every property again has a holder created by the constructor.
        /// </summary>
        public ErbStSchuldNiBeg13aInlNoAntVerfueg SchuldNiBeg13aInlNoAntVerfueg { get; set; }
        public ErbStSchuldNiBeg13aEuewrNoAntVerfueg SchuldNiBeg13aEuewrNoAntVerfueg { get; set; }
        public ErbStSchuldNiBeg13aAuslNoAntVerfueg SchuldNiBeg13aAuslNoAntVerfueg { get; set; }
        public ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg SchuldNiBegAndBeweglKoerperlGgstVerfueg { get; set; }
        public ErbStSchuldNiBegAndGgst1312Verfueg SchuldNiBegAndGgst1312Verfueg { get; set; }
        /// <summary>
        /// Unlike its neighbours this name lacks the Schuld prefix, but the constructor still
        /// creates its holder.
        /// </summary>
        public ErbStNiBegSonstigeSchuldVerfueg NiBegSonstigeSchuldVerfueg { get; set; }
        /// <summary>
        /// These four holders follow the Sat, Vzgd, Vm and combined VzgdSatVm split also used by
        /// the Versicher, Wertpapi and Zahlmit holders.
        /// </summary>
        public ErbStSchuldNiBegSchuldenSatVerfueg SchuldNiBegSchuldenSatVerfueg { get; set; }
        public ErbStSchuldNiBegSchuldenVzgdVerfueg SchuldNiBegSchuldenVzgdVerfueg { get; set; }
        public ErbStSchuldNiBegSchuldenVmVerfueg SchuldNiBegSchuldenVmVerfueg { get; set; }
        public ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg SchuldNiBegSchuldenVzgdSatVmVerfueg { get; set; }
    }
}
