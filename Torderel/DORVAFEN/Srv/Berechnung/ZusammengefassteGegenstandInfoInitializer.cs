/*
 * Puts every asset, debt and burden slot of an IZusammengefassteGegenstandsInfos into a fresh
 * starting state. Each property gets a newly built VerteilterGegenstand, and each Is...KaSw flag
 * is set to false. The single static method checks its argument and then writes the properties in
 * straight-line groups with no branching, so every call leaves the same shape whatever the object
 * held before. Each slot is created with either a string constructor argument or the parameterless
 * constructor, and that choice is fixed here. Nothing is returned; the whole effect lands on the
 * object the caller passes in.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Data;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung
{
    /// <summary>
    /// Initialisierungsklasse für die Einträge in den Verteilten Gegenständen.
    /// </summary>
    public sealed class ZusammengefassteGegenstandInfoInitializer
    {
        /// <summary>
        /// The only constructor is private and the class is sealed, so the type can be neither
        /// instantiated nor derived from outside; all use goes through the static method.
        /// </summary>
        private ZusammengefassteGegenstandInfoInitializer() { }

        /// <summary>
        /// Initialisiert die einzelnen Eigenschaften
        /// </summary>
        /// <param name="infos">Interface mit zusammengefassten Gegenständen</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public static void InitEmptyGegenstandsInfo(IZusammengefassteGegenstandsInfos infos)
        {
            // This runs before any write, so whatever it does with a null argument happens before
            // the object is modified; without it, a null would first surface at the property
            // assignment below as a NullReferenceException.
            Guard.ArgumentNotNull(infos, "infos");

            // Each assignment builds a new VerteilterGegenstand rather than emptying the existing
            // one. Code that kept a reference to the previous instance therefore still sees its
            // old contents, and only reads made through infos after this call see the fresh
            // objects.
            infos.InlLufSw = new VerteilterGegenstand(@"InlLuFSW");
            // Every Vw slot in this method is created with the parameterless constructor; only Sw
            // slots receive a string, and not all of them do.
            infos.InlLufVw = new VerteilterGegenstand();
            infos.InlBegLufSw = new VerteilterGegenstand(@"BegLuFSW");
            infos.InlLufVerwaltVermBis20Sw = new VerteilterGegenstand(@"InlLufVerwaltVermBis20Sw");
            infos.InlLufVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand(@"InlLuFVerwaltVermGr20BisKleiner90Sw");
            infos.InlLufVerwaltVermAb90Sw = new VerteilterGegenstand(@"InlLuFVerwaltVermAb90SW");
            // Each group that has the Bis20, Gr20BisKleiner90 and Ab90 slots also has exactly one
            // Is...KaSw flag, reset to false here. The same pairing repeats for the Euewr Luf
            // group and for the inland and Euewr Betrieb, NiNoAnt and NoAnt groups.
            infos.IsLufInlandVerwaltVermKaSw = false;
            // The Vorwegabschlag slots cover only the Bis20 and Gr20BisKleiner90 buckets, never
            // Ab90, and always take the parameterless constructor.
            infos.InlLufVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.InlLufVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            // The NiBeg and NiBegFaehiges slots of this group and WohnteilLufSw take no
            // constructor argument. Whether a slot has a string depends only on which constructor
            // is called on its line.
            infos.NiBegFaehiges13aInlLufKeinHaken13aSw = new VerteilterGegenstand();
            infos.WohnteilLufSw = new VerteilterGegenstand();
            infos.NiBeg13aInlLufVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            // The Euewr Luf block follows the inland one slot for slot, except that it adds
            // BegDBAEuewrLufSw and has no Wohnteil slot. A property added to one block is not set
            // in the others unless it gets its own line there.
            infos.EuewrLufSw = new VerteilterGegenstand(@"EWREULuFSW");
            infos.EuewrLufVw = new VerteilterGegenstand();
            infos.EuewrBegLufSw = new VerteilterGegenstand(@"BegEUEWRLufSW");
            infos.EuewrLufVerwaltVermBis20Sw = new VerteilterGegenstand(@"EWREULuFVerwaltVermBis20Sw");
            infos.EuewrLufVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand(@"EWREULuFVerwaltVermGr20BisKleiner90Sw");
            infos.EuewrLufVerwaltVermAb90Sw = new VerteilterGegenstand(@"EWREULuFVerwaltVermAb90SW");
            // BegDBA slots appear only in the Euewr and Ausl groups, for both assets and debts,
            // and are always created with the parameterless constructor.
            infos.BegDBAEuewrLufSw = new VerteilterGegenstand();
            infos.IsLufEuewrVerwaltVermKaSw = false;
            infos.EuewrLufVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.EuewrLufVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.NiBegFaehiges13aEuewrLufKeinHaken13aSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrLufVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            // The Ausl groups for Luf, Grund and Betrieb each hold only three slots: a keyed Sw
            // slot, an unkeyed Vw slot and an unkeyed BegDBA slot. They have no buckets and no
            // flag.
            infos.AuslLufSw = new VerteilterGegenstand(@"AuslLuFSW");
            infos.AuslLufVw = new VerteilterGegenstand();
            infos.BegDBAAuslLufSw = new VerteilterGegenstand();

            // The Grund groups have no Is...KaSw flag and no Bis20, Gr20BisKleiner90 or Ab90
            // buckets. Instead, the inland and Euewr variants carry Beg13a and Beg13d slots, all
            // of which are created with a string.
            infos.InlGrundSw = new VerteilterGegenstand(@"InlGrundSW");
            infos.InlGrundVw = new VerteilterGegenstand();
            infos.Beg13aInlGrundSw = new VerteilterGegenstand(@"GrundLuFSW");
            infos.Beg13dInlGrundSw = new VerteilterGegenstand(@"VermietetesGrundvermoegenSW");
            // InlGrund100Sw has no counterpart in the Euewr or Ausl Grund groups. The only other
            // slots ending in 100Sw are AndGgst1312100Sw and the debt slots SchuldInlGrund100Sw
            // and SchuldAndGgst1312100Sw, and all of them are unkeyed.
            infos.InlGrund100Sw = new VerteilterGegenstand();

            infos.EuewrGrundSw = new VerteilterGegenstand(@"EWREUGrundSW");
            infos.EuewrGrundVw = new VerteilterGegenstand();
            infos.Beg13aEuewrGrundSw = new VerteilterGegenstand(@"EWREUGrundLuFSW");
            infos.Beg13dEuewrGrundSw = new VerteilterGegenstand(@"EWREUVermietetesGrundvermoegenSW");
            infos.BegDBAEuewrGrundSw = new VerteilterGegenstand();

            infos.AuslGrundSw = new VerteilterGegenstand(@"AuslGrundSW");
            infos.AuslGrundVw = new VerteilterGegenstand();
            infos.BegDBAAuslGrundSw = new VerteilterGegenstand();

            infos.InlBetriebSw = new VerteilterGegenstand(@"InlBVSW");
            infos.InlBetriebVw = new VerteilterGegenstand();
            // Only the inland business group has an Abfindung pair; the Euewr business group below
            // has none. The keyed Sw side and the unkeyed Vw side follow the same split as the
            // main slots.
            infos.AbfindungBetriebSw = new VerteilterGegenstand(@"BVAbfindungSW");
            infos.AbfindungBetriebVw = new VerteilterGegenstand();
            infos.InlBetriebVerwaltVermBis20Sw = new VerteilterGegenstand(@"InlBVVerwaltVerm0Bis20Sw");
            infos.InlBetriebVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand(@"InlBVVerwaltVermGr20BisKleiner90Sw");
            infos.InlBetriebVerwaltVermAb90Sw = new VerteilterGegenstand(@"InlBVVerwaltVermAb90SW");
            // BegInlBVSw and Beg13aInlBetriebVerwaltVermBis20Sw exist only in the inland business
            // group. The Euewr business group has no Beg slot other than BegDBAEuewrBetriebSw.
            infos.BegInlBVSw = new VerteilterGegenstand();
            infos.Beg13aInlBetriebVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlBetriebVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.InlBetriebVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.IsBetriebInlandVerwaltVermKaSw = false;
            infos.NiBegFaehiges13aInlBetriebKeinHaken13aSw = new VerteilterGegenstand();
            infos.NiBeg13aInlBetriebVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            infos.EuewrBetriebSw = new VerteilterGegenstand(@"EWREUBVSW");
            infos.EuewrBetriebVw = new VerteilterGegenstand();
            infos.EuewrBetriebVerwaltVermBis20Sw = new VerteilterGegenstand(@"EWREUBVVerwaltVermBis20Sw");
            infos.EuewrBetriebVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand(@"EWREUBVVerwaltVermGr20BisKleiner90Sw");
            infos.EuewrBetriebVerwaltVermAb90Sw = new VerteilterGegenstand(@"EWREUBVVerwaltVermAb90SW");
            infos.BegDBAEuewrBetriebSw = new VerteilterGegenstand();
            infos.IsBetriebEuewrVerwaltVermKaSw = false;
            infos.EuewrBetriebVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrBetriebVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            infos.AuslBetriebSw = new VerteilterGegenstand(@"AuslBVSW");
            infos.AuslBetriebVw = new VerteilterGegenstand();
            infos.BegDBAAuslBetriebSw = new VerteilterGegenstand();

            // The NiNoAnt groups are the largest. In the inland group only InlNiNoAntSw, the Ab90
            // slot and AbfindungNiNoAntSw receive a string. The Bis20, MitNettoVerwaltVermBis20
            // and NettoVerwaltVerm slots, along with all their Beg13a and NiBeg13a variants, use
            // the parameterless constructor.
            infos.InlNiNoAntSw = new VerteilterGegenstand(@"InlNiNoAntSW");
            infos.InlNiNoAntVw = new VerteilterGegenstand();
            infos.Beg13aInlNiNoAntVw = new VerteilterGegenstand();
            infos.InlNiNoAntBis20Sw = new VerteilterGegenstand();
            infos.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNiNoAntNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aInlNiNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.InlNiNoAntVerwaltVermAb90Sw = new VerteilterGegenstand(@"InlNiNoAntVerwaltVermAb90Sw");
            infos.NiBeg13aInlNiNoAntSw = new VerteilterGegenstand();
            infos.AbfindungNiNoAntSw = new VerteilterGegenstand(@"AbfindNiNoAntSW");
            infos.AbfindungNiNoAntVw = new VerteilterGegenstand();
            infos.IsNiNoAntInlandVerwaltVermKaSw = false;
            infos.InlNiNoAntVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw = new VerteilterGegenstand();
            infos.NiBeg13aInlNiNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            // In the Euewr NiNoAnt group only EuewrNiNoAntSw is keyed, and its Ab90 slot takes the
            // parameterless constructor. The group adds Beg13aEuewrNiNoAntSw and
            // NiBeg13aEuewrNiNoAntNettoVerwaltVermSw and has no Abfindung pair.
            infos.EuewrNiNoAntSw = new VerteilterGegenstand(@"EWREUNiNoAntSW");
            infos.EuewrNiNoAntVw = new VerteilterGegenstand();
            infos.Beg13aEuewrNiNoAntSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNiNoAntNettoVerwaltVermSw = new VerteilterGegenstand();
            infos.Beg13aEuewrNiNoAntVw = new VerteilterGegenstand();
            infos.EuewrNiNoAntBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.EuewrNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.EuewrNiNoAntNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNiNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.EuewrNiNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNiNoAntSw = new VerteilterGegenstand();
            infos.IsNiNoAntEuewrVerwaltVermKaSw = false;
            infos.EuewrNiNoAntVorwegabschlagBis20Sw = new VerteilterGegenstand();
            infos.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            // The Ausl NiNoAnt and Ausl NoAnt groups each hold only a keyed Sw slot and an unkeyed
            // Vw slot, with no BegDBA slot, buckets or flag.
            infos.AuslNiNoAntSw = new VerteilterGegenstand(@"AuslNiNoAntSW");
            infos.AuslNiNoAntVw = new VerteilterGegenstand();

            // The InlAuslNiNoAnt pair belongs to neither the inland nor the Ausl group above. Both
            // of its slots are created without a string.
            infos.InlAuslNiNoAntSw = new VerteilterGegenstand();
            infos.InlAuslNiNoAntVw = new VerteilterGegenstand();

            // The inland NoAnt group repeats the inland NiNoAnt layout and adds Beg13aInlNoAntSw.
            // It has neither Abfindung nor Vorwegabschlag slots, and only the Sw and Ab90 slots
            // are keyed.
            infos.InlNoAntSw = new VerteilterGegenstand(@"InlNoAntSW");
            infos.InlNoAntVw = new VerteilterGegenstand();
            infos.Beg13aInlNoAntVw = new VerteilterGegenstand();
            infos.InlNoAntBis20Sw = new VerteilterGegenstand();
            infos.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNoAntNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aInlNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.InlNoAntNettoVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.InlNoAntVerwaltVermAb90Sw = new VerteilterGegenstand(@"InlNiNoAntVerwaltVermAb90Sw");
            infos.NiBeg13aInlNoAntSw = new VerteilterGegenstand();
            infos.IsNoAntInlandVerwaltVermKaSw = false;
            infos.Beg13aInlNoAntSw = new VerteilterGegenstand();
            infos.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw = new VerteilterGegenstand();
            infos.NiBeg13aInlNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            // The Euewr NoAnt group mirrors Euewr NiNoAnt but has no Vorwegabschlag slots. As
            // there, only the group's main Sw slot receives a string.
            infos.EuewrNoAntSw = new VerteilterGegenstand(@"EWREUNoAntSW");
            infos.EuewrNoAntVw = new VerteilterGegenstand();
            infos.Beg13aEuewrNoAntSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNoAntNettoVerwaltVermSw = new VerteilterGegenstand();
            infos.Beg13aEuewrNoAntVw = new VerteilterGegenstand();
            infos.EuewrNoAntBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.EuewrNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.EuewrNoAntNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.EuewrNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNoAntSw = new VerteilterGegenstand();
            infos.IsNoAntEuewrVerwaltVermKaSw = false;
            infos.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNoAntVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = new VerteilterGegenstand();

            infos.AuslNoAntSw = new VerteilterGegenstand(@"AuslNoAntSW");
            infos.AuslNoAntVw = new VerteilterGegenstand();

            // From here to the debt section, each holding kind is a keyed Sw slot with an unkeyed
            // Vw partner. The only addition is AndGgst1312100Sw; there are no buckets and no
            // flags.
            infos.InlWertpapiSw = new VerteilterGegenstand(@"InlWertpapSW");
            infos.InlWertpapiVw = new VerteilterGegenstand();
            infos.AuslWertpapiSw = new VerteilterGegenstand(@"AuslWertpapSW");
            infos.AuslWertpapiVw = new VerteilterGegenstand();
            infos.KapforderSw = new VerteilterGegenstand(@"KapForderSW");
            infos.KapforderVw = new VerteilterGegenstand();
            infos.VersicherSw = new VerteilterGegenstand(@"VersichSW");
            infos.VersicherVw = new VerteilterGegenstand();
            infos.RentenSw = new VerteilterGegenstand(@"RentenSW");
            infos.RentenVw = new VerteilterGegenstand();
            infos.ZahlmitSw = new VerteilterGegenstand(@"ZahlmitSW");
            infos.ZahlmitVw = new VerteilterGegenstand();
            infos.EdelmetSw = new VerteilterGegenstand(@"EdelSW");
            infos.EdelmetVw = new VerteilterGegenstand();
            infos.HausratSw = new VerteilterGegenstand(@"HausratSW");
            infos.HausratVw = new VerteilterGegenstand();
            infos.AndBeweglKoerperlGgstSw = new VerteilterGegenstand(@"SonstigeGegenst1311SW");
            infos.AndBeweglKoerperlGgstVw = new VerteilterGegenstand();
            infos.AndGgst1312Sw = new VerteilterGegenstand(@"SonstigeGegenst1312SW");
            infos.AndGgst1312Vw = new VerteilterGegenstand();
            infos.AndGgst1312100Sw = new VerteilterGegenstand();
            infos.RechteSw = new VerteilterGegenstand(@"RechteSW");
            infos.RechteVw = new VerteilterGegenstand();

            // The debt section starts here. Inland Grund debts key the Beg13a, Beg13d and main Sw
            // slots just as the inland Grund asset group does, and SchuldInlGrund100Sw pairs with
            // InlGrund100Sw, both unkeyed.
            infos.SchuldBeg13aInlGrundSw = new VerteilterGegenstand(@"SchuldGrundvermLuFSW");
            infos.SchuldBeg13dInlGrundSw = new VerteilterGegenstand(@"SchuldVermieteteWohngrundstueckeSW");
            infos.SchuldInlGrundSw = new VerteilterGegenstand(@"SchuldGrundvermSW");
            infos.SchuldInlGrundVw = new VerteilterGegenstand();
            infos.SchuldInlGrund100Sw = new VerteilterGegenstand();

            // Euewr Grund debts repeat the same shape. SchuldBegDBAEuewrGrundSw is unkeyed, like
            // every other BegDBA slot.
            infos.SchuldBeg13aEuewrGrundSw = new VerteilterGegenstand(@"SchuldBegEWREUGrundSW");
            infos.SchuldBeg13dEuewrGrundSw = new VerteilterGegenstand(@"SchuldEWREUVermieteteWohngrundstueckeSW");
            infos.SchuldEuewrGrundSw = new VerteilterGegenstand(@"SchuldEWREUGrundSW");
            infos.SchuldEuewrGrundVw = new VerteilterGegenstand();
            infos.SchuldBegDBAEuewrGrundSw = new VerteilterGegenstand();

            // Ausl Grund debts keep the three-slot Ausl shape: a keyed Sw slot plus unkeyed Vw and
            // BegDBA slots.
            infos.SchuldAuslGrundSw = new VerteilterGegenstand(@"SchuldGrundAuslSW");
            infos.SchuldAuslGrundVw = new VerteilterGegenstand();
            infos.SchuldBegDBAAuslGrundSw = new VerteilterGegenstand();

            // Inland NiNoAnt debts key more slots than the matching asset group. Besides the Sw
            // slot, the NiBeg13a Sw slot, the Beg13a Gr20BisKleiner90 slot and the Beg13a Sw slot
            // get strings, while the Bis20, Ab90 and NettoVerm slots stay unkeyed.
            infos.SchuldInlNiNoAntSw = new VerteilterGegenstand(@"SchuldInlNiNoAntSW");
            infos.SchuldInlNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aInlNiNoAntSw = new VerteilterGegenstand(@"SchuldNiBegInlNiNoAntSw");
            infos.SchuldNiBeg13aInlNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldInlNiNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNiNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldInlNiNoAntGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw = new VerteilterGegenstand(@"SchuldBegInlNiNoAntGr20BisKleiner90Sw");
            infos.SchuldBeg13aInlNiNoAntSw = new VerteilterGegenstand(@"SchuldBegInlNiNoAntSW");
            infos.SchuldNiBeg13aInlNiNoAntNettoVermSw = new VerteilterGegenstand();
            infos.SchuldInlNiNoAntAb90Sw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();

            // Compared with the inland NiNoAnt debts, the Euewr NiNoAnt debts also key the Bis20
            // slot and the NiBeg13a NettoVerm slot. The Ab90 slots stay unkeyed, as they do
            // inland.
            infos.SchuldEuewrNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldEuewrNiNoAntSw = new VerteilterGegenstand(@"SchuldEWREUNiNoAntSW");
            infos.SchuldNiBeg13aEuewrNiNoAntSw = new VerteilterGegenstand(@"SchuldNiBegEuewrNiNoAntSw");
            infos.SchuldBeg13aEuewrNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldEuewrNiNoAntBis20Sw = new VerteilterGegenstand(@"SchuldBegEWREUNiNoAntBis20Sw");
            infos.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aEuewrNiNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldEuewrNiNoAntGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw = new VerteilterGegenstand(@"SchuldBegEWREUNiNoAntGr20BisKleiner90Sw");
            infos.SchuldBeg13aEuewrNiNoAntSw = new VerteilterGegenstand(@"SchuldBegEWREUNiNoAntSW");
            infos.SchuldNiBeg13aEuewrNiNoAntNettoVermSw = new VerteilterGegenstand(@"SchuldNiBegEWREUNiNoAntNettoVermSW");
            infos.SchuldEuewrNiNoAntAb90Sw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();

            // The Ausl NiNoAnt debt pair has the usual Ausl split: a keyed Sw slot and an unkeyed
            // Vw slot.
            infos.SchuldAuslNiNoAntSw = new VerteilterGegenstand(@"SchuldAuslNiNoAntSW");
            infos.SchuldAuslNiNoAntVw = new VerteilterGegenstand();

            // SchuldAuslNiNoAnt has neither Sw nor Vw in its name and takes no string.
            // SchuldInlNiNoAntGesamtVw is the NiNoAnt counterpart of SchuldInlNoAntGesamtVw; these
            // are the only two Gesamt slots. The two keyed NoAnt debt slots that follow are set
            // here rather than inside the NoAnt debt block.
            infos.SchuldAuslNiNoAnt = new VerteilterGegenstand();
            infos.SchuldInlNiNoAntGesamtVw = new VerteilterGegenstand();
            infos.SchuldBegInlNoAntSw = new VerteilterGegenstand(@"SchuldBegInlNoAntSW");
            infos.SchuldNiBegInlNoAntSw = new VerteilterGegenstand(@"SchuldNiBegInlNoAntSw");

            // Inland NoAnt debts follow the inland NiNoAnt debt layout slot for slot, from Sw and
            // Vw through the Bis20, Gr20BisKleiner90 and Ab90 slots to the NiBeg13a Ab90 slot. The
            // same slots are keyed in both.
            infos.SchuldInlNoAntSw = new VerteilterGegenstand(@"SchuldInlNoAntSW");
            infos.SchuldInlNoAntVw = new VerteilterGegenstand();
            infos.SchuldInlNoAntSw = new VerteilterGegenstand(@"SchuldInlNoAntSW");
            infos.SchuldInlNoAntGesamtVw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aInlNoAntSw = new VerteilterGegenstand(@"SchuldNiBegInlNoAntSw");
            infos.SchuldNiBeg13aInlNoAntVw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNoAntVw = new VerteilterGegenstand();
            infos.SchuldInlNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldInlNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldInlNoAntGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aInlNoAntGr20BisKleiner90Sw = new VerteilterGegenstand(@"SchuldBegInlNiNoAntGr20BisKleiner90Sw");
            infos.SchuldBeg13aInlNoAntSw = new VerteilterGegenstand(@"SchuldBegInlNiNoAntSW");
            infos.SchuldNiBeg13aInlNoAntNettoVermSw = new VerteilterGegenstand();
            infos.SchuldInlNoAntAb90Sw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();

            // In the Euewr NoAnt debt block, the NiBeg, Beg, main Sw, NiBeg13a Sw, Bis20, Beg13a
            // Gr20BisKleiner90, Beg13a Sw and NiBeg13a NettoVerm slots all receive a string. The
            // Ab90 slots stay unkeyed.
            infos.SchuldNiBegEuewrNoAntSw = new VerteilterGegenstand(@"SchuldNiBegEuewrNoAntSw");
            infos.SchuldBegEuewrNoAntSw = new VerteilterGegenstand(@"SchuldBegEWREUNoAntSW");
            infos.SchuldEuewrNoAntSw = new VerteilterGegenstand(@"SchuldEWREUNoAntSW");
            infos.SchuldEuewrNoAntVw = new VerteilterGegenstand();
            infos.SchuldEuewrNiNoAntVw = new VerteilterGegenstand();
            infos.SchuldEuewrNiNoAntSw = new VerteilterGegenstand(@"SchuldEWREUNiNoAntSW");
            infos.SchuldNiBeg13aEuewrNoAntSw = new VerteilterGegenstand(@"SchuldNiBegEuewrNoAntSw");
            infos.SchuldBeg13aEuewrNoAntVw = new VerteilterGegenstand();
            infos.SchuldEuewrNoAntBis20Sw = new VerteilterGegenstand(@"SchuldBegEuewrNoAntBis20Sw");
            infos.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aEuewrNoAntBis20Sw = new VerteilterGegenstand();
            infos.SchuldEuewrNoAntGr20BisKleiner90Sw = new VerteilterGegenstand();
            infos.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw = new VerteilterGegenstand(@"SchuldBegEuewrNoAntGr20BisKleiner90Sw");
            infos.SchuldBeg13aEuewrNoAntSw = new VerteilterGegenstand(@"SchuldBegEWREUNoAntSW");
            infos.SchuldNiBeg13aEuewrNoAntNettoVermSw = new VerteilterGegenstand(@"SchuldNiBegEuewrNoAntNettoVermSw");
            infos.SchuldEuewrNoAntAb90Sw = new VerteilterGegenstand();
            infos.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = new VerteilterGegenstand();

            // The Ausl NoAnt debt pair mirrors the Ausl NoAnt asset pair: a keyed Sw slot and an
            // unkeyed Vw slot.
            infos.SchuldAuslNoAntSw = new VerteilterGegenstand(@"SchuldAuslNoAntSW");
            infos.SchuldAuslNoAntVw = new VerteilterGegenstand();

            // These debts pair with the AndBeweglKoerperlGgst and AndGgst1312 asset slots. Each
            // debt Sw slot here is keyed, and the Vw and 100Sw slots are not.
            infos.SchuldAndBeweglKoerperlGgstSw = new VerteilterGegenstand(@"SchuldSonstigeGegenst1311SW");
            infos.SchuldAndBeweglKoerperlGgstVw = new VerteilterGegenstand();
            infos.SchuldAndGgst1312Sw = new VerteilterGegenstand(@"SchuldSonstigeGegenst1312SW");
            infos.SchuldAndGgst1312100Sw = new VerteilterGegenstand();
            infos.SchuldAndGgst1312Vw = new VerteilterGegenstand();
            
            // SonstigeSchulden has no asset counterpart and no buckets: it is one keyed Sw slot
            // and one unkeyed Vw slot.
            infos.SonstigeSchuldenSw = new VerteilterGegenstand(@"SonstigeSchuldenSW");
            infos.SonstigeSchuldenVw = new VerteilterGegenstand();
            
            // Lasten is the last pair set. Any property of the interface that has no line in this
            // method keeps whatever value it held before the call.
            infos.LastenSw = new VerteilterGegenstand(@"LastenSW");
            infos.LastenVw = new VerteilterGegenstand();
        }
    }
}
