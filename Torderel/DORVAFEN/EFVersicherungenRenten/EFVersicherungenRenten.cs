/*
 * Routes one insurance or pension record either into shared totals or into the totals of one
 * entitled person. GetNachlassInput and AddiereRelevanteInfosInZusammengefassteGegenstaende only
 * take records that have no entitled person (IdBerechtigter not above 0) and
 * Hinterbliebenenbezuege false. They pass the values through VerteilterGegenstand.Zerlegung with
 * the allocation, and ArtDesAnspruchs picks the insurance or the pension total.
 * GetPersoenlicheVersicherung covers the other case and adds the values only when IdBerechtigter
 * equals the given person. Every method adds into totals the caller owns, so running it twice for
 * the same record counts that record twice.
 */
namespace Torderel.DORVAFEN.EFVersicherungenRenten
{
    public static class EFVersicherungenRentenBerechnung
    {
        /// <summary>
        /// Updates nachlassInput in place: the value returned by Zerlegung replaces the previous
        /// insurance or pension total. A null Verkehrswert is passed on as 0.
        /// </summary>
        public static void GetNachlassInput(Torderel.DORVAFEN.Srv.Data.VerfuegungAngaben zuordnung, EFVersicherungenRentenDaten ggst, Torderel.DORVAFEN.Srv.Data.NachlassInput nachlassInput)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ggst, "ggst");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            // A record with an entitled person (any id above 0) goes to
            // GetPersoenlicheVersicherung instead, so it must not also enter this split. The
            // constructor default of -1, and 0, both pass this check.
            if (ggst.IdBerechtigter > 0)
            {
                return;
            }
            // Records flagged Hinterbliebenenbezuege are also kept out of the split, even when no
            // entitled person is set.
            if (ggst.Hinterbliebenenbezuege)
            {
                return;
            }
            // Any other ArtDesAnspruchs value falls through and leaves nachlassInput unchanged.
            switch (ggst.ArtDesAnspruchs)
            {
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Versicherungen:
                    nachlassInput.VersicherVw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(nachlassInput.VersicherVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Renten:
                    nachlassInput.RentenVw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(nachlassInput.RentenVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault());
                    break;
            }
        }

        /// <summary>
        /// Adds into the person's running totals only when IdBerechtigter equals idPerson. A record
        /// left at -1 only matches if -1 is passed. Null totals and null record values both count
        /// as 0, so the first matching record turns a null total into its own value.
        /// </summary>
        public static void GetPersoenlicheVersicherung(EFVersicherungenRentenDaten ggst, Torderel.DORVAFEN.Srv.EFVersicherungenRenten.IPersoenlicheVersicherung persoenlicheVersicherung, int idPerson)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ggst, "ggst");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(persoenlicheVersicherung, "persoenlicheVersicherung");
            if (ggst.IdBerechtigter != idPerson)
            {
                return;
            }
            switch (ggst.ArtDesAnspruchs)
            {
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Versicherungen:
                    // The MitHiBliBez totals take every matching record, while the OhneHiBliBez
                    // totals below only take records with Hinterbliebenenbezuege false. Example:
                    // Verkehrswert 100 with the flag false, then 50 with the flag true, gives
                    // VwMitHiBliBez 150 and VwOhneHiBliBez 100.
                    persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez = persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                    persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez = persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                    if (!ggst.Hinterbliebenenbezuege)
                    {
                        persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez = persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                        persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez = persoenlicheVersicherung.PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                    }

                    break;
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Renten:
                    // Same split as the insurance branch, but written into the pension totals.
                    persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungVwMitHiBliBez = persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungVwMitHiBliBez.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                    persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungSwMitHiBliBez = persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungSwMitHiBliBez.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                    if (!ggst.Hinterbliebenenbezuege)
                    {
                        persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez = persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                        persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungVwOhneHiBliBez = persoenlicheVersicherung.PersoenlicheRenteEinzelerfassungVwOhneHiBliBez.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
                    }

                    break;
            }
        }

        /// <summary>
        /// Uses the same two filters as GetNachlassInput, so both kinds of total see the same
        /// records; changing one filter without the other makes them disagree. Here both Steuerwert
        /// and Verkehrswert are split, each for the given idVorgang and idErwerber.
        /// </summary>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(Torderel.DORVAFEN.Srv.Berechnung.IZusammengefassteGegenstandsInfos gegenstaendeInfos, Torderel.DORVAFEN.Srv.Data.VerfuegungAngaben zuordnung, EFVersicherungenRentenDaten ggst, int idVorgang, int idErwerber)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ggst, "ggst");
            if (ggst.IdBerechtigter > 0)
            {
                return;
            }
            if (ggst.Hinterbliebenenbezuege)
            {
                return;
            }
            switch (ggst.ArtDesAnspruchs)
            {
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Versicherungen:
                    // Each Zerlegung result replaces the previous field value; null values enter
                    // as 0.
                    gegenstaendeInfos.VersicherSw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(gegenstaendeInfos.VersicherSw, zuordnung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
                    gegenstaendeInfos.VersicherVw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(gegenstaendeInfos.VersicherVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
                    break;
                case Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Renten:
                    gegenstaendeInfos.RentenSw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(gegenstaendeInfos.RentenSw, zuordnung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
                    gegenstaendeInfos.RentenVw = Torderel.DORVAFEN.Srv.Data.VerteilterGegenstand.Zerlegung(gegenstaendeInfos.RentenVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
                    break;
            }
        }
    }

    [System.Serializable]
    public sealed class EFVersicherungenRentenDaten : Torderel.DORVAFEN.EFVersicherungenRenten.IEFVersicherungenRentenDaten, Torderel.DORVAFEN.EFAllgemein.IEFCommonData
    {
        /// <summary>
        /// Getter-only type tag; every instance reports VersicherungenUndRenten.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get
            {
                return Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.VersicherungenRenten;
            }
        }

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public string Bezeichnung { get; set; }

        public bool IsDirty { get; set; }

        public Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs ArtDesAnspruchs { get; set; }

        public string Versicherungsnummer { get; set; }

        public string Berechtigter { get; set; }

        /// <summary>
        /// Values above 0 send the record to the personal totals instead of the shared split.
        /// </summary>
        public int IdBerechtigter { get; set; }

        /// <summary>
        /// Nullable amounts; the calculation methods read Steuerwert and Verkehrswert with
        /// GetValueOrDefault, so null counts as 0. Jahreswert is not read there.
        /// </summary>
        public decimal? Steuerwert { get; set; }

        public decimal? Jahreswert { get; set; }

        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Decides whether a record reaches the OhneHiBliBez totals and whether it is excluded from
        /// the shared split.
        /// </summary>
        public bool Hinterbliebenenbezuege { get; set; }

        public System.DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Ids start at -1. ArtDesAnspruchs starts as Versicherung, so a record whose kind is never
        /// set is counted as an insurance.
        /// </summary>
        public EFVersicherungenRentenDaten()
        {
            this.IdGegenstand = -1;
            this.IdRecSet = -1;
            this.IsDirty = false;
            this.ArtDesAnspruchs = Torderel.DORVAFEN.Basis.Definitions.ArtDesAnspruchs.Versicherungen;
            this.Hinterbliebenenbezuege = false;
            this.IdBerechtigter = -1;
        }

        /// <summary>
        /// Copying is left entirely to DORVAFENObjectComparer.CreateCopy.
        /// </summary>
        public static Torderel.DORVAFEN.EFVersicherungenRenten.EFVersicherungenRentenDaten CreateCopy(Torderel.DORVAFEN.EFVersicherungenRenten.EFVersicherungenRentenDaten value)
        {
            return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<Torderel.DORVAFEN.EFVersicherungenRenten.EFVersicherungenRentenDaten>(value);
        }
    }
}
