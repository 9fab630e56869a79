/*
 * Carries the data of one advisory case between service and client: its internal and cross-client
 * IDs, name, creation date, status, assigned and last editing staff member, client for services,
 * owner, change date and the creating process. The only constructor copies every property from an
 * IBeratungsanlass, so an instance always starts as a snapshot of an existing case, and C# then
 * provides no parameterless constructor. Unlike the asset transfer objects, the change date here
 * is a nullable DateTime rather than a string.
 */
using System;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt aller Vermögensobjekte vom Typ Beratungsanlass
    /// <remarks>
    /// Durch die Datenbankstruktur sind leider die Werte IdVermoegen, IdGgst, IsPauschalWert etc. in diesem Objekt vorhanden,
    /// eigentlich sollten sie in das TransportDataVermoegen-Objekt wandern. Da das aber schon zu funktionierenden Produkt
    /// fuehrt, soll die schon vorhandene Struktur in diesem Fall nicht verandert werden.
    /// </remarks>
    /// </summary>
    public sealed class BeratungsanlassTransportable : IBeratungsanlassTransportable
    {
        #region Public Constructors
        /// <summary>
        /// [Hilfskonstruktor zum Strukturaufbau zum Eigentuemer in INachlass:CreateTransportData]
        /// </summary>
        /// <param name="value"></param>
        public BeratungsanlassTransportable(IBeratungsanlass value)
        {
            // Checks value before the first of the reads below, each of which dereferences it.
            Guard.ArgumentNotNull(value, "value");
            // Thirteen independent assignments follow, one per property, and their order has no
            // effect. Any property added to the class needs its own line here, or it stays at its
            // type default.
            IdMandant = value.IdMandant;
            // IdBeratungsanlass is a long and IdBeratungsanlassIntern an int, so the two IDs are
            // kept in separate properties and neither is derived from the other.
            IdBeratungsanlass = value.IdBeratungsanlass;
            IdBeratungsanlassIntern = value.IdBeratungsanlassIntern;
            FallBezeichnung = value.FallBezeichnung;
            // AngelegtAM is a non-nullable DateTime, so it always holds a date, whereas
            // DatAenderung below may be null.
            AngelegtAM = value.AngelegtAM;
            LetzterBearbeiter = value.LetzterBearbeiter;
            // The status travels as a string, so the values 1 and 0 arrive as text and are not
            // checked here.
            BeratungsanlassStatus = value.BeratungsanlassStatus;
            IdMitarbeiter = value.IdMitarbeiter;
            IdMandantLeistungen = value.IdMandantLeistungen;
            IdEigentuemer = value.IdEigentuemer;
            DatAenderung = value.DatAenderung;
            ErzeugtVon = value.ErzeugtVon;
            PreviousZmsd = value.PreviousZmsd;
        }
        #endregion
        #region Public Properties

        ///<summary>
        ///Die interne ID
        ///</summary>
        public int IdBeratungsanlassIntern { get; set; }

        ///<summary>
        ///Eindeutige ID für den Beratungsanlass über alle Mandanten hinweg
        ///</summary>
        public long IdBeratungsanlass { get; set; }

        ///<summary>
        ///Der Name des Falls
        ///</summary>
        public string FallBezeichnung { get; set; }

        ///<summary>
        ///Datum der Anlage des Falles
        ///</summary>
        public DateTime AngelegtAM { get; set; }

        ///<summary>
        ///Status des Falles. Entweder 1=Fertig oder 0=InBearbeitung
        ///</summary>
        public string BeratungsanlassStatus { get; set; }

        ///<summary>
        ///Zugehörige Id des Mitarbeiters/Bearbeiter dieses Falls
        ///</summary>
        public int? IdMitarbeiter { get; set; }

        ///<summary>
        ///Zuletzt bearbeitender Mitarbeiter des Falls
        ///</summary>
        public string LetzterBearbeiter { get; set; }

        ///<summary>
        ///Id des Mandanten für die Leistung
        ///</summary>
        public int IdMandantLeistungen { get; set; }

        ///<summary>
        ///Id des Eigentümers des Falls
        ///</summary>
        public int IdEigentuemer { get; set; }

        ///<summary>
        ///Datum der letzten Änderung
        ///</summary>
        public DateTime? DatAenderung { get; set; }

        #region Infoparams


        /// <summary>
        /// ID des Mandanten [Hardcoded VOR(ST) Neubewertung:1 NACH(ST) Neubewertung: -1]
        /// </summary>
        public int IdMandant { get; set; }

        ///<summary>
        ///Zugehöriger Erstellungsprozess (ST)
        ///</summary>
        public short? ErzeugtVon { get; set; }

        ///<summary>
        ///Id des verknüpften angewandten Vorgangs in der ST --(z.B. ST hat den ZMSD vorher gekannt, indem es die erzeugende Anwendung selber ist (ERBST-OL)) (ST)
        ///</summary>
        public int? PreviousZmsd { get; set; }
        #endregion
        #endregion

    }
}
