namespace Torderel.DORVAFEN.Data
{
    using System;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Extenders;
    using System.CodeDom.Compiler;

    /// <summary> This interface is used by the DataObject Framework.</summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    [DbInfo(TableName = "GrundBewert09", Alias = "GrundBewert09")]
    public partial interface IGrundBewert09 : IDataObject, IExtendable
    {
        #region Property definitions

        /// <summary> Property for IdMandant </summary>
        int IdMandant { get; set; }

        /// <summary> Property for IdVermoegen </summary>
        int IdVermoegen { get; set; }

        /// <summary> Property for IdBewert </summary>
        int IdBewert { get; set; }

        /// <summary> Property for DatAenderung </summary>
        string DatAenderung { get; set; }

        /// <summary> Property for ArtGrund </summary>
        System.Nullable<short> ArtGrund { get; set; }

        /// <summary> Property for Flaeche </summary>
        System.Nullable<int> Flaeche { get; set; }

        /// <summary> Property for Brw </summary>
        System.Nullable<decimal> Brw { get; set; }

        /// <summary> Property for GemWert </summary>
        System.Nullable<int> GemWert { get; set; }

        /// <summary> Property for ErbbauProzEntschaed </summary>
        System.Nullable<short> ErbbauProzEntschaed { get; set; }

        /// <summary> Property for EntstHerstellkosten </summary>
        System.Nullable<int> EntstHerstellkosten { get; set; }

        /// <summary> Property for ArtVergleichswert </summary>
        System.Nullable<short> ArtVergleichswert { get; set; }

        /// <summary> Property for Vergleichskaufpreis </summary>
        System.Nullable<int> Vergleichskaufpreis { get; set; }

        /// <summary> Property for IsUeblicheMieteErmittelbar </summary>
        System.Nullable<short> IsUeblicheMieteErmittelbar { get; set; }

        /// <summary> Property for ZuAbVergleichGrundStKaufpreis </summary>
        System.Nullable<decimal> ZuAbVergleichGrundStKaufpreis { get; set; }

        /// <summary> Property for ArtVergleichsfaktor </summary>
        System.Nullable<short> ArtVergleichsfaktor { get; set; }

        /// <summary> Property for VergleichsfaktorGA </summary>
        System.Nullable<decimal> VergleichsfaktorGA { get; set; }

        /// <summary> Property for ZuAbVergleichGrundStFaktor </summary>
        System.Nullable<decimal> ZuAbVergleichGrundStFaktor { get; set; }

        /// <summary> Property for ArtBezugseinheit </summary>
        System.Nullable<short> ArtBezugseinheit { get; set; }

        /// <summary> Property for WertBezugseinheitQM </summary>
        System.Nullable<int> WertBezugseinheitQM { get; set; }

        /// <summary> Property for WertBezugseinheitJahresertrag </summary>
        System.Nullable<int> WertBezugseinheitJahresertrag { get; set; }

        /// <summary> Property for WertBezugseinheitAnders </summary>
        System.Nullable<int> WertBezugseinheitAnders { get; set; }

        /// <summary> Property for ArtJahresmiete </summary>
        System.Nullable<short> ArtJahresmiete { get; set; }

        /// <summary> Property for VereinbJahresmiete </summary>
        System.Nullable<int> VereinbJahresmiete { get; set; }

        /// <summary> Property for UeblJahresmiete </summary>
        System.Nullable<int> UeblJahresmiete { get; set; }

        /// <summary> Property for IsFlaecheGroesserUeblich </summary>
        System.Nullable<short> IsFlaecheGroesserUeblich { get; set; }

        /// <summary> Property for TeilflaecheGroesserUeblich </summary>
        System.Nullable<int> TeilflaecheGroesserUeblich { get; set; }

        /// <summary> Property for IsKostenansatzPauschal </summary>
        System.Nullable<short> IsKostenansatzPauschal { get; set; }

        /// <summary> Property for KostenLtGA </summary>
        System.Nullable<decimal> KostenLtGA { get; set; }

        /// <summary> Property for IsZinsAnsatzPauschal </summary>
        System.Nullable<short> IsZinsAnsatzPauschal { get; set; }

        /// <summary> Property for ZinssatzLtGA </summary>
        System.Nullable<decimal> ZinssatzLtGA { get; set; }

        /// <summary> Property for Gesamtnutzungsdauer </summary>
        System.Nullable<int> Gesamtnutzungsdauer { get; set; }

        /// <summary> Property for IsGewerblichUeber50 </summary>
        System.Nullable<short> IsGewerblichUeber50 { get; set; }

        /// <summary> Property for Bewertungsjahr </summary>
        System.Nullable<short> Bewertungsjahr { get; set; }

        /// <summary> Property for BezugsfertJahr </summary>
        System.Nullable<short> BezugsfertJahr { get; set; }

        /// <summary> Property for IsNutzungEinheitlich </summary>
        System.Nullable<short> IsNutzungEinheitlich { get; set; }

        /// <summary> Property for RegelHerstellungskosten </summary>
        System.Nullable<int> RegelHerstellungskosten { get; set; }

        /// <summary> Property for Bruttogrundflaeche </summary>
        System.Nullable<decimal> Bruttogrundflaeche { get; set; }

        /// <summary> Property for HerstellkostenDifferenziert </summary>
        System.Nullable<int> HerstellkostenDifferenziert { get; set; }

        /// <summary> Property for IsWertzahlAnsatzPauschal </summary>
        System.Nullable<short> IsWertzahlAnsatzPauschal { get; set; }

        /// <summary> Property for WertzahlLtGA </summary>
        System.Nullable<decimal> WertzahlLtGA { get; set; }

        /// <summary> Property for AussenDurchschnittHerstellKost </summary>
        System.Nullable<int> AussenDurchschnittHerstellKost { get; set; }

        /// <summary> Property for AussenBaujahr </summary>
        System.Nullable<short> AussenBaujahr { get; set; }

        /// <summary> Property for AussenBewertungsjahr </summary>
        System.Nullable<short> AussenBewertungsjahr { get; set; }

        /// <summary> Property for AussenJahreVerlaengerung </summary>
        System.Nullable<short> AussenJahreVerlaengerung { get; set; }

        /// <summary> Property for AussenGesamtnutzungsdauer </summary>
        System.Nullable<int> AussenGesamtnutzungsdauer { get; set; }

        /// <summary> Property for ArtNutzung </summary>
        System.Nullable<short> ArtNutzung { get; set; }

        /// <summary> Property for JaehrlichesEntgelt </summary>
        System.Nullable<int> JaehrlichesEntgelt { get; set; }

        /// <summary> Property for RestlaufzeitErbbaurecht </summary>
        System.Nullable<int> RestlaufzeitErbbaurecht { get; set; }

        /// <summary> Property for JahreVerlaengerung </summary>
        System.Nullable<short> JahreVerlaengerung { get; set; }

        /// <summary> Property for RestlaufzeitErbbau </summary>
        System.Nullable<short> RestlaufzeitErbbau { get; set; }

        /// <summary> Property for ErbbauzinsEB </summary>
        System.Nullable<int> ErbbauzinsEB { get; set; }

        /// <summary> Property for RestlaufzeitNutzungsrecht </summary>
        System.Nullable<int> RestlaufzeitNutzungsrecht { get; set; }

        /// <summary> Property for Stichtag </summary>
        string Stichtag { get; set; }

        /// <summary> Property for Beseitigungsverpflichtung </summary>
        System.Nullable<short> Beseitigungsverpflichtung { get; set; }

        #endregion

    }
}
