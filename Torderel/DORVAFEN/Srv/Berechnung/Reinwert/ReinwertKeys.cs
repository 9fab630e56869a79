/*
 * Gives every value in the estate net-value computation a fixed string key, grouped by the
 * categories named in the German comments and split by location into domestic, EU/EEA and foreign.
 * A first run of keys, ending with Kostenersatz, covers assets, debts, burdens, bequests and
 * costs. A second run repeats most of them with OhneVzgdSat in the name and adds totals. A third
 * run carries Vm in the name. The type holds no state and no logic, so there is no call order to
 * keep, and the keys can be read from anywhere.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.Reinwert
{
    /// <summary>
    /// Sealed with a private constructor, so it is never instantiated or subclassed, and every
    /// member is read through the type name. Because the members are const, each value is copied
    /// into every referencing assembly at compile time, so changing a value also means rebuilding
    /// those assemblies. Being constants, the keys can also serve as switch case labels and
    /// attribute arguments.
    /// </summary>
    public sealed class ReinwertKeys
    {
        //Innerhalb Deutschland liegendes Grund- und Betriebsvermögen
        public const string InlLufSw = "InlLuFSW";

        /// <summary>
        /// The value does not follow the identifier: it starts with Beg and has no Inl prefix, so
        /// always take the string from here rather than building it from the name.
        /// </summary>
        public const string InlBegLufSw = "BegLuFSW";
        /// <summary>
        /// Each group's Verwalt keys come as the three bands Bis20, Gr20BisKleiner90 and Ab90. The
        /// values mix LuF with Luf and Sw with SW, and ordinary string equality is case-sensitive,
        /// so a value typed with other casing is a different key.
        /// </summary>
        public const string InlLufVerwaltVermBis20Sw = "InlLufVerwaltVermBis20Sw";
        public const string InlLufVerwaltVermGr20BisKleiner90Sw = "InlLuFVerwaltVermGr20BisKleiner90Sw";
        public const string InlLufVerwaltVermAb90Sw = "InlLuFVerwaltVermAb90SW";

        //innerhalb der EU / EWR belegenes  Grund- und Betriebsvermögen
        public const string EuewrLufSw = "EWREULuFSW";

        /// <summary>
        /// This value puts Beg before EUEWR, while its siblings start with EWREU.
        /// </summary>
        public const string EuewrBegLufSw = "BegEUEWRLufSW";
        public const string EuewrLufVerwaltVermBis20Sw = "EWREULuFVerwaltVermBis20Sw";
        public const string EuewrLufVerwaltVermGr20BisKleiner90Sw = "EWREULuFVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrLufVerwaltVermAb90Sw = "EWREULuFVerwaltVermAb90SW";

        //Ausserhalb der EU / EWR belegenes Grund- und Betriebsvermögen
        public const string AuslLufSw = "AuslLuFSW";

        //Innerhalb Deutschland liegendes Grundvermögen
        public const string InlGrundSw = "InlGrundSW";

        /// <summary>
        /// The Beg13A and Beg13D identifiers do not appear in their values ("GrundLuFSW",
        /// "VermietetesGrundvermoegenSW"), so a search for the identifier text will not find stored
        /// keys.
        /// </summary>
        public const string Beg13AInlGrundSw = "GrundLuFSW";
        public const string Beg13DInlGrundSw = "VermietetesGrundvermoegenSW";

        //Innerhalb der EU / EWR belegenes Grundvermoegen
        public const string EuewrGrundSw = "EWREUGrundSW";

        /// <summary>
        /// Same pattern as the domestic pair above, with the values prefixed EWREU.
        /// </summary>
        public const string Beg13AEuewrGrundSw = "EWREUGrundLuFSW";
        public const string Beg13DEuewrGrundSw = "EWREUVermietetesGrundvermoegenSW";

        //Ausserhalb der EU / EWR  belegenes Grundvermoegen
        public const string AuslGrundSw = "AuslGrundSW";

        //Innerhalb Deutschland liegendes Betriebsvermögen
        public const string InlBetriebSw = "InlBVSW";

        /// <summary>
        /// The identifier has no Inl prefix and is placed in the domestic group only by its
        /// position. Its value puts BV before Abfindung.
        /// </summary>
        public const string AbfindBetriebSw = "BVAbfindungSW";
        public const string InlBetriebVerwaltVermBis20Sw = "InlBVVerwaltVerm0Bis20Sw";
        public const string InlBetriebVerwaltVermGr20BisKleiner90Sw = "InlBVVerwaltVermGr20BisKleiner90Sw";
        public const string InlBetriebVerwaltVermAb90Sw = "InlBVVerwaltVermAb90SW";

        //Innerhalb der EU / EWR  belegenes Betriebsvermögen
        public const string EuewrBetriebSw = "EWREUBVSW";

        public const string EuewrBetriebVerwaltVermBis20Sw = "EWREUBVVerwaltVermBis20Sw";
        public const string EuewrBetriebVerwaltVermGr20BisKleiner90Sw = "EWREUBVVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrBetriebVerwaltVermAb90Sw = "EWREUBVVerwaltVermAb90SW";

        //Ausserhalb der EU / EWR belegenes Betriebsvermögen
        public const string AuslBetriebSw = "AuslBVSW";

        //Innerhalb Deutschland  liegendes nicht notwendiges betriebliches Vermögen
        public const string InlNiNoAntSw = "InlNiNoAntSW";
        /// <summary>
        /// Like the business-asset Abfind key, this key carries no location and sits only in the
        /// domestic group.
        /// </summary>
        public const string AbfindNiNoAntSw = "AbfindNiNoAntSW";
        public const string InlNiNoAntVerwaltVermBis20Sw = "InlNiNoAntVerwaltVermBis20Sw";
        public const string InlNiNoAntVerwaltVermGr20BisKleiner90Sw = "InlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string InlNiNoAntVerwaltVermAb90Sw = "InlNiNoAntVerwaltVermAb90Sw";

        //Innerhalb der EU / EWR  belegenes nicht notwendiges betriebliches Vermögen
        public const string EuewrNiNoAntSw = "EWREUNiNoAntSW";
        /// <summary>
        /// These three identifiers drop the trailing Sw that their values keep, and the middle
        /// value ends in upper-case SW while the other two end in Sw.
        /// </summary>
        public const string EuewrNiNoAntVerwaltVermBis20 = "EWREUNiNoAntVerwaltVermBis20Sw";
        public const string EuewrNiNoAntVerwaltVermGr20BisKleiner90 = "EWREUNiNoAntVerwaltVermGr20BisKleiner90SW";
        public const string EuewrNiNoAntVerwaltVermAb90 = "EWREUNiNoAntVerwaltVermAb90Sw";

        //Ausserhalb der EU / EWR belegenes nicht notwendiges betriebliches Vermögen
        public const string AuslNiNoAntSw = "AuslNiNoAntSW";

        //Innerhalb Deutschland liegendes nicht notwendiges Privatvermoegen
        public const string InlNoAntSw = "InlNoAntSW";

        //Innerhalb Deutschland  liegendes nicht notwendiges Privatvermoegen (bei Abfindungslösung)
        public const string BegInlNoAntSw = "BegInlNoAntSW";

        public const string InlNoAntVerwaltVermGr20BisKleiner90Sw = "InlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string InlNoAntVerwaltVermAb90Sw = "InlNoAntVerwaltVermAb90Sw";

        //Innerhalb der EU / EWR  belegenes nicht notwendiges Privatvermoegen
        public const string EuewrNoAntSw = "EWREUNoAntSW";

        //Innerhalb der EU / EWR  belegenes nicht notwendiges Privatvermoegen (Abfindung)
        public const string BegEuewrNoAntSw = "BegEWREUNoAntSW";

        //Ausserhalb der EU / EWR belegenes nicht notwendiges Privatvermoegen
        public const string AuslNoAntSw = "AuslNoAntSW";

        /// <summary>
        /// From here to RechteVw, each item has one key and no band split. Only securities are
        /// split into Inl and Ausl.
        /// </summary>
        public const string InlWertpapiSw = "InlWertpapSW";
        public const string AuslWertpapiSw = "AuslWertpapSW";
        public const string KapforderSw = "KapForderSW";
        public const string VersicherSw = "VersichSW";
        public const string RentenSw = "RentenSW";
        public const string ZahlmitSw = "ZahlmitSW";
        public const string EdelmetSw = "EdelSW";
        public const string HausratSw = "HausratSW";
        /// <summary>
        /// The identifiers read AndBeweglKoerperlGgst and AndGgst1312, while the values read
        /// SonstigeGegenst1311 and SonstigeGegenst1312. The debt keys SchuldAndBeweglKoerperlGgstSw
        /// and SchuldAndGgst1312Sw mirror this pair.
        /// </summary>
        public const string AndBeweglKoerperlGgstSw = "SonstigeGegenst1311SW";
        public const string AndGgst1312Sw = "SonstigeGegenst1312SW";
        public const string RechteSw = "RechteSW";
        /// <summary>
        /// The only key in the file ending in Vw instead of Sw. It sits beside RechteSw for the
        /// same item.
        /// </summary>
        public const string RechteVw = "RechteVW";
        /// <summary>
        /// The debt keys start here and mirror the real-property asset keys by location and by
        /// Beg13A or Beg13D. As with the assets, the values use words such as GrundvermLuF and
        /// VermieteteWohngrundstuecke in place of the Beg13 prefixes.
        /// </summary>
        public const string SchuldBeg13AInlGrundSw = "SchuldGrundvermLuFSW";
        public const string SchuldBeg13DInlGrundSw = "SchuldVermieteteWohngrundstueckeSW";
        public const string SchuldInlGrundSw = "SchuldGrundvermSW";
        public const string SchuldBeg13AEuewrGrundSw = "SchuldBegEWREUGrundSW";
        public const string SchuldBeg13DEuewrGrundSw = "SchuldEWREUVermieteteWohngrundstueckeSW";
        public const string SchuldEuewrGrundSw = "SchuldEWREUGrundSW";
        public const string SchuldAuslGrundSw = "SchuldGrundAuslSW";
        /// <summary>
        /// The domestic debts for this group split into NiBeg VerwaltVerm and NettoVerm, a Beg key,
        /// a NiBeg Kleiner25Proz key, Beg keys for the Bis20 and Gr20BisKleiner90 bands, and a
        /// plain key. No Ab90 debt key exists in this run, and the EU/EEA set has no Kleiner25Proz
        /// key.
        /// </summary>
        public const string SchuldNiBegInlNiNoAntVerwaltVermSw = "SchuldNiBegInlNiNoAntVerwaltVermSW";
        public const string SchuldNiBegInlNiNoAntNettoVermSw = "SchuldNiBegInlNiNoAntNettoVermSW";
        public const string SchuldBegInlNiNoAntSw = "SchuldBegInlNiNoAntSW";
        public const string SchuldNiBegInlNiNoAntKleiner25ProzSw = "SchuldNiBegInlNiNoAntKleiner25ProzSW";
        public const string SchuldBegInlNiNoAntBis20Sw = "SchuldBegInlNiNoAntBis20Sw";
        public const string SchuldBegInlNiNoAntGr20BisKleiner90Sw = "SchuldBegInlNiNoAntGr20BisKleiner90Sw";
        public const string SchuldInlNiNoAntSw = "SchuldInlNiNoAntSW";
        public const string SchuldAuslNiNoAntSw = "SchuldAuslNiNoAntSW";
        public const string SchuldNiBegEuewrNiNoAntVerwaltVermSw = "SchuldNiBegEWREUNiNoAntVerwaltVermSW";
        public const string SchuldNiBegEuewrNiNoAntNettoVermSw = "SchuldNiBegEWREUNiNoAntNettoVermSW";
        public const string SchuldBegEuewrNiNoAntSw = "SchuldBegEWREUNiNoAntSW";
        public const string SchuldEuewrNiNoAntSw = "SchuldEWREUNiNoAntSW";
        public const string SchuldBegEuewrNiNoAntBis20Sw = "SchuldBegEWREUNiNoAntBis20Sw";
        public const string SchuldBegEuewrNiNoAntGr20BisKleiner90Sw = "SchuldBegEWREUNiNoAntGr20BisKleiner90Sw";
        public const string SchuldBegInlNoAntSw = "SchuldBegInlNoAntSW";
        public const string SchuldInlNoAntSw = "SchuldInlNoAntSW";
        public const string SchuldBegEuewrNoAntSw = "SchuldBegEWREUNoAntSW";
        public const string SchuldEuewrNoAntSw = "SchuldEWREUNoAntSW";
        public const string SchuldAuslNoAntSw = "SchuldAuslNoAntSW";
        public const string SchuldAndBeweglKoerperlGgstSw = "SchuldSonstigeGegenst1311SW";
        public const string SchuldAndGgst1312Sw = "SchuldSonstigeGegenst1312SW";
        /// <summary>
        /// From here on the values end in SW, apart from those noted below, and no longer carry a
        /// location.
        /// </summary>
        public const string SchuldSonstigeSw = "SonstigeSchuldenSW";
        public const string LastenSw = "LastenSW";
        public const string AuflagenSw = "AuflageSW";
        /// <summary>
        /// The value carries no suffix and reads PflichtErbersatz, so it differs from the
        /// identifier in both word and form.
        /// </summary>
        public const string PflichtteilSw = "PflichtErbersatz";
        public const string VmSw = "SachvermaechtnisSW";
        /// <summary>
        /// The only value ending in RW, while its asset counterpart VmSw ends in SW.
        /// </summary>
        public const string SchuldVmSw = "SchuldSachvermaechtnisRW";
        public const string AndereVermaechtnisseSw = "AndVermaechtnisSW";
        /// <summary>
        /// These four cost keys end in NA rather than SW, and the Grabpflege value adds Jahr.
        /// </summary>
        public const string BestattungskostenSw = "BestKostNA";
        public const string GrabdenkmalSw = "GrabdenkNA";
        public const string GrabpflegeSw = "GrabpflegeJahrNA";
        public const string NachlasskostenSw = "NachlassregNA";
        /// <summary>
        /// The identifier and the value are the same text with no suffix. The first run ends here.
        /// </summary>
        public const string Kostenersatz = "Kostenersatz";

        /// <summary>
        /// In this second run, identifier and value are equal unless a comment below says
        /// otherwise. Band keys add Vm after OhneVzgdSat, while the base key of a group does not.
        /// </summary>
        public const string InlLufOhneVzgdSatSw = "InlLufOhneVzgdSatSw";
        public const string InlLufVerwaltVermBis20OhneVzgdSatVmSw = "InlLufVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string InlLufVerwaltVermAb90OhneVzgdSatVmSw = "InlLufVerwaltVermAb90OhneVzgdSatVmSw";
        /// <summary>
        /// This key has no OhneVzgdSat in its name, though it belongs to this run. BegEuewrLufSw
        /// below has the same shape.
        /// </summary>
        public const string BegInlLufSw = "BegInlLufSw";


        public const string EuewrLufOhneVzgdSatSw = "EuewrLufOhneVzgdSatSw";
        public const string EuewrLufVerwaltVermBis20OhneVzgdSatVmSw = "EuewrLufVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrLufVerwaltVermAb90OhneVzgdSatVmSw = "EuewrLufVerwaltVermAb90OhneVzgdSatVmSw";
        public const string BegEuewrLufSw = "BegEuewrLufSw";

        public const string AuslLufOhneVzgdSatSw = "AuslLufOhneVzgdSatSw";
        public const string InlGrundOhneVzgdSatSw = "InlGrundOhneVzgdSatSw";

        /// <summary>
        /// Domestic Beg13A has keys both with and without Vm, while domestic Beg13D has only the Vm
        /// form. The EU/EEA group has both forms for both.
        /// </summary>
        public const string Beg13AInlGrundOhneVzgdSatSw = "Beg13AInlGrundOhneVzgdSatSw";
        public const string Beg13DInlGrundOhneVzgdSatVmSw = "Beg13DInlGrundOhneVzgdSatVmSw";
        public const string Beg13AInlGrundOhneVzgdSatVmSw = "Beg13AInlGrundOhneVzgdSatVmSw";

        public const string EuewrGrundOhneVzgdSatSw = "EuewrGrundOhneVzgdSatSw";

        public const string Beg13AEuewrGrundOhneVzgdSatSw = "Beg13AEuewrGrundOhneVzgdSatSw";
        public const string Beg13DEuewrGrundOhneVzgdSatSw = "Beg13DEuewrGrundOhneVzgdSatSw";

        public const string Beg13AEuewrGrundOhneVzgdSatVmSw = "Beg13AEuewrGrundOhneVzgdSatVmSw";
        public const string Beg13DEuewrGrundOhneVzgdSatVmSw = "Beg13DEuewrGrundOhneVzgdSatVmSw";

        public const string AuslGrundOhneVzgdSatSw = "AuslGrundOhneVzgdSatSw";
        public const string InlBetriebOhneVzgdSatSw = "InlBetriebOhneVzgdSatSw";
        public const string AbfindBetriebOhneVzgdSatSw = "AbfindBetriebOhneVzgdSatSw";
        public const string InlBetriebVerwaltVermBis20OhneVzgdSatVmSw = "InlBetriebVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string InlBetriebVerwaltVermAb90OhneVzgdSatVmSw = "InlBetriebVerwaltVermAb90OhneVzgdSatVmSw";
        /// <summary>
        /// The identifier starts with Beg, but the value starts with Beg13A. The EU/EEA counterpart
        /// follows the same pattern.
        /// </summary>
        public const string BegInlBetriebOhneVzgdSatVmSw = "Beg13AInlBetriebOhneVzgdSatVmSw";

        public const string EuewrBetriebOhneVzgdSatSw = "EuewrBetriebOhneVzgdSatSw";
        public const string EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw";
        public const string BegEuewrBetriebOhneVzgdSatVmSw = "Beg13AEuewrBetriebOhneVzgdSatVmSw";

        public const string AuslBetriebOhneVzgdSatSw = "AuslBetriebOhneVzgdSatSw";

        public const string InlNiNoAntOhneVzgdSatSw = "InlNiNoAntOhneVzgdSatSw";
        public const string AbfindNiNoAntOhneVzgdSatSw = "AbfindNiNoAntOhneVzgdSatSw";
        /// <summary>
        /// The Beg13a prefix of these two identifiers is missing from their values, which start
        /// with InlNiNoAnt. The combined Beg13a key that follows keeps the prefix in its value. The
        /// EU/EEA group and both NoAnt groups follow the same pattern.
        /// </summary>
        public const string Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string Beg13aInlNiNoAntOhneVzgdSatVmSw = "Beg13aInlNiNoAntOhneVzgdSatVmSw";
        public const string InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw";

        public const string EuewrNiNoAntOhneVzgdSatSw = "EuewrNiNoAntOhneVzgdSatSw";
        public const string Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermGrw0BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw";
        public const string Beg13aEuewrNiNoAntOhneVzgdSatVmSw = "Beg13aEuewrNiNoAntOhneVzgdSatVmSw";

        public const string AuslNiNoAntOhneVzgdSatSw = "AuslNiNoAntOhneVzgdSatSw";

        public const string InlNoAntOhneVzgdSatSw = "InlNoAntOhneVzgdSatSw";
        public const string Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw = "InlNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string Beg13aInlNoAntOhneVzgdSatVmSw = "Beg13aInlNoAntOhneVzgdSatVmSw";
        public const string InlNoAntVerwaltVermAb90OhneVzgdSatVmSw = "InlNoAntVerwaltVermAb90OhneVzgdSatVmSw";

        public const string EuewrNoAntOhneVzgdSatSw = "EuewrNoAntOhneVzgdSatSw";
        public const string Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermGrw0BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw";
        public const string Beg13aEuewrNoAntOhneVzgdSatVmSw = "Beg13aEuewrNoAntOhneVzgdSatVmSw";

        public const string AuslNoAntOhneVzgdSatSw = "AuslNoAntOhneVzgdSatSw";

        /// <summary>
        /// The values spell Wertpapiere in full, while the identifiers use Wertpapi.
        /// </summary>
        public const string InlWertpapiOhneVzgdSatSw = "InlWertpapiereOhneVzgdSatSw";
        public const string AuslWertpapiOhneVzgdSatSw = "AuslWertpapiereOhneVzgdSatSw";
        /// <summary>
        /// This key has no location, unlike the Inl and Ausl securities keys just above.
        /// </summary>
        public const string WertpapiOhneVzgdSatSw = "WertpapiOhneVzgdSatSw";
        public const string KapforderOhneVzgdSatSw = "KapforderOhneVzgdSatSw";
        public const string VersicherOhneVzgdSatSw = "VersicherOhneVzgdSatSw";
        public const string RentenOhneVzgdSatSw = "RentenOhneVzgdSatSw";
        public const string ZahlmitOhneVzgdSatSw = "ZahlmitOhneVzgdSatSw";
        public const string EdelmetOhneVzgdSatSw = "EdelmetOhneVzgdSatSw";
        public const string HausratOhneVzgdSatSw = "HausratOhneVzgdSatSw";
        public const string AndBeweglKoerperlGgstOhneVzgdSatSw = "AndBeweglKoerperlGgstOhneVzgdSatSw";
        public const string AndGgst1312OhneVzgdSatSw = "AndGgst1312OhneVzgdSatSw";
        public const string RechteOhneVzgdSatSw = "RechteOhneVzgdSatSw";
        /// <summary>
        /// These four keys carry neither a location nor a band, unlike the per-group keys above
        /// them.
        /// </summary>
        public const string GesamtwertVermSw = "GesamtwertVermSw";
        public const string UebrVermSw = "UebrVermSw";
        public const string Beg13AVermSw = "Beg13AVermSw";
        public const string Beg13DVermSw = "Beg13DVermSw";

        /// <summary>
        /// The debt keys of the second run start here. For each location, real property gets Beg13A
        /// and Beg13D keys, a base key, NiBeg and Beg keys, a Vm key and a Summe key.
        /// </summary>
        public const string SchuldBeg13AInlGrundOhneVzgdSatVmSw = "SchuldBeg13AInlGrundOhneVzgdSatVmSw";
        public const string SchuldBeg13DInlGrundOhneVzgdSatVmSw = "SchuldBeg13DInlGrundOhneVzgdSatVmSw";
        public const string SchuldInlGrundOhneVzgdSatSw = "SchuldInlGrundOhneVzgdSatSw";
        public const string SchuldNiBegInlGrundSw = "SchuldNiBegInlGrundSw";
        public const string SchuldBegInlGrundSw = "SchuldBegInlGrundSw";
        public const string SchuldInlGrundVmSw = "SchuldInlGrundVmSw";
        public const string SummeSchuldNiBegInlGrundSw = "SummeSchuldNiBegInlGrundSw";

        public const string SchuldBeg13AEuewrGrundOhneVzgdSatVmSw = "SchuldBeg13AEuewrGrundOhneVzgdSatVmSw";
        public const string SchuldBeg13DEuewrGrundOhneVzgdSatVmSw = "SchuldBeg13DEuewrGrundOhneVzgdSatVmSw";
        public const string SchuldEuewrGrundOhneVzgdSatSw = "SchuldEuewrGrundOhneVzgdSatSw";
        public const string SchuldNiBegEuewrGrundSw = "SchuldNiBegEuewrGrundSw";
        public const string SchuldBegEuewrGrundSw = "SchuldBegEuewrGrundSw";
        public const string SchuldEuewrGrundVmSw = "SchuldEuewrGrundVmSw";
        public const string SummeSchuldNiBegEuewrGrundSw = "SummeSchuldNiBegEuewrGrundSw";

        public const string SchuldNiBegAuslGrundOhneVzgdSatSw = "SchuldNiBegAuslGrundOhneVzgdSatSw";

        public const string SchuldNiBegInlNiNoAntOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw";
        /// <summary>
        /// SuppressMessage silences code analysis rule CA1709 for the lower-case a in Beg13a, and
        /// the using directive at the top exists for this attribute. The attribute is conditional
        /// on the CODE_ANALYSIS symbol, so it has no effect on the built assembly otherwise.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = "SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNiNoAntSw = "SchuldNiBegInlNiNoAntSw";
        public const string SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw = "SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw";
        /// <summary>
        /// The value has lower-case bis where the identifier has Bis. Lookups with case-sensitive
        /// equality need the exact value from here.
        /// </summary>
        public const string SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = "SchuldBegInlNiNoAntGr20bisKleiner90OhneVzgdSatVmSw";
        public const string SchuldBegInlNiNoAntVmSw = "SchuldBegInlNiNoAntVmSw";
        public const string SchuldInlNiNoAntVmSw = "SchuldInlNiNoAntVmSw";

        public const string SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw";
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = "SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNiNoAntSw = "SchuldNiBegEuewrNiNoAntSw";
        public const string SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw = "SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw";

        public const string SchuldNiBegAuslNiNoAntOhneVzgdSatSw = "SchuldNiBegAuslNiNoAntOhneVzgdSatSw";

        public const string SchuldEuewrNiNoAntVmSw = "SchuldEuewrNiNoAntVmSw";

        public const string SchuldNiBegInlNoAntOhneVzgdSatVmSw = "SchuldNiBegInlNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw";
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aInlNoAntOhneVzgdSatVmSw = "SchuldBeg13aInlNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw = "SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNoAntSw = "SchuldNiBegInlNoAntSw";
        public const string SchuldBegInlNoAntBis20OhneVzgdSatVmSw = "SchuldBegInlNoAntBis20OhneVzgdSatVmSw";
        public const string SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw = "SchuldBegInlNoAntGr20bisKleiner90OhneVzgdSatVmSw";
        public const string SchuldBegInlNoAntVmSw = "SchuldBegInlNoAntVmSw";
        public const string SchuldInlNoAntVmSw = "SchuldInlNoAntVmSw";


        public const string SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw";
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = "SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNoAntOhneVzgdSatVmSw = "SchuldNiBegEuewrNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNoAntSw = "SchuldNiBegEuewrNoAntSw";
        public const string SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw = "SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw";
        public const string SchuldEuewrNoAntVmSw = "SchuldEuewrNoAntVmSw";

        /// <summary>
        /// These three keys have no OhneVzgdSat and take the first run's shape, though they are
        /// placed in the second run.
        /// </summary>
        public const string SchuldBegEuewrNoAntBis20Sw = "SchuldBegEuewrNoAntBis20Sw";
        public const string SchuldBegEuewrNoAntGr20BisKleiner90Sw = "SchuldBegEuewrNoAntGr20BisKleiner90Sw";
        public const string SchuldNiBegEuewrNoAntNettoVermSw = "SchuldNiBegEuewrNoAntNettoVermSw";

        public const string SchuldNiBegAuslNoAntOhneVzgdSatSw = "SchuldNiBegAuslNoAntOhneVzgdSatSw";

        /// <summary>
        /// From here the second run turns to the remaining debt, burden, bequest and cost items,
        /// with Gesamt keys beside the first-run item keys.
        /// </summary>
        public const string SchuldAndBeweglKoerperlGgstOhneVzgdSatSw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatSw";
        public const string SchuldAndGgst1312OhneVzgdSatSw = "SchuldAndGgst1312OhneVzgdSatSw";

        public const string SchuldSonstigeOhneVzgdSatSw = "SchuldSonstigeOhneVzgdSatSw";
        public const string LastenOhneVzgdSatSw = "LastenOhneVzgdSatSw";
        public const string AuflagenGesamtSw = "AuflagenGesamtSw";
        /// <summary>
        /// The value spells out GueterrechtlicherZugewinnausgleich and has no suffix. No first-run
        /// key exists for this item.
        /// </summary>
        public const string GueterZugewinnausgleich = "GueterrechtlicherZugewinnausgleich";
        public const string PflichtteilGesamtSw = "PflichtteilGesamtSw";
        public const string SachvermaechtGesamtSw = "SachvermaechtGesamtSw";
        public const string SchuldSachvermaechtGesamtSw = "SchuldSachvermaechtGesamtSw";
        public const string AndVermaechtGesamtSw = "AndVermaechtGesamtSw";
        public const string VermaechtGesamtSw = "VermaechtGesamtSw";
        public const string BestattungskostenGesamtSw = "BestattungskostenGesamtSw";
        public const string GrabdenkmalGesamtSw = "GrabdenkmalGesamtSw";
        public const string GrabpflegeGesamtSw = "GrabpflegeGesamtSw";
        /// <summary>
        /// Kept as a separate key from GrabpflegeGesamtSw. The first-run source key
        /// GrabpflegeJahrNA carries Jahr in its name.
        /// </summary>
        public const string GrabpflegeKapitalisiertSw = "GrabpflegeKapitalisiertSw";
        public const string NachlasskostenGesamtSw = "NachlasskostenGesamtSw";
        public const string KostenersatzGesamtSw = "KostenersatzGesamtSw";
        /// <summary>
        /// Three separate cost keys, Erfasste, Pauschalierte and Ansetzbare, are kept side by side,
        /// so each can hold its own value.
        /// </summary>
        public const string ErfassteErbfallkostenSw = "ErfassteErbfallkostenSw";
        public const string PauschalierteErbfallkostenSw = "PauschalierteErbfallkostenSw";
        public const string AnsetzbareErbfallkostenSw = "AnsetzbareErbfallkostenSw";
        /// <summary>
        /// Only the NiBeg debt total has both a MitZuordnung and an OhneZuordnung key. The Beg
        /// total has the MitZuordnung form only.
        /// </summary>
        public const string GesamtwertNiBegSchuldMitZuordnungSw = "GesamtwertNiBegSchuldMitZuordnungSw";
        public const string GesamtwertBegSchuldMitZuordnungSw = "GesamtwertBegSchuldMitZuordnungSw";
        public const string GesamtwertNiBegSchuldOhneZuordnungSw = "GesamtwertNiBegSchuldOhneZuordnungSw";
        public const string SummeVermaechtnisseSw = "SummeVermaechtnisseSw";
        public const string SummeNachlassverbindlichkeitenSw = "SummeNachlassverbindlichkeitenSw";

        /// <summary>
        /// From here to the end, identifier and value are always equal.
        /// </summary>
        public const string NachErbquoteZuVerteilenderReinwertSw = "NachErbquoteZuVerteilenderReinwertSw";
        public const string SummeFuerAnhangSw = "SummeFuerAnhangSw";
        /// <summary>
        /// The Vm run keys LuF, Betrieb and Grund per location. Abfind keys appear only for Betrieb
        /// and NiNoAnt.
        /// </summary>
        public const string InlLufVmSw = "InlLufVmSw";
        public const string EuewrLufVmSw = "EuewrLufVmSw";
        public const string AuslLufVmSw = "AuslLufVmSw";
        public const string InlBetriebVmSw = "InlBetriebVmSw";
        public const string EuewrBetriebVmSw = "EuewrBetriebVmSw";
        public const string AuslBetriebVmSw = "AuslBetriebVmSw";
        public const string AbfindBetriebVmSw = "AbfindBetriebVmSw";
        public const string InlGrundVmSw = "InlGrundVmSw";
        public const string EuewrGrundVmSw = "EuewrGrundVmSw";
        public const string AuslGrundVmSw = "AuslGrundVmSw";
        
        public const string InlNiNoAntVmSw = "InlNiNoAntVmSw";
        public const string EuewrNiNoAntVmSw = "EuewrNiNoAntVmSw";
        public const string AuslNiNoAntVmSw = "AuslNiNoAntVmSw";
        public const string AbfindNiNoAntVmSw = "AbfindNiNoAntVmSw";

        public const string InlNoAntVmSw = "InlNoAntVmSw";
        public const string EuewrNoAntVmSw = "EuewrNoAntVmSw";
        public const string AuslNoAntVmSw = "AuslNoAntVmSw";

        /// <summary>
        /// One key covers domestic and foreign securities together, while the first and second runs
        /// keep them apart.
        /// </summary>
        public const string InlUndAuslWertpapiVmSw = "InlUndAuslWertpapiVmSw";
        public const string KapforderVmSw = "KapforderVmSw";
        public const string VersicherVmSw = "VersicherVmSw";
        public const string RentenVmSw = "RentenVmSw";
        public const string ZahlmitVmSw = "ZahlmitVmSw";
        public const string EdelmetVmSw = "EdelmetVmSw";
        public const string HausratVmSw = "HausratVmSw";
        public const string AndBeweglKoerperlGgstVmSw = "AndBeweglKoerperlGgstVmSw";
        public const string AndGgst1312VmSw = "AndGgst1312VmSw";
        public const string RechteVmSw = "RechteVmSw";

        /// <summary>
        /// Only the foreign debt Vm keys are placed here. The domestic and EU/EEA debt Vm keys sit
        /// among the second-run debt keys, for example SchuldInlGrundVmSw and SchuldEuewrNoAntVmSw.
        /// </summary>
        public const string SchuldAuslGrundVmSw = "SchuldAuslGrundVmSw";
        public const string SchuldAuslNiNoAntVmSw = "SchuldAuslNiNoAntVmSw";
        public const string SchuldAuslNoAntVmSw = "SchuldAuslNoAntVmSw";

        public const string SchuldAndBeweglKoerperlGgstVmSw = "SchuldAndBeweglKoerperlGgstVmSw";
        public const string SchuldAndGgst1312VmSw = "SchuldAndGgst1312VmSw";
        public const string SonstigeSchuldenVmSw = "SonstigeSchuldenVmSw";
        public const string LastenVmSw = "LastenVmSw";
        /// <summary>
        /// These two keys are separate from SachvermaechtGesamtSw and SchuldSachvermaechtGesamtSw
        /// in the second run.
        /// </summary>
        public const string SachvermaechtVermoegenSw = "SachvermaechtVermoegenSw";
        public const string SachvermaechtSchuldenSw = "SachvermaechtSchuldenSw";

        /// <summary>
        /// Private and empty, so no instance can be created from outside the type.
        /// </summary>
        private ReinwertKeys()
        {
        }
    }
}
