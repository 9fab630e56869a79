/*
 * Copies the fields of several result objects into a keyed store through AddToHash and decides,
 * amount by amount, which text blocks BoilerPlateWriter should mark. Each object-taking method
 * passes its argument to the guard, records every field under a key spelled exactly like the
 * property, and only then compares selected fields with zero. The methods that take a single
 * decimal record nothing and only make the block decision for that one amount. These methods keep
 * no state of their own: AddToHash and BoilerPlateWriter are members of the partial class, and
 * their handling of a repeated key or block governs what a second call does. No call order among
 * these methods is enforced here.
 */
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {

       /// <summary>
       /// Records eight amounts in two groups of four. The first group is the NiBegFaehige13a
       /// VerfuegSw amount with its Sat, Vzgd and Vm companions, and the second is the same four
       /// for NiBeg13a. Every amount is recorded whatever its sign, so readers of the keyed store
       /// also see zeros and negatives. Only the two VerfuegSw amounts decide on text blocks.
       /// </summary>
       public void AddErbStVerfuegbaresVermInlNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg verfuegbaresVermInlNiNoAnt28aVerfueg)
        {
            // The guard runs before the first property read, so a null argument reaches the guard
            // rather than a property access.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermInlNiNoAnt28aVerfueg, "verfuegbaresVermInlNiNoAnt28aVerfueg");

            // Each key is the property name written out as a string literal. Renaming the property
            // leaves the key unchanged, so every reader of these keys has to be changed by hand
            // along with it.
            AddToHash("NiBegFaehige13aInlNiNoAntVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aInlNiNoAntSatVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aInlNiNoAntVzgdVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aInlNiNoAntVmVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntVmVerfuegSw);

            // The NiBeg13a group uses the same Sat, Vzgd and Vm suffixes, so the two groups differ
            // only in their NiBegFaehige13a or NiBeg13a prefix.
            AddToHash("NiBeg13aInlNiNoAntVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntVerfuegSw);
            AddToHash("NiBeg13aInlNiNoAntSatVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntSatVerfuegSw);
            AddToHash("NiBeg13aInlNiNoAntVzgdVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntVzgdVerfuegSw);
            AddToHash("NiBeg13aInlNiNoAntVmVerfuegSw", verfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntVmVerfuegSw);

            // Only the VerfuegSw amount is tested, never its Sat, Vzgd or Vm companions. With
            // NiBegFaehige13aInlNiNoAntVerfuegSw = 0 and NiBegFaehige13aInlNiNoAntSatVerfuegSw =
            // 500, all eight values are recorded but no block is marked. The test is strict, so
            // exactly zero also marks nothing.
            if (verfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a_Verfueg");
            }
            // This test does not depend on the first one, so both blocks, either one, or neither
            // can be marked. For example, amounts of 0 and 300 mark only the NiBeg13a block.
            if (verfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a_Verfueg");
            }
        }

       /// <summary>
       /// Same shape as the Inl NiNoAnt method, with Euewr in every key and block name. The two
       /// methods have to be kept in step by hand, because nothing shared makes their key sets
       /// match.
       /// </summary>
       public void AddErbStVerfuegbaresVermEuewrNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg verfuegbaresVermEuewrNiNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermEuewrNiNoAnt28aVerfueg, "verfuegbaresVermEuewrNiNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aEuewrNiNoAntVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNiNoAntSatVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNiNoAntVzgdVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNiNoAntVmVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntVmVerfuegSw);

            AddToHash("NiBeg13aEuewrNiNoAntVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntVerfuegSw);
            AddToHash("NiBeg13aEuewrNiNoAntSatVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntSatVerfuegSw);
            AddToHash("NiBeg13aEuewrNiNoAntVzgdVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntVzgdVerfuegSw);
            AddToHash("NiBeg13aEuewrNiNoAntVmVerfuegSw", verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntVmVerfuegSw);


            // As in the Inl variant, the two tests are separate and strict, and the values
            // recorded above stay in the store even when neither block is marked.
            if (verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a_Verfueg");
            }
            if (verfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a_Verfueg");
            }
        }
        
        /// <summary>
        /// This Ausl variant has only the NiBegFaehige13a group: it records four keys, marks at
        /// most one block, and records no NiBeg13a keys.
        /// </summary>
        public void AddErbStVerfuegbaresVermAuslNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg verfuegbaresVermAuslNiNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermAuslNiNoAnt28aVerfueg, "verfuegbaresVermAuslNiNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aAuslNiNoAntVerfuegSw", verfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNiNoAntSatVerfuegSw", verfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNiNoAntVzgdVerfuegSw", verfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNiNoAntVmVerfuegSw", verfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntVmVerfuegSw);

            // A single strict test on the VerfuegSw amount decides the only block this method can
            // mark.
            if (verfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a_Verfueg");
            }
        }

        /// <summary>
        /// NoAnt counterpart of the Inl NiNoAnt method. It follows the same eight-key, two-block
        /// pattern with NoAnt instead of NiNoAnt in every key and block name, so its keys never
        /// collide with those of the NiNoAnt methods.
        /// </summary>
        public void AddErbStVerfuegbaresVermInlNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermInlNoAnt28aVerfueg verfuegbaresVermInlNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermInlNoAnt28aVerfueg, "verfuegbaresVermInlNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aInlNoAntVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aInlNoAntSatVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aInlNoAntVzgdVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aInlNoAntVmVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntVmVerfuegSw);

            AddToHash("NiBeg13aInlNoAntVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntVerfuegSw);
            AddToHash("NiBeg13aInlNoAntSatVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntSatVerfuegSw);
            AddToHash("NiBeg13aInlNoAntVzgdVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntVzgdVerfuegSw);
            AddToHash("NiBeg13aInlNoAntVmVerfuegSw", verfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntVmVerfuegSw);

            // Again only the two VerfuegSw amounts are compared with zero, each on its own.
            if (verfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a_Verfueg");
            }
            if (verfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a_Verfueg");
            }
        }

        /// <summary>
        /// Euewr NoAnt variant of the same pattern. Adding a field here means adding its AddToHash
        /// line and, if it should affect the printed text, a matching test below.
        /// </summary>
        public void AddErbStVerfuegbaresVermEuewrNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg verfuegbaresVermEuewrNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermEuewrNoAnt28aVerfueg, "verfuegbaresVermEuewrNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aEuewrNoAntVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNoAntSatVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNoAntVzgdVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aEuewrNoAntVmVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntVmVerfuegSw);

            AddToHash("NiBeg13aEuewrNoAntVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntVerfuegSw);
            AddToHash("NiBeg13aEuewrNoAntSatVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntSatVerfuegSw);
            AddToHash("NiBeg13aEuewrNoAntVzgdVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntVzgdVerfuegSw);
            AddToHash("NiBeg13aEuewrNoAntVmVerfuegSw", verfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntVmVerfuegSw);

            // A positive NiBegFaehige13a amount and a positive NiBeg13a amount each mark their own
            // block, independently of each other.
            if (verfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a_Verfueg");
            }
            if (verfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a_Verfueg");
            }
        }

        /// <summary>
        /// Ausl NoAnt variant, mirroring the Ausl NiNoAnt method with four keys and one block.
        /// </summary>
        public void AddErbStVerfuegbaresVermAuslNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermAuslNoAnt28aVerfueg verfuegbaresVermAuslNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermAuslNoAnt28aVerfueg, "verfuegbaresVermAuslNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aAuslNoAntVerfuegSw", verfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNoAntSatVerfuegSw", verfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntSatVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNoAntVzgdVerfuegSw", verfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntVzgdVerfuegSw);
            AddToHash("NiBegFaehige13aAuslNoAntVmVerfuegSw", verfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntVmVerfuegSw);

            // Strict test: an amount of 0.01 marks the block, while 0 or any negative amount does
            // not.
            if (verfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a_Verfueg");
            }
        }
        /// <summary>
        /// Unlike the object-taking methods, this one takes a single decimal and records nothing in
        /// the keyed store. It has no null check, because a decimal parameter cannot be null. It
        /// only marks its block when the amount is above zero: 0.01 marks it, and 0 or -50 does
        /// not.
        /// </summary>
        public void AddErbStVerfuegbaresVermWertpapi28aVerfuegToHash(decimal pVzgdSatVmWertpapiSw)
        {
            if (pVzgdSatVmWertpapiSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_In_und_auslaendische_Wertpapiere_28a_Verfueg");
            }
        }
        /// <summary>
        /// Same single-amount rule as the method above: a positive amount marks the block, and
        /// anything else leaves it unmarked without recording a value.
        /// </summary>
        public void AddErbStVerfuegbaresVermKapForder28aVerfuegToHash(decimal pVzgdSatVmKapforderSw)
        {
            if (pVzgdSatVmKapforderSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Kapforder_28a_Verfueg");
            }
        }

        /// <summary>
        /// Only the block decision is made here. No key is written, so this amount does not appear
        /// in the keyed store through this method.
        /// </summary>
        public void AddErbStVerfuegbaresVermRenten28aVerfuegToHash(decimal pVzgdSatVmRentenSw)
        {
            if (pVzgdSatVmRentenSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Renten_28a_Verfueg");
            }
        }

        /// <summary>
        /// Follows the same strict greater-than-zero rule with its own block name.
        /// </summary>
        public void AddErbStVerfuegbaresVermVersicher28aVerfuegToHash(decimal pVzgdSatVmVersicherSw)
        {
            if (pVzgdSatVmVersicherSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Versicher_28a_Verfueg");
            }
        }

        /// <summary>
        /// Single-amount rule again: a zero or negative amount leaves the block unmarked and has no
        /// other effect.
        /// </summary>
        public void AddErbStVerfuegbaresVermZahlmit28aVerfuegToHash(decimal pVzgdSatVmZahlmitSw)
        {
            if (pVzgdSatVmZahlmitSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Zahlmit_28a_Verfueg");
            }
        }

        /// <summary>
        /// The parameter name starts with an upper-case P, unlike its neighbours, but the rule is
        /// the same strict test.
        /// </summary>
        public void AddErbStVerfuegbaresVermEdelmet28aVerfuegToHash(decimal PVzgdSatVmEdelmetSw)
        {
            if (PVzgdSatVmEdelmetSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Edelmet_28a_Verfueg");
            }
        }

        /// <summary>
        /// One amount decides one block. Nothing is recorded, and nothing is checked besides the
        /// sign.
        /// </summary>
        public void AddErbStVerfuegbaresVermHausrat28aVerfuegToHash(decimal pVzgdSatVmHausratSw)
        {
            if (pVzgdSatVmHausratSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Hausrat_28a_Verfueg");
            }
        }

        /// <summary>
        /// Marks its block only for an amount above zero.
        /// </summary>
        public void AddErbStVerfuegbaresVermAndBeweglKoerperlGgst28aVerfuegToHash(decimal pVzgdSatVmAndBeweglKoerperlGgstSw)
        {
            if (pVzgdSatVmAndBeweglKoerperlGgstSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_And_bewegl_koerperl_GgSt_28a_Verfueg");
            }
        }

        /// <summary>
        /// The block name and the parameter name differ in their numeric suffix, but the method
        /// still tests only the one amount it is given.
        /// </summary>
        public void AddErbStVerfuegbaresVermAndGgst1312_28aVerfuegToHash(decimal pVzgdSatVmAndGgst1312100Sw)
        {
            if (pVzgdSatVmAndGgst1312100Sw > 0)
            {
                BoilerPlateWriter("NWBEG13A_And_GgSt_1312_28a_Verfueg");
            }
        }

        /// <summary>
        /// Same pattern: a strict test and one block, with no keyed value.
        /// </summary>
        public void AddErbStVerfuegbaresVermRechte28aVerfuegToHash(decimal pVzgdSatVmRechteSw)
        {
            if (pVzgdSatVmRechteSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Rechte_28a_Verfueg");
            }
        }

        /// <summary>
        /// The amount is named zuZahlendeLasten rather than following the pVzgdSatVm pattern, but
        /// it is handled the same way: a strict greater-than-zero test decides the block.
        /// </summary>
        public void AddErbStVerfuegbaresVermLasten28aVerfuegToHash(decimal zuZahlendeLasten)
        {
            if (zuZahlendeLasten > 0)
            {
                BoilerPlateWriter("NWBEG13A_Lasten_28a_Verfueg");
            }
        }

        /// <summary>
        /// Records four summary amounts and then chooses up to six blocks from three of them.
        /// Nettowert28aVerfuegSw is recorded but takes part in no test, so it never marks a block
        /// on its own.
        /// </summary>
        public void AddErbStVerfuegbaresVermAusVerfueg28aToHash(ErbStVerfuegbaresVermAusVerfueg28a verfuegbaresVermAusVerfueg28a)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermAusVerfueg28a, "verfuegbaresVermAusVerfueg28a");

            AddToHash("NichtBegFaehig13a28aVerfuegSw", verfuegbaresVermAusVerfueg28a.NichtBegFaehig13a28aVerfuegSw);
            AddToHash("NiBeg13a28aVerfuegSw", verfuegbaresVermAusVerfueg28a.NiBeg13a28aVerfuegSw);
            AddToHash("Verbindlichkeiten28aVerfuegSw", verfuegbaresVermAusVerfueg28a.Verbindlichkeiten28aVerfuegSw);
            AddToHash("Nettowert28aVerfuegSw", verfuegbaresVermAusVerfueg28a.Nettowert28aVerfuegSw);

            // A positive NichtBegFaehig13a amount marks two title blocks at once, in this order.
            if (verfuegbaresVermAusVerfueg28a.NichtBegFaehig13a28aVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a_Verfueg");
                BoilerPlateWriter("NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a_Verfueg");
            }
            // The NiBeg13a amount has its own title block, decided separately from the
            // NichtBegFaehig13a test above.
            if (verfuegbaresVermAusVerfueg28a.NiBeg13a28aVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Titel_nicht_beg_Verm_28a_Verfueg");
            }
            // Verbindlichkeiten has its own title but does not feed the summary test below. If
            // Verbindlichkeiten28aVerfuegSw = 800 is the only positive amount, just this one title
            // is marked.
            if (verfuegbaresVermAusVerfueg28a.Verbindlichkeiten28aVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Titel_Verbindlichkeiten_28a_Verfueg");
            }
            // The summary blocks follow when either asset amount is positive, so a positive
            // NichtBegFaehig13a amount reaches BoilerPlateWriter through both the first test and
            // this one. For example, NichtBegFaehig13a = 0 and NiBeg13a = 1200 mark the nicht_beg
            // title and both summary blocks, three blocks in all.
            if (verfuegbaresVermAusVerfueg28a.NichtBegFaehig13a28aVerfuegSw > 0 || verfuegbaresVermAusVerfueg28a.NiBeg13a28aVerfuegSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Verfueg_28a_Verfueg");
                BoilerPlateWriter("NWBEG13A_Summe_verfuegbares_Vermoegen_28A_Verfueg");
            }
        }

        /// <summary>
        /// Records the Sat, Vzgd and Vm amounts and the SatVzgdVm amount. Unlike the asset methods,
        /// the block here depends on the SatVzgdVm field, not on any of the separate ones.
        /// </summary>
        public void AddverfuegbaresVermSchuldInlGrund28aVerfuegToHash(ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg verfuegbaresVermSchuldInlGrund28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldInlGrund28aVerfueg, "verfuegbaresVermSchuldInlGrund28aVerfueg");

            AddToHash("NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw", verfuegbaresVermSchuldInlGrund28aVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw", verfuegbaresVermSchuldInlGrund28aVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw", verfuegbaresVermSchuldInlGrund28aVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldInlGrund28aVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw);

            // For example, Sat 200, Vzgd 0, Vm 0 and SatVzgdVm 0 record four values but mark
            // nothing, because the three separate amounts are never compared with zero here.
            if (verfuegbaresVermSchuldInlGrund28aVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Inl_Grund_28a_Verfueg");
            }
        }

        /// <summary>
        /// Euewr Grund variant of the method above: four keys, one block, tested on the SatVzgdVm
        /// field only.
        /// </summary>
        public void AddverfuegbaresVermSchuldEuewrGrund28aVerfuegToHash(ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg verfuegbaresVermSchuldEuewrGrund28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldEuewrGrund28aVerfueg, "verfuegbaresVermSchuldEuewrGrund28aVerfueg");
            AddToHash("NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw", verfuegbaresVermSchuldEuewrGrund28aVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw", verfuegbaresVermSchuldEuewrGrund28aVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw", verfuegbaresVermSchuldEuewrGrund28aVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldEuewrGrund28aVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw);

            // Strict test, so a SatVzgdVm amount of exactly zero leaves the block unmarked.
            if (verfuegbaresVermSchuldEuewrGrund28aVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Euewr_Grund_28a_Verfueg");
            }
        }

        /// <summary>
        /// Ausl Grund variant. It follows the same four-key pattern, and only the SatVzgdVm amount
        /// decides the block.
        /// </summary>
        public void AddverfuegbaresVermSchuldAuslGrund28aVerfuegToHash(ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg verfuegbaresVermSchuldAuslGrund28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldAuslGrund28aVerfueg, "verfuegbaresVermSchuldAuslGrund28aVerfueg");

            AddToHash("NiBegFaehige13aSchuldAuslGrund28aVerfuegSatSw", verfuegbaresVermSchuldAuslGrund28aVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldAuslGrund28aVerfuegVzgdSw", verfuegbaresVermSchuldAuslGrund28aVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldAuslGrund28aVerfuegVmSw", verfuegbaresVermSchuldAuslGrund28aVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldAuslGrund28aVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw);

            if (verfuegbaresVermSchuldAuslGrund28aVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Ausl_Grund_28a_Verfueg");
            }
        }

        /// <summary>
        /// Inl NiNoAnt variant of the Grund methods, with NiNoAnt in place of Grund in every key
        /// and in the block name.
        /// </summary>
        public void AddverfuegbaresVermSchuldInlNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg verfuegbaresVermSchuldInlNiNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldInlNiNoAnt28aVerfueg, "verfuegbaresVermSchuldInlNiNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldInlNiNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldInlNiNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldInlNiNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldInlNiNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw);

            // As in the Grund methods, the separate Sat, Vzgd and Vm amounts are recorded but not
            // tested.
            if (verfuegbaresVermSchuldInlNiNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Inl_NiNoAnt_28a_Verfueg");
            }
        }

        /// <summary>
        /// Euewr NiNoAnt variant, following the same four-key, one-block pattern as the Inl NiNoAnt
        /// method.
        /// </summary>
        public void AddverfuegbaresVermSchuldEuewrNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg, "verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw);

            if (verfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Euewr_NiNoAnt_28a_Verfueg");
            }
        }

        /// <summary>
        /// Ausl NiNoAnt variant, the last of the six methods that share this four-key pattern.
        /// </summary>
        public void AddverfuegbaresVermSchuldAuslNiNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg, "verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg");

            AddToHash("NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw);
            AddToHash("NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw);
            AddToHash("NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw);
            AddToHash("NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw);

            // A positive SatVzgdVm amount marks the block. Zero or a negative amount leaves only
            // the four recorded values.
            if (verfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw > 0)
            {
                BoilerPlateWriter("NWBEG13A_Schuld_Ausl_NiNoAnt_28a_Verfueg");
            }
        }
    }
}
