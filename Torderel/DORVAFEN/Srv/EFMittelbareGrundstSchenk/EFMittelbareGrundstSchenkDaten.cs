/*
 * Holds the values entered for an indirect gift of real estate as a serializable object that
 * serves both the entry mask interface and the common data interface. The item type is fixed,
 * while ids start at -1 and the assignment type at None in the constructor. Amounts and the change
 * date are nullable, so a value that was never entered stays distinct from zero. CreateCopy hands
 * copying to a shared generic helper instead of copying fields itself.
 */
using System;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// Datencontainer fuer die Eingaben des EFMittelbareGrundstSchenk
    /// </summary>
    [Serializable]
    public sealed class EFMittelbareGrundstSchenkDaten : Torderel.DORVAFEN.EFMittelbareGrundstSchenk.IEFMittelbareGrundstSchenkErfassungMaskenDaten, Torderel.DORVAFEN.EFAllgemein.IEFCommonData
    {
        #region Interface EFFeldZuwendung.IEFFeldZuwendungDaten
        /// <summary>
        ///     <see cref= "Globals.ArtGegenstand"/>
        /// </summary>
        public DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            // There is no setter, so every instance always reports EFMittSchenkGrundst, whatever
            // data was loaded into it.
            get { return Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.SchenkMittelbareGrundSchenkung; }
        }
        /// <summary>
        ///     <see cref= "Globals.ArtGegenstand"/>
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        ///     <see cref= "IdRecSet"/>
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        ///     <see cref= "Bezeichnung"/>
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        ///     <see cref= "IsDirty"/>
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        ///     <see cref= "ArtZuwendung"/>
        /// </summary>
        [Torderel.Framework.Dataelements.Dataelement(30052, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public DORVAFEN.Basis.Definitions.ArtZuwendung ArtZuwendung { get; set; }

        /// <summary>
        /// Purchase price, production costs and construction costs are kept as separate nullable
        /// amounts, so null stays distinct from an entered zero.
        /// </summary>
        public decimal? ZuwendungKaufpreis { get; set; }

        public decimal? ZuwendungHerstellungskosten { get; set; }

        public decimal? ZuwendungBaukosten { get; set; }

        /// <summary>
        /// Nothing in this class derives the total from the three cost fields, so it is stored as
        /// its own value.
        /// </summary>
        public decimal? GesamtpreisGesamtkosten { get; set; }

        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Steuerwert, berechnet
        /// </summary>
        public decimal? SteuerwertBerechnet { get; set; }

        /// <summary>
        /// Steuerwert, der Vorrang hat
        /// </summary>
        public decimal? SteuerwertHatVorrang { get; set; }

        /// <summary>
        /// Steuerwert, berechnet, vor Umbau
        /// </summary>
        public decimal? SteuerwertBerechneVorUmbau { get; set; }

        /// <summary>
        /// Steuerwert, der Vorrang hat, vor Umbau
        /// </summary>
        public decimal? SteuerwertHatVorrangVorUmbau { get; set; }

        /// <summary>
        /// Address, land register, tax office and tax number are plain strings with no checks here.
        /// </summary>
        public string StrasseHsnr { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Grundbuch { get; set; }

        public string Finanzamt { get; set; }

        public string Steuernummer { get; set; }

        public DateTime? DatAenderung { get; set; }
        #endregion

        /// <summary>
        /// Steuerwert
        /// </summary>
        public decimal? ZuwendungSteuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public decimal? ZuwendungVerkehrswert { get; set; }

        /// <summary>
        /// Both valuation ids start at -1 in the constructor, the same starting value as
        /// IdGegenstand and IdRecSet.
        /// </summary>
        public int IdBewertung { get; set; }
        public int IdBewertungVorUmbau { get; set; }
        /// <summary>
        ///     <see cref= "EFMittelbareGrundstSchenkDaten"/>
        /// </summary>
        public EFMittelbareGrundstSchenkDaten()
        {
            // Every id starts at -1 and IsDirty at false, so a newly built instance reports no
            // changes.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            this.IdBewertung = -1;
            this.IdBewertungVorUmbau = -1;
            // The assignment type starts at None until it is set.
            ArtZuwendung = Torderel.DORVAFEN.Basis.Definitions.ArtZuwendung.Undefined;
        }

        /// <summary>
        ///     Ersatzkopiererzeugung in Ermangelung eines funktionstuechtigen DeepCopy() bzw Clone() der RecordSets aus DBMpro.
        /// </summary>
        public static EFMittelbareGrundstSchenkDaten CreateCopy(EFMittelbareGrundstSchenkDaten value)
        {
            // The generic DORVAFENObjectComparer.CreateCopy is called with this type as its argument,
            // so the copy has this sealed type. Any change to how copying works belongs in that
            // helper.
            return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<EFMittelbareGrundstSchenkDaten>(value);
        }
    }
}
