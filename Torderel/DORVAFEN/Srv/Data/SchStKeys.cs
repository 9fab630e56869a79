/*
 * Defines the fixed string keys that gift and inheritance tax calculations and forms use to store
 * and fetch each value of a case. Every key is a public const string on a sealed class with a
 * private constructor, so nothing ever creates an instance and callers only read members as
 * SchStKeys.Name. There is no state, no method and no required call order. A lookup matches on the
 * string value, not on the C# identifier, and several identifiers are spelled differently from
 * their values, so always reference the constant rather than retyping its text. The using
 * directive only serves the SuppressMessage attributes further down.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    #region Properties

    /// <summary>
    /// Klasse enthält Properties zu allen vorhandenen SchSt-Schlüsseln, die aus dem RM-Quellcode abgebildet werden soll.
    /// Folgender Reihenfolge liegt zugrunde: property, Sw/Vw, #Codeschlüssel#
    /// </summary>
    public sealed class SchStKeys
    {
        /// <summary>
        /// Asset keys come in parallel families. Each asset class has an Sw key and a Vw key, then
        /// an OhneVzgdSat variant, then Bis20, Gr20BisKleiner90 and Ab90 band variants, and the
        /// whole family repeats under the Inl, Euewr and Ausl prefixes where it applies. Because C#
        /// copies const values into calling assemblies at compile time, changing one of these
        /// strings takes effect in another assembly only after that assembly is rebuilt.
        /// </summary>
        public const string InlLufSw = "InlLufSw";
        public const string InlLufVw = "InlLufVw";
        /// <summary>
        /// Every key is its own entry. A value stored under InlLufSw is never seen by a reader of
        /// InlLufOhneVzgdSatSw, and this class does not add the two together. Whichever code fills
        /// one of them must also fill the other if both are read later.
        /// </summary>
        public const string InlLufOhneVzgdSatSw = "InlLufOhneVzgdSatSw";
        public const string InlLufVerwaltVermBis20Sw = "InlLufVerwaltVermBis20Sw"; 
        public const string InlLufVerwaltVermGr20BisKleiner90Sw = "InlLufVerwaltVermGr20BisKleiner90Sw";
        public const string InlLufVerwaltVermAb90Sw = "InlLufVerwaltVermAb90Sw"; 
        /// <summary>
        /// The band keys with the OhneVzgdSatVm suffix are separate entries from the plain band
        /// keys above. Moving a value between the two suffix forms changes which reader finds it,
        /// even though the band part of the name is the same.
        /// </summary>
        public const string InlLufVerwaltVermBis20OhneVzgdSatVmSw = "InlLufVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string InlLufVerwaltVermAb90OhneVzgdSatVmSw = "InlLufVerwaltVermAb90OhneVzgdSatVmSw";

        /// <summary>
        /// The identifier reads InlBegLufSw but the value starts with Beg. For example, a switch
        /// case written as SchStKeys.InlBegLufSw matches the text "BegInlLufSw" and never the text
        /// "InlBegLufSw". Stored data or form mappings that are keyed by text must therefore use
        /// the value.
        /// </summary>
        public const string InlBegLufSw = "BegInlLufSw";     // #BEG_INL_LFW#

        /// <summary>
        /// For domestic Luf holdings, Beg13a keys exist only for the Bis20 and Gr20BisKleiner90
        /// bands, and this class declares no Beg13a key for the Ab90 band. Code that loops over all
        /// three bands cannot expect a Beg13a key for the third one.
        /// </summary>
        public const string Beg13aInlLufVerwaltVermBis20Sw = "Beg13aInlLufVerwaltVermBis20Sw";
        public const string Beg13aInlLufVerwaltVermGr20BisKleiner90Sw = "Beg13aInlLufVerwaltVermr20BisKleiner90Sw";

        /// <summary>
        /// The Euewr Luf family mirrors the domestic one key for key: Sw, Vw, the OhneVzgdSat
        /// variants and the three bands. Only the prefix in the value changes from Inl to Euewr.
        /// </summary>
        public const string EuewrLufSw = "EuewrLufSw";
        public const string EuewrLufVw = "EuewrLufVw";

        /// <summary>
        /// Unlike InlBegLufSw, whose value moves Beg to the front, this value keeps the word order
        /// of its identifier, Euewr followed by Beg. Building keys by joining a prefix and a stem
        /// would therefore produce the right text for one of these two keys and the wrong text for
        /// the other.
        /// </summary>
        public const string EuewrBegLufSw = "EuewrBegLufSw";

        public const string EuewrLufOhneVzgdSatSw = "EuewrLufOhneVzgdSatSw";
        public const string EuewrLufVerwaltVermBis20Sw = "EuewrLufVerwaltVermBis20Sw";
        public const string EuewrLufVerwaltVermGr20BisKleiner90Sw = "EuewrLufVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrLufVerwaltVermAb90Sw = "EuewrLufVerwaltVermAb90Sw";
        public const string EuewrLufVerwaltVermBis2OhneVzgdSatVmSw = "EuewrLufVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrLufVerwaltVermGr20BisKleiner900OhneVzgdSatVmSw = "EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrLufVerwaltVermAb90OhneVzgdSatVmSw = "EuewrLufVerwaltVermAb90OhneVzgdSatVmSw";

        /// <summary>
        /// For Euewr Luf only the Gr20BisKleiner90 band has a Beg13a key. The domestic family also
        /// has one for Bis20, so the domestic and Euewr sets do not match one to one here.
        /// </summary>
        public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";

        // 13d
        public const string BegDBAEuewrLufSw = "BegDBAEuewrLufSw";

        /// <summary>
        /// Foreign (Ausl) families in this class carry only Sw, Vw and OhneVzgdSat keys, with no
        /// band keys and no Beg13a keys. Code that handles bands has nothing to look up under the
        /// Ausl prefix.
        /// </summary>
        public const string AuslLufSw = "AuslLufSw";
        public const string AuslLufVw = "AuslLufVw";
        public const string AuslLufOhneVzgdSatSw = "AuslLufOhneVzgdSatSw";

        /// <summary>
        /// BegDBA keys are declared for the Euewr and Ausl prefixes of Luf, Grund and Betrieb, but
        /// never for Inl. A domestic BegDBA lookup therefore has no constant to use.
        /// </summary>
        public const string BegDBAAuslLufSw = "BegDBAAuslLufSw";

        /// <summary>
        /// Grund keys do not use the administrative-asset bands. Beg13a and Beg13d keys sit
        /// directly on the Sw key, so one domestic Grund total can be split into a Beg13a part and
        /// a Beg13d part.
        /// </summary>
        public const string InlGrundSw = "InlGrundSw";
        public const string InlGrundVw = "InlGrundVw";
        public const string Beg13aInlGrundSw = "Beg13aInlGrundSw";
        public const string Beg13dInlGrundSw = "Beg13dInlGrundSw";

        public const string InlGrundOhneVzgdSatSw = "InlGrundOhneVzgdSatSw";

        // 13a
        public const string Beg13AInlGrundOhneVzgdSatSw = "Beg13AInlGrundOhneVzgdSatSw";
        /// <summary>
        /// The value writes Beg13A with a capital A, while Beg13aInlGrundSw above uses a lower-case
        /// a. If the code that matches keys compares case-sensitively, these are two different
        /// spelling patterns, so copy the exact text whenever a key has to be typed out.
        /// </summary>
        public const string Beg13DInlGrundOhneVzgdSatVmSw = "Beg13DInlGrundOhneVzgdSatVmSw";

        public const string Beg13AInlGrundOhneVzgdSatVmSw = "Beg13AInlGrundOhneVzgdSatVmSw";

        /// <summary>
        /// Unlike its neighbours, this key has neither an Sw nor a Vw suffix. It is still an
        /// ordinary string entry, so the suffix cannot be used to tell which value kind it holds.
        /// </summary>
        public const string InlGrundOhneVermietet = "InlGrundOhneVermietet";
        /// <summary>
        /// The Euewr Grund keys repeat the domestic Grund set: Sw, Vw, Beg13a, Beg13d and the
        /// OhneVzgdSat forms with their Vm variants. They are kept as separate strings so that
        /// domestic and Euewr amounts never share an entry.
        /// </summary>
        public const string EuewrGrundSw = "EuewrGrundSw";
        public const string EuewrGrundVw = "EuewrGrundVw";
        public const string Beg13aEuewrGrundSw = "Beg13aEuewrGrundSw";
        public const string Beg13dEuewrGrundSw = "Beg13dEuewrGrundSw";

        public const string EuewrGrundOhneVzgdSatSw = "EuewrGrundOhneVzgdSatSw";

        // 13a
        public const string Beg13aEuewrGrundOhneVzgdSatSw = "Beg13aEuewrGrundOhneVzgdSatSw";

        // 13d
        public const string Beg13dEuewrGrundOhneVzgdSatSw = "Beg13dEuewrGrundOhneVzgdSatSw";

        public const string Beg13aEuewrGrundOhneVzgdSatVmSw = "Beg13aEuewrGrundOhneVzgdSatVmSw";

        // 13d
        public const string Beg13dEuewrGrundOhneVzgdSatVmSw = "Beg13dEuewrGrundOhneVzgdSatVmSw";

        // 13d
        public const string BegDBAEuewrGrundSw = "BegDBAEuewrGrundSw";

        /// <summary>
        /// Foreign Grund has Sw, Vw, OhneVzgdSat and a BegDBA key. It has no Beg13a or Beg13d keys,
        /// in line with the other Ausl families here.
        /// </summary>
        public const string AuslGrundSw = "AuslGrundSw";
        public const string AuslGrundVw = "AuslGrundVw";
        public const string AuslGrundOhneVzgdSatSw = "AuslGrundOhneVzgdSatSw";

        public const string BegDBAAuslGrundSw = "BegDBAAuslGrundSw";

        /// <summary>
        /// The Betrieb family adds two kinds of keys that the Luf and Grund families lack: Abfind
        /// and Abfindung keys, and Beg keys that carry the OhneVzgdSatVm suffix.
        /// </summary>
        public const string InlBetriebSw = "InlBetriebSw";
        public const string InlBetriebVw = "InlBetriebVw";

        /// <summary>
        /// The value abbreviates the class as BV instead of Betrieb. Code that searches for Betrieb
        /// keys by matching text would miss this one.
        /// </summary>
        public const string BegInlBVSw = "BegInlBVSw"; // #BEG_INL_BWS#

        public const string InlBetriebVerwaltVermBis20Sw = "InlBetriebVerwaltVermBis20Sw";
        public const string InlBetriebVerwaltVermGr20BisKleiner90Sw = "InlBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string InlBetriebVerwaltVermAb90Sw = "InlBetriebVerwaltVermAb90Sw";
        public const string InlBetriebOhneVzgdSatSw = "InlBetriebOhneVzgdSatSw";
        /// <summary>
        /// AbfindBetriebOhneVzgdSatSw and AbfindungBetriebSw use two different stems, Abfind and
        /// Abfindung, for keys of the same class. Only the exact values match, so neither stem can
        /// stand in for the other.
        /// </summary>
        public const string AbfindBetriebOhneVzgdSatSw = "AbfindBetriebOhneVzgdSatSw";
        public const string InlBetriebVerwaltVermBis20OhneVzgdSatVmSw = "InlBetriebVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string InlBetriebVerwaltVermAb900OhneVzgdSatVmSw = "InlBetriebVerwaltVermAb90OhneVzgdSatVmSw";
        /// <summary>
        /// The identifier leaves out 13A, but the value contains Beg13A. Text matching has to use
        /// the value, not the identifier.
        /// </summary>
        public const string BegInlBetriebOhneVzgdSatVmSw = "Beg13AInlBetriebOhneVzgdSatVmSw";

        public const string AbfindungBetriebSw = "AbfindungBetriebSw";
        public const string AbfindungBetriebVw = "AbfindungBetriebVw";
        public const string Beg13aInlBetriebVerwaltVermBis20Sw = "Beg13aInlBetriebVerwaltVermBis20Sw";
        public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";

        public const string EuewrBetriebSw = "EuewrBetriebSw";
        public const string EuewrBetriebVw = "EuewrBetriebVw";

        /// <summary>
        /// The identifier spells the region EWREU, while the value uses the Euewr form that the
        /// other Euewr keys share.
        /// </summary>
        public const string BegEWREUBVSw = "BegEuewrBVSw"; // #BEG_EIU_BWS#
        public const string EuewrBetriebVerwaltVermBis20Sw = "EuewrBetriebVerwaltVermBis20Sw";
        public const string EuewrBetriebVerwaltVermGr20BisKleiner90Sw = "EuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrBetriebVerwaltVermAb90Sw = "EuewrBetriebVerwaltVermAb90Sw";
        public const string EuewrBetriebOhneVzgdSatSw = "EuewrBetriebOhneVzgdSatSw";
        public const string EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        /// <summary>
        /// The value writes the band as VerwaltVermab90, with a lower-case a, while its siblings
        /// write Ab90. Any text matched against this key must use exactly that casing.
        /// </summary>
        public const string EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw = "EuewrBetriebVerwaltVermab90OhneVzgdSatVmSw";
        public const string BegEuewrBetriebOhneVzgdSatVmSw = "Beg13AEuewrBetriebOhneVzgdSatVmSw";

        public const string Beg13aEuewrBetriebVerwaltVermBis20Sw = "Beg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";


        // 13c
        public const string BegDBAEuewrBetriebSw = "BegDBAEuewrBetriebSw";

        public const string AuslBetriebSw = "AuslBetriebSw";
        public const string AuslBetriebVw = "AuslBetriebVw";
        public const string AuslBetriebOhneVzgdSatSw = "AuslBetriebOhneVzgdSatSw";

        public const string BegDBAAuslBetriebSw = "BegDBAAuslBetriebSw";

        /// <summary>
        /// The NiNoAnt family repeats the Betrieb pattern for domestic, Euewr and foreign holdings.
        /// It has its own Beg, Abfind and Abfindung keys and its own Beg13a band keys.
        /// </summary>
        public const string InlNiNoAntSw = "InlNiNoAntSw";
        public const string InlNiNoAntVw = "InlNiNoAntVw";
        public const string BegInlNiNoAntSw = "BegInlNiNoAntSw"; // #BEG_INL_NNA#
        public const string InlNiNoAntVerwaltVermBis20Sw = "InlNiNoAntVerwaltVermBis20Sw";
        public const string InlNiNoAntVerwaltVermGr20BisKleiner90Sw = "InlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string InlNiNoAntVerwaltVermAb90Sw = "InlNiNoAntVerwaltVermAb90Sw";
        public const string InlNiNoAntOhneVzgdSatSw = "InlNiNoAntOhneVzgdSatSw";
        public const string AbfindNiNoAntOhneVzgdSatSw = "AbfindNiNoAntOhneVzgdSatSw";
        public const string InlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        /// <summary>
        /// The Beg key with the OhneVzgdSatVm suffix sits between two band keys. The order in which
        /// constants are declared has no effect on their values or on any lookup.
        /// </summary>
        public const string BegInlNiNoAntOhneVzgdSatVmSw = "BegInlNiNoAntOhneVzgdSatVmSw";
        public const string InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = "InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw";


        public const string AbfindungNiNoAntSw = "AbfindungNiNoAntSw";
        public const string AbfindungNiNoAntVw = "AbfindungNiNiAntVw";
        public const string Beg13aInlNiNoAntVerwaltVermBis20Sw = "Beg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";

        public const string EuewrNiNoAntSw = "EuewrNiNoAntSw";
        public const string EuewrNiNoAntVw = "EuewrNiNoAntVw";
        /// <summary>
        /// As with the Betrieb family, the identifier uses EWREU and the value uses Euewr. Build
        /// references from the constant, not by joining prefixes.
        /// </summary>
        public const string BegEWREUNiNoAntSw = "BegEuewrNiNoAntSw";
        public const string EuewrNiNoAntVerwaltVermBis20Sw = "EuewrNiNoAntVerwaltVermBis20Sw";
        public const string EuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "EuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrNiNoAntVerwaltVermAb90Sw = "EuewrNiNoAntVerwaltVermAb90Sw";
        public const string EuewrNiNoAntOhneVzgdSatSw = "EuewrNiNoAntOhneVzgdSatSw";
        public const string EuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = "EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw";
        public const string BegEuewrNiNoAntOhneVzgdSatVmSw = "BegEuewrNiNoAntOhneVzgdSatVmSw";
        public const string Beg13aEuewrNiNoAntVerwaltVermBis20Sw = "Beg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";

        /// <summary>
        /// Foreign NiNoAnt keys are limited to Sw, Vw and OhneVzgdSat. The matching debt keys
        /// appear further down under the Schuld prefix.
        /// </summary>
        public const string AuslNiNoAntSw = "AuslNiNoAntSw";
        public const string AuslNiNoAntVw = "AuslNiNoAntVw";
        public const string AuslNiNoAntOhneVzgdSatSw = "AuslNiNoAntOhneVzgdSatSw";

        /// <summary>
        /// The NoAnt family has the same shape as NiNoAnt but its own strings. A value written
        /// under a NiNoAnt key is never read through a NoAnt key.
        /// </summary>
        public const string InlNoAntSw = "InlNoAntSw";
        public const string InlNoAntVw = "InlNoAntVw";
        public const string BegInlNoAntSw = "BegInlNoAntSw"; // #BEG_INL_NSA#
        public const string InlNoAntVerwaltVermBis20Sw = "InlNoAntVerwaltVermBis20Sw";
        public const string InlNoAntVerwaltVermGr20BisKleiner90Sw = "InlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string InlNoAntVerwaltVermAb90Sw = "InlNoAntVerwaltVermAb90Sw";
        public const string InlNoAntOhneVzgdSatSw = "InlNoAntOhneVzgdSatSw";
        public const string InlNoAntVerwaltVermBis20OhneVzgdSatVmSw = "InlNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string InlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "InlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string BegInlNoAntOhneVzgdSatVmSw = "BegInlNoAntOhneVzgdSatVmSw";
        public const string InlNoAntVerwaltVermAb90OhneVzgdSatVmSw = "InlNoAntVerwaltVermAb90OhneVzgdSatVmSw";
        public const string Beg13aInlNoAntVerwaltVermBis20Sw = "Beg13aInlNoAntVerwaltVermBis20Sw";
        public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";

        public const string EuewrNoAntSw = "EuewrNoAntSw";
        public const string EuewroAntVw = "EuewrNoAntVw";
        public const string BegEuewrNoAntSw = "BegEuewrNoAntSw";
        public const string EuewrNoAntVerwaltVermBis20Sw = "EuewrNoAntVerwaltVermBis20Sw";
        public const string EuewrNoAntVerwaltVermGr20BisKleiner90Sw = "EuewrNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string EuewrNoAntVerwaltVermAb90Sw = "EuewrNoAntVerwaltVermAb90Sw";
        public const string EuewrNoAntOhneVzgdSatSw = "EuewrNoAntOhneVzgdSatSw";
        public const string EuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw";
        public const string EuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw";
        public const string EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw = "EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw";
        public const string BegEuewrNoAntOhneVzgdSatVmSw = "BegEuewrNoAntOhneVzgdSatVmSw";
        public const string Beg13aEuewrNoAntVerwaltVermBis20Sw = "Beg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";


        /// <summary>
        /// Foreign NoAnt follows the three-key Ausl pattern. Its debt keys are SchuldAuslNoAntSw,
        /// SchuldAuslNoAntVw and the NiBeg variants further down.
        /// </summary>
        public const string AuslNoAntSw = "AuslNoAntSw";
        public const string AuslNoAntVw = "AuslNoAntVw";
        public const string AuslNoAntOhneVzgdSatSw = "AuslNoAntOhneVzgdSatSw";

        /// <summary>
        /// This key ends in RW rather than Sw or Vw, and it is distinct from UebrVermSw further
        /// down. Both can hold values for the same case at the same time.
        /// </summary>
        public const string UebrVermRW = "UebrVermRW"; // #B_KAP_VERM#

        /// <summary>
        /// The identifiers shorten the stem to Wertpapi, but the Inl and Ausl values spell
        /// Wertpapiere. The undivided WertpapiSw group below keeps the short stem in its values, so
        /// the three groups do not share text.
        /// </summary>
        public const string InlWertpapiSw = "InlWertpapiereSw";
        public const string InlWertpapiVw = "InlWertpapiereVw";
        public const string InlWertpapiOhneVzgdSatSw = "InlWertpapiereOhneVzgdSatSw";

        public const string AuslWertpapiSw = "AuslWertpapiereSw";
        public const string AuslWertpapiVw = "AuslWertpapiereVw";
        public const string AuslWertpapiOhneVzgdSatSw = "AuslWertpapiereOhneVzgdSatSw";

        public const string WertpapiSw = "WertpapiSw";
        public const string WertpapiVw = "WertpapiVw";
        public const string WertpapiOhneVzgdSatSw = "WertpapiOhneVzgdSatSw";

        /// <summary>
        /// From here through RechteSw each asset kind has exactly three keys, Sw, Vw and
        /// OhneVzgdSat, with no Inl, Euewr or Ausl split.
        /// </summary>
        public const string KapforderSw = "KapforderSw";
        public const string KapforderVw = "KapforderVw";
        public const string KapforderOhneVzgdSatSw = "KapforderOhneVzgdSatSw";

        public const string VersicherSw = "VersicherSw";
        public const string VersicherVw = "VersicherVw";
        public const string VersicherOhneVzgdSatSw = "VersicherOhneVzgdSatSw";

        public const string RentenSw = "RentenSw";
        public const string RentenVw = "RentenVw";
        public const string RentenOhneVzgdSatSw = "RentenOhneVzgdSatSw";

        public const string ZahlmitSw = "ZahlmitSw";
        public const string ZahlmitVw = "ZahlmitVw";
        public const string ZahlmitOhneVzgdSatSw = "ZahlmitOhneVzgdSatSw";

        public const string EdelmetSw = "EdelmetSw";
        public const string EdelmetVw = "EdelmetVw";
        public const string EdelmetOhneVzgdSatSw = "EdelmetOhneVzgdSatSw";

        public const string HausratSw = "HausratSw";
        public const string HausratVw = "HausratVw";
        public const string HausratOhneVzgdSatSw = "HausratOhneVzgdSatSw";

        /// <summary>
        /// The Sw and Vw values use the stem SonstigeGegenst1311, while the OhneVzgdSat value uses
        /// AndBeweglKoerperlGgst. One asset kind is therefore stored under two text stems.
        /// </summary>
        public const string AndBeweglKoerperlGgstSw = "SonstigeGegenst1311Sw";
        public const string AndBeweglKoerperlGgstVw = "SonstigeGegenst1311Vw";
        public const string AndBeweglKoerperlGgstOhneVzgdSatSw = "AndBeweglKoerperlGgstOhneVzgdSatSw";

        /// <summary>
        /// AndGgst1312 has no Vw key among the asset keys, although its debt group further down has
        /// SchuldAndGgst1312Vw.
        /// </summary>
        public const string AndGgst1312Sw = "SonstigeGegenst1312Sw";
        public const string AndGgst1312OhneVzgdSatSw = "AndGgst1312OhneVzgdSatSw";

        public const string RechteSw = "RechteSw";
        public const string RechteVw = "RechteVw";
        public const string RechteOhneVzgdSatSw = "RechteOhneVzgdSatSw";

        public const string Zuwendung = "Zuwendung"; // #ZUWENDUNG# GD
        /// <summary>
        /// The value starts with SW in capitals, unlike the identifier. A case-sensitive match on
        /// "SwFreigebigeZuw" would not find it.
        /// </summary>
        public const string SwFreigebigeZuw = "SWFreigebigeZuw"; // #S_FREIGEBIG_ERW# GD

        /// <summary>
        /// These keys hold totals and intermediate figures that sit above the single asset classes.
        /// Several of them pair a base amount with the same amount after UebertragDritte is taken
        /// off, and each figure has its own entry.
        /// </summary>
        public const string BegVermRW = "BegVermRW";
        public const string UebertragDritte = "UebertragDritte";
        public const string BegVermRWNachAbzugUebertragDritte = "BegVermRWNachAbzugUebertragDritte";
        public const string VermietetesGrundvermoegenInlUndEWREU = "VermietetesGrundvermoegenInlUndEWREU";

        /// <summary>
        /// UebertragDritte13d is separate from UebertragDritte. Two transfer amounts can be held at
        /// once, and neither is derived from the other here.
        /// </summary>
        public const string UebertragDritte13d = "UebertragDritte13d";

        public const string VermietetesGrundvermoegenInlUndEWREUNachAbzugUebertragDritte = "VermietetesGrundvermoegenInlUndEWREUNachAbzugUebertragDritte";
        /// <summary>
        /// GesamtwertVermSw, UebrVermSw, Beg13AVermSw and Beg13DVermSw are plain entries. This
        /// class does not make the total equal the sum of the other three, so whichever code writes
        /// them keeps that relation.
        /// </summary>
        public const string GesamtwertVermSw = "GesamtwertVermSw";
        public const string UebrVermSw = "UebrVermSw";
        public const string Beg13AVermSw = "Beg13AVermSw";
        public const string Beg13DVermSw = "Beg13DVermSw";

        // Schulden
        public const string SchuldBeg13aInlGrundOhneVzgdSatVmSw = "SchuldBeg13aInlGrundOhneVzgdSatVmSw";
        /// <summary>
        /// Debt keys reuse the asset naming with a Schuld prefix and add NiBeg or Beg to say which
        /// part a debt is assigned to. Each combination is its own string.
        /// </summary>
        public const string SchuldBeg13dInlGrundOhneVzgdSatVmSw = "SchuldBeg13dInlGrundOhneVzgdSatVmSw";

        public const string SchuldInlGrundOhneVzgdSatSw = "SchuldInlGrundOhneVzgdSatSw";

        /// <summary>
        /// Domestic Grund debt is split into NiBeg, Beg and Vm parts. A separate total,
        /// SummeSchuldNiBegInlGrundSw, is declared much further down in the file.
        /// </summary>
        public const string SchuldNiBegInlGrundSw = "SchuldNiBegInlGrundSw";
        public const string SchuldBegInlGrundSw = "SchuldBegInlGrundSw";
        public const string SchuldInlGrundVmSw = "SchuldInlGrundVmSw";

        public const string SchuldBeg13aInlGrundSw = "SchuldBeg13aInlGrundSw";
        public const string SchuldBeg13DInlGrundSw = "SchuldBeg13DInlGrundSw";

        public const string SchuldInlGrundSw = "SchuldInlGrundSw";
        public const string SchuldInlGrundVw = "SchuldInlGrundVw";
        /// <summary>
        /// NiBeg13a13d is a third debt assignment next to Beg13a and Beg13D. It is another distinct
        /// entry, not a prefix that combines the two.
        /// </summary>
        public const string SchuldNiBeg13a13dInlGrundSw = "SchuldNiBeg13a13dInlGrundSw";

        //------ EUeWR -------------------
        public const string SchuldBeg13aEuewrGrundOhneVzgdSatVmSw = "SchuldBeg13aEuewrGrundOhneVzgdSatVmSw";
        /// <summary>
        /// The Euewr Grund debt block has the same shape as the domestic one. Its own Summe key
        /// sits inside the block, while the domestic Summe key is declared elsewhere.
        /// </summary>
        public const string SchuldBeg13dEuewrGrundOhneVzgdSatVmSw = "SchuldBeg13dEuewrGrundOhneVzgdSatVmSw";
        public const string SchuldEuewrGrundOhneVzgdSatSw = "SchuldEuewrGrundOhneVzgdSatSw";

        public const string SchuldNiBegEuewrGrundSw = "SchuldNiBegEuewrGrundSw";
        public const string SchuldBegEuewrGrundSw = "SchuldBegEuewrGrundSw";
        public const string SchuldEuewrGrundVmSw = "SchuldEuewrGrundVmSw";
        public const string SummeSchuldNiBegEuewrGrundSw = "SummeSchuldNiBegEuewrGrundSw";
        public const string SchuldBeg13aEuewrGrundSw = "SchuldBeg13aEuewrGrundSw";
        public const string SchuldBeg13DEuewrGrundSw = "SchuldBeg13DEuewrGrundSw";
        public const string SchuldEuewrGrundSw = "SchuldEuewrGrundSw";
        public const string SchuldEuewrGrundVw = "SchuldEuewrGrundVw";
        public const string SchuldNiBeg13a13dEuewrGrundSw = "SchuldNiBeg13a13dEuewrGrundSw";

        /// <summary>
        /// The BegDBA debt key follows the asset side, where BegDBA exists only for Euewr and Ausl.
        /// </summary>
        public const string SchuldBegDBAEuewrGrundSw = "SchuldBegDBAEuewrGrundSw";
        //------ EUeWR -------------------

        public const string SchuldNiBegAuslGrundOhneVzgdSatSw = "SchuldNiBegAuslGrundOhneVzgdSatSw";
        /// <summary>
        /// Foreign Grund debt has Sw and Vw keys, a BegDBA key and a NiBeg13a13d key.
        /// SchuldNiBegAuslGrundSw is declared separately further down.
        /// </summary>
        public const string SchuldAuslGrundSw = "SchuldAuslGrundSw";
        public const string SchuldAuslGrundVw = "SchuldAuslGrundVw";
        public const string SchuldBegDBAAuslGrundSw = "SchuldBegDBAAuslGrundSw";
        public const string SchuldNiBeg13a13dAuslGrundSw = "SchuldNiBeg13a13dAuslGrundSw";

        // ---------------------------- InlBetrieb ----------------------------------------

        public const string SchuldNiBegInlNiNoAntOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntOhneVzgdSatVmSw";
        /// <summary>
        /// NiNoAnt debt keys split the NiBeg part further into VerwaltVerm, NettoVerm and
        /// Kleiner25Proz entries. Each part is stored on its own.
        /// </summary>
        public const string SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw";

        /// <summary>
        /// This SuppressMessage attribute tells code analysis to skip the casing warning for the
        /// token "a" in this identifier. The attribute is conditional on the CODE_ANALYSIS symbol
        /// and never changes the constant's value.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = "SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw";
        /// <summary>
        /// Kleiner25Proz keys appear for NiNoAnt debt, with an OhneVzgdSatVm form and a plain form.
        /// No such split is declared for NoAnt debt.
        /// </summary>
        public const string SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw = "SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw";

        public const string SchuldNiBegInlNiNoAntSw = "SchuldNiBegInlNiNoAntSw";
        public const string SchuldNiBegInlNoAntSw = "SchuldNiBegInlNoAntSw";
        public const string SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw = "SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw";
        public const string SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = "SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw";
        public const string SchuldBegInlNiNoAntVmSw = "SchuldBegInlNiNoAntVmSw";
        public const string SchuldInlNiNoAntVmSw = "SchuldInlNiNoAntVmSw";
        /// <summary>
        /// Keys for NiNoAnt and NoAnt often come in adjacent pairs, such as VerwaltVerm, NettoVerm
        /// and Gr20BisKleiner90. Editing one half of a pair leaves the other unchanged.
        /// </summary>
        public const string SchuldNiBegInlNiNoAntVerwaltVermSw = "SchuldNiBegInlNiNoAntVerwaltVermSw";
        public const string SchuldNiBegInlNoAntVerwaltVermSw = "SchuldNiBegInlNoAntVerwaltVermSw";
        public const string SchuldInlNiNoAntGr20BisKleiner90Sw = "SchuldInlNiNoAntGr20BisKleiner90Sw";
        public const string SchuldInlNoAntGr20BisKleiner90Sw = "SchuldInlNoAntGr20BisKleiner90Sw";
        public const string SchuldNiBegInlNiNoAntNettoVermSw = "SchuldNiBegInlNiNoAntNettoVermSw";
        public const string SchuldNiBegInlNoAntNettoVermSw = "SchuldNiBegInlNoAntNettoVermSw";
        public const string SchuldBegInlNiNoAntSw = "SchuldBegInlNiNoAntSw";
        public const string SchuldNiBegInlNiNoAntKleiner25ProzSw = "SchuldNiBegInlNiNoAntKleiner25ProzSw";
        public const string SchuldBegInlNiNoAntBis20Sw = "SchuldBegInlNiNoAntBis20Sw";
        public const string SchuldBegInlNiNoAntGr20BisKleiner9Sw = "SchuldBegInlNiNoAntGr20BisKleiner90Sw";
        public const string SchuldInlNiNoAntSw = "SchuldInlNiNoAntSw";
        public const string SchuldInlNiNoAntVw = "SchuldInlNiNoAntVw";

        public const string SchuldBeg13aInlNiNoAntSw = "SchuldBeg13aInlNiNoAntSw";

        public const string SchuldBeg13aInlNiNoAntBis20Sw = "SchuldBeg13aInlNiNoAntBis20Sw";

        public const string SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw = "SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw";

        /// <summary>
        /// These NiBeg13a keys split NiNoAnt debt by Ab90 band, net administrative assets and
        /// BeteilKl25. They are separate from the NiBeg keys without 13a above.
        /// </summary>
        public const string SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = "SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw";
        public const string SchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = "SchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw";
        public const string SchuldNiBeg13aInlNiNoAntBeteilKl25Sw = "SchuldNiBeg13aInlNiNoAntBeteilKl25Sw";
        // ---------------------- EUeWR InlBetrieb --------------------------------------------

        public const string SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw";
        /// <summary>
        /// Same casing suppression for the token "a" as on the domestic counterpart. It has no
        /// effect on the value.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = "SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw";
        public const string SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw = "SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw";

        public const string SchuldNiBegEuewrNiNoAntSw = "SchuldNiBegEuewrNiNoAntSw";

        public const string SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw = "SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw";
        /// <summary>
        /// This foreign NiNoAnt debt key is declared inside the Euewr block. Where a constant is
        /// declared has no bearing on how it is looked up.
        /// </summary>
        public const string SchuldNiBegAuslNiNoAntOhneVzgdSatSw = "SchuldNiBegAuslNiNoAntOhneVzgdSatSw";
        public const string SchuldEuewrNiNoAntVmSw = "SchuldEuewrNiNoAntVmSw";
        public const string SchuldNiBegEuewrNiNoAntVerwaltVermSw = "SchuldNiBegEuewrNiNoAntVerwaltVermSw";
        public const string SchuldNiBegEuewrNoAntVerwaltVermSw = "SchuldNiBegEuewrNoAntVerwaltVermSw";
        public const string SchuldNiBegEuewrNiNoAntNettoVermSw = "SchuldNiBegEuewrNiNoAntNettoVermSw";
        public const string SchuldNiBegEuewrNoAntNettoVermSw = "SchuldNiBegEuewrNoAntNettoVermSw";
        public const string SchuldEuewrNiNoAntGr20BisKleiner90Sw = "SchuldEuewrNiNoAntGr20BisKleiner90Sw";
        public const string SchuldEuewrNoAntGr20BisKleiner90Sw = "SchuldEuewrNoAntGr20BisKleiner90Sw";
        public const string SchuldBegEuewrNiNoAntSw = "SchuldBegEuewrNiNoAntSw";
        public const string SchuldEuewrNiNoAntSw = "SchuldEuewrNiNoAntSw";
        public const string SchuldEuewrNiNoAntVw = "SchuldEuewrNiNoAntVw";

        public const string SchuldBegEuewrNiNoAntBis20Sw = "SchuldBegEuewrNiNoAntBis20Sw";

        public const string SchuldBegEuewrNiNoAntGr20BisKleiner90Sw = "SchuldBegEuewrNiNoAntGr20BisKleiner90Sw";

        /// <summary>
        /// The Euewr NiBeg13a keys repeat the domestic Ab90, NettoVerwaltVerm and BeteilKl25 split
        /// for NiNoAnt debt.
        /// </summary>
        public const string SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = "SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw";
        public const string SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = "SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw";
        public const string SchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = "SchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw";

        public const string SchuldBeg13aEuewrNiNoAntSw = "SchuldBeg13aEuewrNiNoAntSw";

        public const string SchuldBeg13aEuewrNiNoAntBis20Sw = "SchuldBeg13aEuewrNiNoAntBis20Sw";
        public const string SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw = "SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw";

        // ---------------------- Ausland InlBetrieb --------------------------------------------

        public const string SchuldAuslNiNoAntSw = "SchuldAuslNiNoAntSw";
        public const string SchuldAuslNiNoAntVw = "SchuldAuslNiNoAntVw";
        /// <summary>
        /// The foreign NiNoAnt debt keys have a NiBeg13a entry but no Beg13a entry, in line with
        /// the Ausl asset keys that have no Beg13a keys.
        /// </summary>
        public const string SchuldNiBeg13aAuslNiNoAntSw = "SchuldNiBeg13aAuslNiNoAntSw";

        // --------------- allgemein InlBetrieb --------------------------------

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aInlNoAntOhneVzgdSatVmSw = "SchuldBeg13aInlNoAntOhneVzgdSatVmSw";
        /// <summary>
        /// Domestic NoAnt debt has a smaller set than NiNoAnt: there are no band or Kleiner25Proz
        /// splits beyond the Beg13a, NiBeg13a and Vm entries.
        /// </summary>
        public const string SchuldNiBegInlNoAntOhneVzgdSatVmSw = "SchuldNiBegInlNoAntOhneVzgdSatVmSw";

        public const string SchuldInlNoAntOhneVzgdSatVmSw = "SchuldInlNoAntOhneVzgdSatVmSw";

        public const string SchuldInlNoAntVmSw = "SchuldInlNoAntVmSw";
        public const string SchuldBegInlNoAntSw = "SchuldBegInlNoAntSw";
        public const string SchuldInlNoAntSw = "SchuldInlNoAntSw";
        public const string SchuldInlNoAntVw = "SchuldInlNoAntVw";
        public const string SchuldBeg13aInlNoAntSw = "SchuldBeg13aInlNoAntSw";
        /// <summary>
        /// NiBeg13a and Beg13a NoAnt debt keys sit side by side. Each holds its own figure, and
        /// nothing here makes them add up to SchuldInlNoAntSw.
        /// </summary>
        public const string SchuldNiBeg13aInlNoAntSw = "SchuldNiBeg13aInlNoAntSw";

        // ---------------------- EUeWR InlBetrieb --------------------------------------------

        public const string SchuldNiBegEuewrNoAntOhneVzgdSatVmSw = "SchuldNiBegEuewrNoAntOhneVzgdSatVmSw";
        /// <summary>
        /// The Euewr NoAnt debt keys repeat the domestic NoAnt set under the Euewr prefix.
        /// </summary>
        public const string SchuldNiBegEuewrNoAntSw = "SchuldNiBegEuewrNoAntSw";

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = "SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw";
        public const string SchuldEuewrNoAntOhneVzgdSatVmSw = "SchuldEuewrNoAntOhneVzgdSatVmSw";

        public const string SchuldEuewrNoAntVmSw = "SchuldEuewrNoAntVmSw";
        public const string SchuldBegEuewrNoAntSw = "SchuldBegEuewrNoAntSw";
        public const string SchuldEuewrNoAntSw = "SchuldEuewrNoAntSw";
        public const string SchuldEuewrNoAntVw = "SchuldEuewrNoAntVw";

        public const string SchuldBeg13aEuewrNoAntSw = "SchuldBeg13aEuewrNoAntSw";
        public const string SchuldNiBeg13aEuewrNoAntSw = "SchuldNiBeg13aEuewrNoAntSw";

        // ---------------------- Ausland InlBetrieb --------------------------------------------

        public const string SchuldNiBegAuslNoAntOhneVzgdSatSw = "SchuldNiBegAuslNoAntOhneVzgdSatSw";
        /// <summary>
        /// Foreign NoAnt debt has Sw and Vw keys, a NiBeg13a entry and a NiBeg OhneVzgdSat entry.
        /// </summary>
        public const string SchuldAuslNoAntSw = "SchuldAuslNoAntSw";
        public const string SchuldAuslNoAntVw = "SchuldAuslNoAntVw";
        public const string SchuldNiBeg13aAuslNoAntSw = "SchuldNiBeg13aAuslNoAntSw";

        // ---------------------- Ausland InlBetrieb --------------------------------------------

        public const string SchuldAndBeweglKoerperlGgstOhneVzgdSatSw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatSw";

        /// <summary>
        /// Debt keys for AndBeweglKoerperlGgst use that stem in their values, while
        /// SchuldSonstigeGegenst1311Sw further down is a different string. The same asset kind
        /// therefore has two debt keys with different text.
        /// </summary>
        public const string SchuldAndBeweglKoerperlGgstSw = "SchuldAndBeweglKoerperlGgstSw";
        public const string SchuldAndBeweglKoerperlGgstVw = "SchuldAndBeweglKoerperlGgstVw";
        public const string SchuldNiBegAndBeweglKoerperlGgstSw = "SchuldNiBegAndBeweglKoerperlGgstSw";

        /// <summary>
        /// AndGgst1312 debt has a Vw key even though the asset side declares none.
        /// SchuldSonstigeGegenst1312Sw further down is another, separate entry.
        /// </summary>
        public const string SchuldAndGgst1312OhneVzgdSatSw = "SchuldAndGgst1312OhneVzgdSatSw";

        public const string SchuldAndGgst1312Sw = "SchuldAndGgst1312Sw";
        public const string SchuldAndGgst1312Vw = "SchuldAndGgst1312Vw";
        public const string SchuldNiBegAndGgst1312Sw = "SchuldNiBegAndGgst1312Sw";

        /// <summary>
        /// SchuldSonstigeOhneVzgdSatSw and SonstigeSchuldenSw use different stems. Text matching on
        /// either stem finds only its own key.
        /// </summary>
        public const string SchuldSonstigeOhneVzgdSatSw = "SchuldSonstigeOhneVzgdSatSw";
        public const string SonstigeSchuldenSw = "SonstigeSchuldenSw";

        /// <summary>
        /// Lasten keys follow the three-key Sw, Vw and OhneVzgdSat pattern of the plain asset
        /// kinds.
        /// </summary>
        public const string LastenSw = "LastenSw";
        public const string LastenVw = "LastenVw";
        public const string LastenOhneVzgdSatSw = "LastenOhneVzgdSatSw";

        /// <summary>
        /// Each Gesamt key stores one total for a charge type. SachvermaechtGesamtSw and
        /// SchuldSachvermaechtGesamtSw are two separate entries, and VermaechtGesamtSw is not kept
        /// equal to any sum by this class.
        /// </summary>
        public const string AuflagenGesamtSw = "AuflagenGesamtSw";
        public const string PflichtteilGesamtSw = "PflichtteilGesamtSw";
        public const string SachvermaechtGesamtSw = "SachvermaechtGesamtSw";
        public const string SchuldSachvermaechtGesamtSw = "SchuldSachvermaechtGesamtSw";
        public const string AndVermaechtGesamtSw = "AndVermaechtGesamtSw";
        public const string VermaechtGesamtSw = "VermaechtGesamtSw";

        /// <summary>
        /// The costs keys hold single cost totals next to three related figures:
        /// ErfassteErbfallkostenSw, PauschalierteErbfallkostenSw and AnsetzbareErbfallkostenSw.
        /// Which of these is used as the amount is decided outside this class.
        /// </summary>
        public const string BestattungskostenGesamtSw = "BestattungskostenGesamtSw";
        public const string GrabdenkmalGesamtSw = "GrabdenkmalGesamtSw";
        public const string GrabpflegeGesamtSw = "GrabpflegeGesamtSw";
        public const string GrabpflegeKapitalisiertSw = "GrabpflegeKapitalisiertSw";
        public const string NachlasskostenGesamtSw = "NachlasskostenGesamtSw";
        public const string KostenersatzGesamtSw = "KostenersatzGesamtSw";
        public const string ErfassteErbfallkostenSw = "ErfassteErbfallkostenSw";
        public const string PauschalierteErbfallkostenSw = "PauschalierteErbfallkostenSw";
        public const string AnsetzbareErbfallkostenSw = "AnsetzbareErbfallkostenSw";

        /// <summary>
        /// These three totals split debt by NiBeg or Beg and by MitZuordnung or OhneZuordnung. No
        /// Beg key without assignment is declared.
        /// </summary>
        public const string GesamtwertNiBegSchuldMitZuordnungSw = "GesamtwertNiBegSchuldMitZuordnungSw";
        public const string GesamtwertBegSchuldMitZuordnungSw = "GesamtwertBegSchuldMitZuordnungSw";
        public const string GesamtwertNiBegSchuldOhneZuordnungSw = "GesamtwertNiBegSchuldOhneZuordnungSw";

        /// <summary>
        /// SummeNachlassverbindlichkeitenSw and NachlassverbindlichkeitenSw are different keys, so
        /// a sum and a single figure can be held at once.
        /// </summary>
        public const string SummeVermaechtnisseSw = "SummeVermaechtnisseSw";
        public const string SummeNachlassverbindlichkeitenSw = "SummeNachlassverbindlichkeitenSw";
        public const string NachErbquoteZuVerteilenderSchStSw = "NachErbquoteZuVerteilenderSchStSw";
        public const string SummeFuerAnhangSw = "SummeFuerAnhangSw";
        public const string NachlassverbindlichkeitenSw = "NachlassverbindlichkeitenSw";

        // ============= 13a/13c/13d ====================================
        public const string PBeg13aVermSelbstErmitteltSw = "PBeg13aVermSelbstErmitteltSw";
        /// <summary>
        /// These keys carry the figures from a gross amount to the rounded taxable acquisition.
        /// That covers the deduction amount, cost entries, acquisition value, personal allowance,
        /// the household and other-goods allowances, and the rounded result.
        /// </summary>
        public const string PAbzugsbetrag13aInAnspruchGenommenSw = "PAbzugsbetrag13aInAnspruchGenommenSw";
        public const string WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw = "WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw";
        public const string WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw = "WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw";
        public const string AbzugsfKosten = "AbzugsfKosten";
        public const string StBKosten = "StBKosten";
        public const string KostenSchenker = "KostenSchenker";
        public const string StBKostenSchenker = "StBKostenSchenker";
        public const string WertErwerb = "WertErwerb";
        public const string PersoenlFreibetrag = "PersoenlFreibetrag";
        public const string ErwerbStpflGerundet = "ErwerbStpflGerundet";
        public const string FbHausrat = "FbHausrat";
        public const string FbAndGegenst = "FbAndGegenst";

        /// <summary>
        /// Fb13 is kept short, and its value matches its identifier exactly.
        /// </summary>
        public const string Fb13 = "Fb13"; //  FB_13_SW

        /// <summary>
        /// Verschonungsabschlag13D has both a Netto key here and a Brutto key further down, while
        /// 13A and 13c have one key each.
        /// </summary>
        public const string Verschonungsabschlag13DNetto = "Verschonungsabschlag13DNetto";
        public const string Verschonungsabschlag13A = "Verschonungsabschlag13A";

        /// <summary>
        /// The value is written in upper case with a leading S, a convention it shares with a few
        /// other keys such as VerhaeltnisVorUndNach13AText, SFaktor13DSchuldabzug,
        /// VorerwerbeHinweis and KEY_UebernahmeSchenkStText. The text has to be matched exactly as
        /// written.
        /// </summary>
        public const string WahlRechtProzSatz = "SWAHLRECHTPROZSATZ";

        public const string Verschonungsabschlag13c = "Verschonungsabschlag13c";

        public const string AntBegVermoegenAmSwVorAbzugVorwegabschlag = "AntBegVermoegenAmSwVorAbzugVorwegabschlag";
        /// <summary>
        /// BeguenstigtesVermoegen13aNachAbzugVorwegabschlag is distinct from
        /// BegVerm13aNachAbzugVorwegabschlag at the end of the class, so the two can hold different
        /// amounts.
        /// </summary>
        public const string BeguenstigtesVermoegen13aNachAbzugVorwegabschlag = "BeguenstigtesVermoegen13aNachAbzugVorwegabschlag";

        public const string Beg13aVermoegenGesamtAutomatischErmitteltSw = "Beg13aVermoegenGesamtAutomatischErmitteltSw"; //https://wiki.elsterweb.de/test/index.php/Datenlieferung-Erwerbsteuer_C
        /// <summary>
        /// The identifier carries its number as it stands, and the value repeats it unchanged.
        /// </summary>
        public const string Den26MioUebersteigendenBetragSw = "Den26MioUebersteigendenBetragSw"; //https://wiki.elsterweb.de/test/index.php/Datenlieferung-Erwerbsteuer_C
        public const string KuerzungProzPunkte = "KuerzungProzPunkte";   //https://wiki.elsterweb.de/test/index.php/Datenlieferung-Erwerbsteuer_C

        /// <summary>
        /// ProzSatzBeguenstigung13c, BeguenstigtesVermoegen13aNachAbzug13c and
        /// QuotientFuerDenSchuldenabzug13cSw hold a rate, an amount and a quotient as separate
        /// entries. This class stores none of the arithmetic that links them.
        /// </summary>
        public const string ProzSatzBeguenstigung13c = "ProzSatzBeguenstigung13c";
        public const string BeguenstigtesVermoegen13aNachAbzug13c = "BeguenstigtesVermoegen13aNachAbzug13c";

        public const string QuotientFuerDenSchuldenabzug13cSw = "QuotientFuerDenSchuldenabzug13cSw";

        public const string StSatzErwerbAnz = "StSatzErwerbAnz";

        /// <summary>
        /// AbzugsbetragAnzNeu and AbzugsbetragAnz are two separate entries, so an old and a new
        /// amount can coexist under different keys.
        /// </summary>
        public const string AbzugsbetragAnzNeu = "AbzugsbetragAnzNeu";
        public const string AbzugsbetragAnz = "AbzugsbetragAnz";
        public const string AnsatzSteuerwertVorerwerb = "AnsatzSteuerwertVorerwerb";
        public const string AnrechenbAuslSteuer = "AnrechenbAuslSteuer";
        public const string SonstigerErwerbSw = "SonstigerErwerbSw";
        public const string SonstigerErwerbAusEinzelerfassungSw = "SonstigerErwerbAusEinzelerfassungSw";
        public const string MittelbareSw = "MittelbareSw";

        /// <summary>
        /// SteuerNachHaerteVorTarifAusw, SteuerNachTarifbegrenzung, SteuerZuZahlen and
        /// SteuerZuEntrichten name separate stages of the tax amount. Each stage has its own key
        /// and can be read independently.
        /// </summary>
        public const string SteuerNachHaerteVorTarifAusw = "SteuerNachHaerteVorTarifAusw";

        public const string SteuerNachTarifbegrenzung = "SteuerNachTarifbegrenzung";
        public const string SteuerZuZahlen = "SteuerZuZahlen";
        public const string SteuerZuEntrichten = "SteuerZuEntrichten";
        public const string UebernommeneSchSt = "UebernommeneSchSt";

        /// <summary>
        /// The identifier begins with Summe, but the value begins with UnbeschrAbzugsfaehige.
        /// Anyone searching stored text for "Summe" will not find this key.
        /// </summary>
        public const string SummeUnbeschrAbziehbVerbindlichkeitenUndAuflagenSw = "UnbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw";

        public const string SchuldNiBegNutzungsUndDuldungsauflagenSw = "SchuldNiBegNutzungsUndDuldungsauflagenSw";

        public const string SchuldSonstigeGegenst1312Sw = "SchuldSonstigeGegenst1312Sw";
        public const string SchuldSonstigeGegenst1311Sw = "SchuldSonstigeGegenst1311Sw";
        public const string SchuldNiBegAuslGrundSw = "SchuldNiBegAuslGrundSw";

        public const string SummeSchuldNiBegInlGrundSw = "SummeSchuldNiBegInlGrundSw";

        /// <summary>
        /// Debts and charges under Para10Abs6S4 are kept as a sum plus a NichtAbzugsf part and an
        /// Abzugsf part. These are three entries that this class does not reconcile.
        /// </summary>
        public const string SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw = "SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw";
        public const string NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw = "NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw";
        public const string AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw = "AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw";

        /// <summary>
        /// The Text variant has a different value style from VerhaeltnisVorUndNach13A on the next
        /// line, so the two never collide even though their identifiers differ only by the suffix.
        /// </summary>
        public const string VerhaeltnisVorUndNach13AText = "SVERHAELTNISVORUNDNACH13A";
        public const string VerhaeltnisVorUndNach13A = "VerhaeltnisVorUndNach13a";
        /// <summary>
        /// The usage and tolerance charge debt keys split Beg13A into a total plus Luf, Bv and Ant
        /// parts. Beg13D has only a total key.
        /// </summary>
        public const string SchuldBeg13ANutzungsUndDuldungsauflagenSw = "SchuldBeg13ANutzungsUndDuldungsauflagenSw";
        public const string SchuldBeg13ALufNutzungsUndDuldungsauflagenSw = "SchuldBeg13ALufNutzungsUndDuldungsauflagenSw";
        public const string SchuldBeg13ABvNutzungsUndDuldungsauflagenSw = "SchuldBeg13ABvNutzungsUndDuldungsauflagenSw";
        public const string SchuldBeg13AAntNutzungsUndDuldungsauflagenSw = "SchuldBeg13AAntNutzungsUndDuldungsauflagenSw";

        public const string SchuldBeg13DNutzungsUndDuldungsauflagenSw = "SchuldBeg13DNutzungsUndDuldungsauflagenSw";

        /// <summary>
        /// Under Para10Abs6S5 there are a 90Proz part, a 10Proz NichtAbzugsf part, a sum and the
        /// factor key SFaktor13DSchuldabzug. The factor is stored like any other value under its
        /// upper-case text.
        /// </summary>
        public const string AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw = "AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw";

        public const string SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw = "SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw";
        public const string SFaktor13DSchuldabzug = "SFAKTOR13DSCHULDABZUG";
        public const string NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw = "NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw";

        /// <summary>
        /// Each Abzugsf group below pairs a total with Anteil13A, Anteil13D and NiBegVerm shares.
        /// Four keys per group keep each share readable on its own, and nothing here makes the
        /// shares add up to the total.
        /// </summary>
        public const string SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw = "SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw";
        public const string AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw = "AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw";
        public const string AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw = "AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw";
        public const string AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw = "AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw";
        public const string AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw = "AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw";

        /// <summary>
        /// Recurring-payment values use the same four-way split: total, Anteil13A, Anteil13D and
        /// NiBegVerm.
        /// </summary>
        public const string AbzugsfWertDerWiederkehrendenLeistungenSw = "AbzugsfWertDerWiederkehrendenLeistungenSw";
        public const string AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw = "AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw";
        public const string AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw = "AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw";
        public const string AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw = "AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw";

        /// <summary>
        /// Sonstige debts use the same four-way split as the groups above.
        /// </summary>
        public const string AbzugsfWertDerSonstigenSchuldenSw = "AbzugsfWertDerSonstigenSchuldenSw";
        public const string AbzugsfWertDerSonstigenSchuldenAnteil13ASw = "AbzugsfWertDerSonstigenSchuldenAnteil13ASw";
        public const string AbzugsfWertDerSonstigenSchuldenAnteil13DSw = "AbzugsfWertDerSonstigenSchuldenAnteil13DSw";
        public const string AbzugsfWertDerSonstigenSchuldenNiBegVermSw = "AbzugsfWertDerSonstigenSchuldenNiBegVermSw";

        /// <summary>
        /// Sonstige charges use the same four-way split. Adding a further share means adding a key
        /// to all four groups if callers treat them alike.
        /// </summary>
        public const string AbzugsfWertDerSonstigenLastenSw = "AbzugsfWertDerSonstigenLastenSw";
        public const string AbzugsfWertDerSonstigenLastenAnteil13ASw = "AbzugsfWertDerSonstigenLastenAnteil13ASw";
        public const string AbzugsfWertDerSonstigenLastenAnteil13DSw = "AbzugsfWertDerSonstigenLastenAnteil13DSw";
        public const string AbzugsfWertDerSonstigenLastenNiBegVermSw = "AbzugsfWertDerSonstigenLastenNiBegVermSw";

        /// <summary>
        /// SteuerAufKapWert and SteuerBeruecksichtigungPara23 are separate amounts. A Summe form of
        /// the second one is declared near the end of the class.
        /// </summary>
        public const string SteuerAufKapWert = "SteuerAufKapWert";
        public const string SteuerBeruecksichtigungPara23 = "SteuerBeruecksichtigungPara23";

        /// <summary>
        /// The instalment keys come in a first-instalment and further-instalments pair, for both
        /// the amount and the due entry. JahreswertNutz sits between the two pairs.
        /// </summary>
        public const string SchStErsteRate = "SchStErsteRate";
        public const string SchStWeitereRaten = "SchStWeitereRaten";
        public const string JahreswertNutz = "JahreswertNutz";

        public const string SchStRate1FaelligNach = "SchStRate1FaelligNach";
        public const string SchStRateWeitereFaelligNach = "SchStRateWeitereFaelligNach";
        public const string WertZuwendungVorerwerb = "WertZuwendungVorerwerb"; // ?#BEMESSUNG_FUER_VERERBUNG#
        /// <summary>
        /// The identifiers end in 13A while the values end in 13a. Code that matches text must use
        /// the lower-case form.
        /// </summary>
        public const string BemessungsgrundlageFuerAbzugsbetrag13A = "BemessungsgrundlageFuerAbzugsbetrag13a";
        public const string Abzugsbetrag13ALtGesetz = "Abzugsbetrag13aLtGesetz";

        /// <summary>
        /// DifferenzBetriebsvermoegen and HalbeDifferenzBetriebsvermoegen are two independent
        /// entries. This class does not compute the half, so whichever code writes the first must
        /// also write the second if both are read.
        /// </summary>
        public const string DifferenzBetriebsvermoegen = "DifferenzBetriebsvermoegen";
        public const string HalbeDifferenzBetriebsvermoegen = "HalbeDifferenzBetriebsvermoegen";


        public const string BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13A = "BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a";

        /// <summary>
        /// The value ends in SW in capitals, unlike the identifier's Sw, so exact text matching
        /// needs that casing.
        /// </summary>
        public const string AntBegVermoegenAmSw = "AntBegVermoegenAmSW";
        public const string VermietetesGrundvermoegenInlUndEuewrNachAbzug13D = "VermietetesGrundvermoegenInlUndEuewrNachAbzug13d";

        public const string QuotientSchuldenabzug13D = "QuotientSchuldenabzug13d";

        /// <summary>
        /// VerbindlichkGegenlAuflFuerTarifbegrenzungSw also ends in capital SW in its value.
        /// </summary>
        public const string Verschonungsabschlag13DBrutto = "Verschonungsabschlag13DBrutto";
        public const string VerbindlichkGegenlAuflFuerTarifbegrenzungSw = "VerbindlichkGegenlAuflFuerTarifbegrenzungSW";

        //Funktionsröhre
        public const string Abzugsbetrag13A = "Abzugsbetrag13a";
        /// <summary>
        /// These keys hold counters, allocation keys and factors, each beside an upper-case tag.
        /// The value is always the mixed-case identifier text, not the tag.
        /// </summary>
        public const string Zaehler = "Zaehler";     //  ZAEHLER
        public const string ZaehlerFuer28a = "ZaehlerFuer28a";     // ZAEHLER_F_28a
        public const string Aufteilungsschluessel28a = "Aufteilungsschluessel28a";     // AUFTEILUNGSSCHLUESSEL_28A
        public const string FaktorFuerVerbindlichkeiten = "FaktorFuerVerbindlichkeiten";     //   F_VERBINDLICHKEITEN
        public const string Vermoegensanfall = "Vermoegensanfall";
        public const string Aufteilungsschluessel = "Aufteilungsschluessel";

        // form 9
        public const string SteuerNachHaerteNachTarif = "SteuerNachHaerteNachTarif";

        // form 10
        public const string SteuerVorerwerbStKl1 = "SteuerVorerwerbStKl1";
        /// <summary>
        /// SteuerBegVermStKl1 and SteuerBegVerm are separate entries, as are SteuerVorerwerbStKl1
        /// and SteuerVorerwerbTats.
        /// </summary>
        public const string SteuerBegVermStKl1 = "SteuerBegVermStKl1";
        public const string SteuerBegVerm = "SteuerBegVerm";
        public const string VorerwerbeHinweis = "SHINWEIS_VORERWERBE";
        public const string SteuerVorerwerbTats = "SteuerVorerwerbTats";

        //Textbaustein
        public const string VerbrauchterFb1311A = "VerbrauchterFB1311a";
        /// <summary>
        /// The identifiers write Fb, but both values write FB. Each key differs only by its final
        /// letter, a or b.
        /// </summary>
        public const string VerbrauchterFb1311B = "VerbrauchterFB1311b";

        // GESAMTWERT
        public const string SchuldNiBegAuslNoAntSw = "SchuldNiBegAuslNoAntSw";
        /// <summary>
        /// The identifiers use EWREU, but the values use Euewr. These Summe keys match the
        /// SummeSchuldNiBegEuewrGrundSw convention, not the identifier.
        /// </summary>
        public const string SummeSchuldNiBegEWREUNoAntSw = "SummeSchuldNiBegEuewrNoAntSw";
        public const string SummeSchuldNiBegInlNoAntSw = "SummeSchuldNiBegInlNoAntSw";

        public const string SchuldNiBegAuslNiNoAntSw = "SchuldNiBegAuslNiNoAntSw";
        public const string SummeSchuldNiBegEWREUNiNoAntSw = "SummeSchuldNiBegEuewrNiNoAntSw";
        public const string SummeSchuldNiBegInlNiNoAntSw = "SummeSchuldNiBegInlNiNoAntSw";

        // DOUBLE SCALARS       
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string KEY_UebernahmeSchenkStText = "SUEBERNAHMESCHST";
        /// <summary>
        /// CA1707 suppression lets this identifier keep its underscore without a code analysis
        /// warning. The value has no underscore, which shows that the two are independent.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string KEY_bUebernahmeSteuer_E = "bUebernahmeSteuer_E";
        /// <summary>
        /// Same underscore suppression as above. The value of this flag key is a plain mixed-case
        /// string.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string Key_IsOptionsantrag13a100Prozent = "IsOptionsantrag13a100Prozent";
        /// <summary>
        /// These Summe keys are separate from ErwerbStpflGerundet and
        /// SteuerBeruecksichtigungPara23. A single amount and its total therefore do not overwrite
        /// each other.
        /// </summary>
        public const string SummeErwerbStpflGerundet = "SummeErwerbStpflGerundet";
        public const string SummeSteuerBeruecksichtigungPara23 = "SummeSteuerBeruecksichtigungPara23";
        public const string HaerteEndguelt = "HaerteEndguelt";

        // ############################
        // Freistellung § 25b ErbStGjetzt 13c ErbStG
        // ############################
        public const string NiessbrauchPersGesAntBisKleiner90Sw = "NiessbrauchPersGesAntBisKleiner90SW";
        /// <summary>
        /// The Niessbrauch keys come in a BisKleiner90 set and a Bis20 set. The values of the
        /// BisKleiner90 set end in capital SW while the Bis20 set ends in Sw, so each must be
        /// matched exactly.
        /// </summary>
        public const string WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw = "WertDesAnteilsGesamthandsvermoegenBisKleiner90SW";
        public const string AnteiligesNettoVerwaltvermBisKleiner90Sw = "AnteiligesNettoVerwaltvermBisKleiner90SW";
        public const string QuotientNiessbrauchPersGes = "QuotientNiessbrauchPersGes";
        /// <summary>
        /// The value writes 13a in lower case, unlike the 13A in the identifier.
        /// Beg13AAnteilDesNiessbrauchsPersGesSw on the next line does the same.
        /// </summary>
        public const string NiBeg13AAnteilDesNiessbrauchsPersGesSw = "NiBeg13aAnteilDesNiessbrauchsPersGesSW";
        public const string Beg13AAnteilDesNiessbrauchsPersGesSw = "Beg13aAnteilDesNiessbrauchsPersGesSw";
        public const string NiessbrauchPersGesAntBis20Sw = "NiessbrauchPersGesAntBis20Sw";
        public const string WertDesAnteilsGesamthandsvermoegenBis20Sw = "WertDesAnteilsGesamthandsvermoegenBis20Sw";
        public const string AnteiligesNettoVerwaltvermBis20Sw = "AnteiligesNettoVerwaltvermBis20Sw";

        // Festsetzung der Steuer § 25 ErbStG High 16
        public const string FestzusetzendeSchStNachHoechstbetrag = "FestzusetzendeSchStNachHoechstbetrag";
        /// <summary>
        /// FestzusetzendeSchStNachHoechstbetrag and FestzusetzendeSteuerNachMindestansatz are
        /// separate final amounts with different stems, SchSt and Steuer.
        /// </summary>
        public const string FestzusetzendeSteuerNachMindestansatz = "FestzusetzendeSteuerNachMindestansatz";

        //--- ZVE ---
        public const string SchenkStFinalSw = "SchenkStFinalSw";
        /// <summary>
        /// SummeDerVorwegabschlaege stores one total. This class keeps no list of the single
        /// amounts behind it.
        /// </summary>
        public const string SummeDerVorwegabschlaege = "SummeDerVorwegabschlaege";
        //----------------------

        // #K4772
        public const string BegVerm13aNachAbzugVorwegabschlag = "BegVerm13aNachAbzugVorwegabschlag";

        /// <summary>
        /// With this private constructor and the sealed modifier, no instance or subclass of this
        /// class can be created outside it, so the constants are only ever read through the type
        /// name.
        /// </summary>
        private SchStKeys()
        {
        }
    }
    #endregion Properties
}
