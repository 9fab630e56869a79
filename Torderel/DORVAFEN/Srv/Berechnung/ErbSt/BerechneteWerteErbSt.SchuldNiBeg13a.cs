/*
 * Copies already computed debt amounts from fifteen input objects into the result store behind
 * AddToHash, with one public method per debt category. Every method takes the same path: its
 * argument goes through Guard.ArgumentNotNull, one gating amount is read, and only when that
 * amount is above zero does it call AddToHash five times with literal string keys. The first call
 * stores a text key paired with a $$-prefixed token, and the next four store amounts, ending with
 * the gating amount itself. None of the methods reads what another writes, and every key contains
 * its own category segment, so the key sets do not overlap and callers may invoke the methods in
 * any order.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
#pragma warning disable 1591
    
    /// <summary>
    /// Berechnete Werte
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        #region Methods

        /// <summary>
        /// Handles the Grund category with the Euewr segment. A gating amount of zero or less makes
        /// this call add no keys at all, rather than five zero-valued entries, so whatever reads
        /// the store later must cope with the category being absent.
        /// </summary>
        public void AddErbStSchuldNiBeg13a13dEuewrGrundToHash(ErbStSchuldNiBeg13a13dEuewrGrundVerfueg erbStSchuldNiBeg13a13dEuewrGrundVerfueg)
        {
            // The second argument is a string literal equal to the parameter name. Nothing ties
            // the two together at compile time, so renaming the parameter means editing this
            // string by hand.
            Guard.ArgumentNotNull(erbStSchuldNiBeg13a13dEuewrGrundVerfueg, "erbStSchuldNiBeg13a13dEuewrGrundVerfueg");
            // The comparison is strict: a gating value of 0 skips all five calls, while 1 adds
            // them. Only this amount is tested, so the other three amounts are stored even when
            // they are zero or negative, as long as the gate passes.
            if (erbStSchuldNiBeg13a13dEuewrGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw > 0)
            {
                // The text entry is written first. Its value is a $$-prefixed token, not an
                // amount, and its upper-case key follows a different naming form from the four
                // amount keys that come after it.
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_GRUND", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_Grund");
                // Each amount key is a literal that matches the name of the property it reads. Key
                // and source stay aligned only if both are edited together, because renaming the
                // property leaves this string unchanged.
                AddToHash("PSatSchuldNiBeg13a13dEuewrGrundSw", erbStSchuldNiBeg13a13dEuewrGrundVerfueg.PSatSchuldNiBeg13a13dEuewrGrundSw);
                AddToHash("PVzgdSchuldNiBeg13a13dEuewrGrundSw", erbStSchuldNiBeg13a13dEuewrGrundVerfueg.PVzgdSchuldNiBeg13a13dEuewrGrundSw);
                AddToHash("PVmSchuldNiBeg13a13dEuewrGrundSw", erbStSchuldNiBeg13a13dEuewrGrundVerfueg.PVmSchuldNiBeg13a13dEuewrGrundSw);
                // The gating amount is stored last, so from this method its key appears exactly
                // when the text key does. For example, with a gate of 250 and a Sat amount of 0,
                // all five entries are added and the Sat entry holds 0.
                AddToHash("PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw", erbStSchuldNiBeg13a13dEuewrGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw);
            }
        }

        /// <summary>
        /// Follows the same flow for the Ausl Grund category. The keys differ from the Euewr Grund
        /// set only in that one segment, so a copied literal left unedited would write into the
        /// other category's key.
        /// </summary>
        public void AddErbStSchuldNiBeg13a13dAuslGrundToHash(ErbStSchuldNiBeg13a13dAuslGrundVerfueg erbStSchuldNiBeg13a13dAuslGrundVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13a13dAuslGrundVerfueg, "erbStSchuldNiBeg13a13dAuslGrundVerfueg");
            // A negative gating value, for example -100, is handled like zero: the block is
            // skipped, and neither the text entry nor any amount is added for this category.
            if (erbStSchuldNiBeg13a13dAuslGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_GRUND", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_Grund");
                AddToHash("PSatSchuldNiBeg13a13dAuslGrundSw", erbStSchuldNiBeg13a13dAuslGrundVerfueg.PSatSchuldNiBeg13a13dAuslGrundSw);
                AddToHash("PVzgdSchuldNiBeg13a13dAuslGrundSw", erbStSchuldNiBeg13a13dAuslGrundVerfueg.PVzgdSchuldNiBeg13a13dAuslGrundSw);
                AddToHash("PVmSchuldNiBeg13a13dAuslGrundSw", erbStSchuldNiBeg13a13dAuslGrundVerfueg.PVmSchuldNiBeg13a13dAuslGrundSw);
                // Without this final call, the store would hold the text entry but not the amount
                // that triggered it.
                AddToHash("PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw", erbStSchuldNiBeg13a13dAuslGrundVerfueg.PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw);
            }
        }

        /// <summary>
        /// This is the first of three Inl NiNoAnt methods, covering VerwaltVermAb90,
        /// NettoVerwaltVerm and BeteilKl25. Each has its own input type and its own five literals,
        /// so adding a category means writing a new method with every key adjusted.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90ToHash(ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, "erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg");
            // Only this property decides whether anything is written. Changing the gate to a
            // different property would change which categories show up in the store without any of
            // the stored values changing.
            if (erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_VERWALTVERM_AB90", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_Verwaltverm_Ab90");
                AddToHash("PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw);
                AddToHash("PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw);
                // As in the other methods, the value that passed the gate is itself stored under
                // its property name, so the stored amount is always greater than zero.
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw);
            }
        }

        /// <summary>
        /// This is the NettoVerwaltVerm counterpart in the Inl NiNoAnt group. Both this method and
        /// the VerwaltVermAb90 one can run on the same instance, which is why their keys must stay
        /// distinct in every literal.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermToHash(ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, "erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg");
            // For example, a gate of 0 with Sat 300 and Vzgd 200 adds nothing, so nonzero part
            // amounts are dropped when this single value is not positive.
            if (erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_NETTOVERWALTVERM", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_NettoVerwaltVerm");
                AddToHash("PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw);
                AddToHash("PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw);
                // Ends with the same closing call as the other methods, which keeps the five-entry
                // layout identical across categories.
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw);
            }
        }

        /// <summary>
        /// BeteilKl25 variant for the Inl NiNoAnt group. The flow is unchanged, and only the type,
        /// property names and key literals differ.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNiNoAntBeteilKl25ToHash(ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg, "erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg");
            // A gate of exactly 0 is the usual case for an unused category. The strict comparison
            // keeps such categories out of the store entirely.
            if (erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NINOANT_BETEIL_KL25", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NiNoAnt_Beteil_Kl25");
                AddToHash("PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw);
                AddToHash("PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw);
                AddToHash("PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw);
            }
        }

        /// <summary>
        /// Switches from Inl to Euewr for the same three NiNoAnt sub-categories. The input type is
        /// distinct, so an Inl object cannot be passed here by mistake, because the compiler
        /// rejects it.
        /// </summary>
        public void AddErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90ToHash(ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, "erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg");
            // The gate is read once in the condition and read again in the final call, so the
            // value stored is the same one that passed the check.
            if (erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_VERWALTVERM_AB90", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_Verwaltverm_Ab90");
                AddToHash("PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw);
                AddToHash("PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw);
            }
        }

        /// <summary>
        /// Euewr NiNoAnt NettoVerwaltVerm. It has the same five-call block and writes keys of its
        /// own that no other method in this class uses.
        /// </summary>
        public void AddErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermToHash(ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, "erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg");
            // Only a positive gate lets the following five AddToHash calls run. With a gate of 1,
            // for example, all of them are made in the order shown.
            if (erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_NETTOVERWALTVERM", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_NettoVerwaltverm");
                AddToHash("PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw);
                AddToHash("PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw);
            }
        }

        /// <summary>
        /// Euewr NiNoAnt BeteilKl25, the last of the three Euewr NiNoAnt variants. The structure
        /// matches the Inl BeteilKl25 method, and only the region segment differs.
        /// </summary>
        public void AddErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25ToHash(ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg, "erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg");
            // The other amounts are not checked before storing, so a Vm amount of -50 would be
            // recorded as written whenever this gate is above zero.
            if (erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NINOANT_BETEIL_KL25", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NiNoAnt_Beteil_Kl25");
                AddToHash("PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw);
                AddToHash("PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw);
                AddToHash("PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw", erbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw);
            }
        }

        /// <summary>
        /// The Ausl NiNoAnt group has a single method with no sub-category segment, so one set of
        /// five keys covers the whole group.
        /// </summary>
        public void AddErbStSchuldNiBeg13aAuslNiNoAntToHash(ErbStSchuldNiBeg13aAuslNiNoAntVerfueg erbStSchuldNiBeg13aAuslNiNoAntVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aAuslNiNoAntVerfueg, "erbStSchuldNiBeg13aAuslNiNoAntVerfueg");
            // The same strict greater-than-zero test applies. A gate at or below zero leaves this
            // group without any entry, including the text key.
            if (erbStSchuldNiBeg13aAuslNiNoAntVerfueg.PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_AUSL_NINOANT", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Ausl_NiNoAnt");
                AddToHash("PSatSchuldNiBeg13aAuslNiNoAntSw", erbStSchuldNiBeg13aAuslNiNoAntVerfueg.PSatSchuldNiBeg13aAuslNiNoAntSw);
                AddToHash("PVzgdSchuldNiBeg13aAuslNiNoAntSw", erbStSchuldNiBeg13aAuslNiNoAntVerfueg.PVzgdSchuldNiBeg13aAuslNiNoAntSw);
                AddToHash("PVmSchuldNiBeg13aAuslNiNoAntSw", erbStSchuldNiBeg13aAuslNiNoAntVerfueg.PVmSchuldNiBeg13aAuslNiNoAntSw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw", erbStSchuldNiBeg13aAuslNiNoAntVerfueg.PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw);
            }
        }

        /// <summary>
        /// Starts the NoAnt group for Inl, which also has three sub-categories. Its keys contain
        /// NoAnt where the earlier ones contain NiNoAnt, so the two groups never share a key.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90ToHash(ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, "erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg");
            // The gate for this category is its own VzgdSatVm property. A positive value in the
            // matching NiNoAnt category has no influence here.
            if (erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_VERWALTVERM_AB90", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_Verwaltverm_Ab90");
                AddToHash("PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw);
                AddToHash("PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw);
            }
        }

        /// <summary>
        /// Inl NoAnt NettoVerwaltVerm. Like its siblings, it writes only into the store and returns
        /// nothing, so callers get no signal about whether the gate passed.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermToHash(ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, "erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg");
            // When the gate is 0, the three part amounts are not written even if they are nonzero.
            if (erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_NETTOVERWALTVERM", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_NettoVerwaltVerm");
                AddToHash("PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw);
                AddToHash("PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw);
            }
        }

        /// <summary>
        /// Inl NoAnt BeteilKl25. The flow is the same as in every other method, with a null check,
        /// then the gate, then five entries.
        /// </summary>
        public void AddErbStSchuldNiBeg13aInlNoAntBeteilKl25ToHash(ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg, "erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg");
            // This is a strict test on the single gating amount. For example, a value of 0.5 would
            // pass wherever the property type allows fractions.
            if (erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_INL_NOANT_BETEIL_KL25", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Inl_NoAnt_Beteil_Kl25");
                AddToHash("PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw);
                AddToHash("PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw);
                AddToHash("PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw", erbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg.PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw);
            }
        }

        /// <summary>
        /// For Euewr NoAnt, NettoVerwaltVerm is declared before VerwaltVermAb90, the reverse of the
        /// other groups. Declaration order has no effect, because each method writes only its own
        /// keys.
        /// </summary>
        public void AddErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermToHash(ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg, "erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg");
            // The Euewr NoAnt gate is checked independently of the Inl NoAnt gate, so one region
            // can appear in the store while the other is absent.
            if (erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_NETTOVERWALTVERM", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_NettoVerwaltverm");
                AddToHash("PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw);
                AddToHash("PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw);
                AddToHash("PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw", erbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw);
            }
        }

        /// <summary>
        /// Euewr NoAnt VerwaltVermAb90, the last category. It follows the same pattern, so any
        /// change to the five-entry layout has to be repeated here as well as in the fourteen
        /// methods above.
        /// </summary>
        public void AddErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90ToHash(ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg)
        {
            Guard.ArgumentNotNull(erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg, "erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg");
            // With a gating value of zero or less, the call ends after the null check, having read
            // the argument but written nothing.
            if (erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw > 0)
            {
                AddToHash("TXT_ERBST_P_VZGD_SAT_VM_UNBESCHR_ABZIEHB_SCHULD_EUEWR_NOANT_VERWALTVERM_AB90", "$$ERBST_P_Vzgd_Sat_Vm_Unbeschr_Abziehb_Schuld_Euewr_NoAnt_Verwaltverm_Ab90");
                AddToHash("PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw);
                AddToHash("PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw);
                AddToHash("PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw);
                // The final stored entry repeats the gating amount under its own key, closing the
                // five-entry set for this category.
                AddToHash("PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw", erbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw);
            }
        }
        #endregion
        #pragma warning restore 1591
    }
}
