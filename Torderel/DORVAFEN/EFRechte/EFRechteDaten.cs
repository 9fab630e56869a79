/*
 * Holds the data entered for one right: a description, tax value and market value, plus the ids,
 * dirty flag and change date shared with other entered items through IEFCommonData. The
 * constructor starts both ids at -1, ArtGegenstand always reports Recht, and CreateCopy leaves
 * duplication to DORVAFENObjectComparer.
 */
namespace Torderel.DORVAFEN.EFRechte
{
    [System.Serializable]
    public sealed class EFRechteDaten : Torderel.DORVAFEN.EFRechte.IEFRechteErfassungMaskenDaten, Torderel.DORVAFEN.EFAllgemein.IEFCommonData
    {
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get
            {
                return Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.Rechte;
            }
        }

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public string Bezeichnung { get; set; }

        public bool IsDirty { get; set; }

        /// <summary>
        /// Nullable, so an amount that was never entered stays null rather than 0.
        /// </summary>
        public decimal? Steuerwert { get; set; }

        public decimal? Verkehrswert { get; set; }

        public System.DateTime? DatAenderung { get; set; }

        public EFRechteDaten()
        {
            this.IdGegenstand = -1;
            this.IdRecSet = -1;
            this.IsDirty = false;
        }

        public static Torderel.DORVAFEN.EFRechte.EFRechteDaten CreateCopy(Torderel.DORVAFEN.EFRechte.EFRechteDaten value)
        {
            return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<Torderel.DORVAFEN.EFRechte.EFRechteDaten>(value);
        }
    }
}
