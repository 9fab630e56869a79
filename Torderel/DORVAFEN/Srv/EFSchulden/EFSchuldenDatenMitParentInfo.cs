/*
 * Carries one debt together with the asset it belongs to, so the debt calculations can tell by
 * ParentGegenstand whether to hand it to that asset's class or to book it as an other debt. Each
 * constructor copies the identifying and value fields from its source. The constructors that take
 * a debt row from a property, a usage share, listed shares or other physical assets also keep that
 * row in Schuldzeile and the owning data block in ParentGegenstand.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    /// <summary>
    /// Schuld mit Parent
    /// </summary>
    public sealed class EFSchuldenDatenMitParentInfo : IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            // Fixed to Schulden for every instance. The asset kind used for routing is read from
            // ParentGegenstand, not from here.
            get { return ArtGegenstand.Schuld; }
        }

        /// <summary>
        /// Schuldzeile
        /// </summary>
        public IEFCommonData Schuldzeile { get; set; }

        /// <summary>
        /// Parent-Gegenstand
        /// </summary>
        public IEFCommonData ParentGegenstand { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public Int32 IdGegenstand { get; set; }

        /// <summary>
        /// IdRecSet
        /// </summary>
        public Int32 IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public String Bezeichnung { get; set; }

        /// <summary>
        /// IsDirty
        /// </summary>
        public Boolean IsDirty { get; set; }

        /// <summary>
        /// Steuerwert
        /// </summary>
        public Decimal? Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public Decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Davon Wohnteil
        /// </summary>
        public Decimal? DavonWohnteil { get; set; }

        /// <summary>
        /// Konstruktor ohne Parameter
        /// </summary>
        public EFSchuldenDatenMitParentInfo()
        {
            // Ids start at -1 here rather than the default 0. Steuerwert, Verkehrswert,
            // DavonWohnteil, Schuldzeile and ParentGegenstand stay null.
            this.IdGegenstand = -1;
            this.IdRecSet = -1;
            this.IsDirty = false;
        }

        /// <summary>
        /// Konstruktor auf Basis einer Domäne
        /// </summary>
        /// <param name="value">Domäne auf deren Basis der EnFo-Datenblock erzeugt wird</param>
        public EFSchuldenDatenMitParentInfo(EFSchuldenDaten value)
        {
            Guard.ArgumentNotNull(value, "value");

            // Leaves Schuldzeile and ParentGegenstand null, so the debt calculations book a debt
            // built this way as an other debt at its Verkehrswert. IsDirty keeps its default of
            // false.
            this.IdGegenstand = value.IdGegenstand;
            this.IdRecSet = value.IdRecSet;
            this.Bezeichnung = value.Bezeichnung;
            this.Steuerwert = value.Steuerwert;
            this.Verkehrswert = value.Verkehrswert;
        }
        
        /// <summary>
        /// Konstruktor auf Basis einer Domäne
        /// </summary>
        /// <param name="schuldzeile">Zeile auf deren Basis der EnFo-Datenblock erzeugt wird</param>
        /// <param name="grund">Datenblock auf dessen Basis der EnFo-Datenblock erzeugt wird</param>
        public EFSchuldenDatenMitParentInfo(EFGrundvermoegenSchuldenZeile schuldzeile, EFGrundDaten grund)
        {
            Guard.ArgumentNotNull(schuldzeile, "value");
            Guard.ArgumentNotNull(grund, "grund");

            // Setting ParentGegenstand makes the debt calculations route this debt by the parent's
            // asset kind, a property here, instead of treating it as an other debt.
            this.Schuldzeile = schuldzeile;
            this.ParentGegenstand = grund;
            this.IdGegenstand = schuldzeile.IdGegenstand;
            this.IdRecSet = schuldzeile.IdRecSet;
            this.Bezeichnung = schuldzeile.Bezeichnung;
            this.Steuerwert = schuldzeile.Steuerwert;
            this.Verkehrswert = schuldzeile.Verkehrswert;
        }

        /// <summary>
        /// Konstruktor auf Basis einer Domäne
        /// </summary>
        /// <param name="schuldzeile">Zeile auf deren Basis der EnFo-Datenblock erzeugt wird</param>
        /// <param name="niNoAnt">Datenblock auf dessen Basis der EnFo-Datenblock erzeugt wird</param>
        public EFSchuldenDatenMitParentInfo(EFNiNoAntSchuldenZeile schuldzeile, EFNiNoAntDaten niNoAnt)
        {
            Guard.ArgumentNotNull(schuldzeile, "value");
            Guard.ArgumentNotNull(niNoAnt, "niNoAnt");

            // Same field copy as for property debts. The parent here is the usage share block,
            // which both the estate and the gift path send to the usage share class.
            this.Schuldzeile = schuldzeile;
            this.ParentGegenstand = niNoAnt;
            this.IdGegenstand = schuldzeile.IdGegenstand;
            this.IdRecSet = schuldzeile.IdRecSet;
            this.Bezeichnung = schuldzeile.Bezeichnung;
            this.Steuerwert = schuldzeile.Steuerwert;
            this.Verkehrswert = schuldzeile.Verkehrswert;
        }

        /// <summary>
        /// Konstruktor auf Basis einer Domäne
        /// </summary>
        /// <param name="schuldzeile">Zeile auf deren Basis der EnFo-Datenblock erzeugt wird</param>
        /// <param name="notierteAnteile">Datenblock auf dessen Basis der EnFo-Datenblock erzeugt wird</param>
        public EFSchuldenDatenMitParentInfo(EFNotierteAnteileSchuldenZeile schuldzeile, EFNotierteAnteileDaten notierteAnteile)
        {
            Guard.ArgumentNotNull(schuldzeile, "value");
            Guard.ArgumentNotNull(notierteAnteile, "betrieb");

            // The listed shares block becomes the parent, so both the estate and the gift path
            // send this debt to the listed shares class.
            this.Schuldzeile = schuldzeile;
            this.ParentGegenstand = notierteAnteile;
            this.IdGegenstand = schuldzeile.IdGegenstand;
            this.IdRecSet = schuldzeile.IdRecSet;
            this.Bezeichnung = schuldzeile.Bezeichnung;
            this.Steuerwert = schuldzeile.Steuerwert;
            this.Verkehrswert = schuldzeile.Verkehrswert;
        }

        /// <summary>
        /// Konstruktor auf Basis einer Domäne, nur zur Verwendung in den Dotnet-Services!!
        /// </summary>
        /// <param name="schuldzeile">Zeile auf deren Basis der EnFo-Datenblock erzeugt wird</param>
        /// <param name="andKoerperlGegenstaende">Datenblock auf dessen Basis der EnFo-Datenblock erzeugt wird</param>
        public EFSchuldenDatenMitParentInfo(EFAndKoerperlGegenstaendeSchuldenZeile schuldzeile, EFAndKoerperlGegenstaendeDaten andKoerperlGegenstaende)
        {
            Guard.ArgumentNotNull(schuldzeile, "value");
            Guard.ArgumentNotNull(andKoerperlGegenstaende, "andKoerperlGegenstaende");

            // The other physical assets block becomes the parent. As in every constructor here,
            // DavonWohnteil stays null and IsDirty keeps its default.
            this.Schuldzeile = schuldzeile;
            this.ParentGegenstand = andKoerperlGegenstaende;
            this.IdGegenstand = schuldzeile.IdGegenstand;
            this.IdRecSet = schuldzeile.IdRecSet;
            this.Bezeichnung = schuldzeile.Bezeichnung;
            this.Steuerwert = schuldzeile.Steuerwert;
            this.Verkehrswert = schuldzeile.Verkehrswert;
        }
    }
}
