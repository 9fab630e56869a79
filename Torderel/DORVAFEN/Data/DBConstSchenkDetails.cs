namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchenkDetails
    {
        public const string DBTableName = "SchenkDetails";
        public const string DBAliasName = "SchenkDetails";
        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   0;

        /// <summary>Planfall-Bezeichnung.</summary>
        public const string IdPlanFall =                       "IdPlanFall";
        public const int    IdPlanFallIndex =                  1;

        /// <summary>Vorgang-Bezeichnung.</summary>
        public const string IdVorgang =                        "IdVorgang";
        public const int    IdVorgangIndex =                   2;

        /// <summary>Id des Erwerbers.</summary>
        public const string IdErwerber =                       "IdErwerber";
        public const int    IdErwerberIndex =                  3;

        /// <summary>Übernahme der Steuer?</summary>
        public const string IsUebernahmeSteuer =               "IsUebernahmeSteuer";
        public const int    IsUebernahmeSteuerIndex =          4;

        /// <summary>In Anspruch genommener Freibetrag.</summary>
        public const string IsAnspruchnameFB =                 "IsAnspruchnameFB";
        public const int    IsAnspruchnameFBIndex =            5;

        /// <summary>Übernahme der Steuer durch Dritte?</summary>
        public const string UebertragDritte =                  "UebertragDritte";
        public const int    UebertragDritteIndex =             6;

        /// <summary>In Anspruch genommener Freibetrag</summary>
        public const string Fb13 =                             "FB13";
        public const int    Fb13Index =                        7;

        /// <summary>Freibetrag des § 13a ErbStG</summary>
        public const string FB13a =                            "FB13a";
        public const int    FB13aIndex =                       8;

        /// <summary>Im Gesamtkapitalwert</summary>
        public const string Progression =                      "Progression";
        public const int    ProgressionIndex =                 9;

        /// <summary>Auslandssteuer des Zuwendungsempfängers</summary>
        public const string AuslSchenkST =                     "AuslSchenkSt";
        public const int    AuslSchenkSTIndex =               10;

        /// <summary>Jahreswert Nießbrauch/dauernde Last abz. AK-Vorbehalt</summary>
        public const string JahreswertNutz =                   "JahreswertNutz";
        public const int    JahreswertNutzIndex =             11;

        /// <summary>Jahreswert Vermächtnis (zu Gunsten einer GmbH ist stets 0,00)</summary>
        public const string VvJahreswert =                     "VvJahreswert";
        public const int    VvJahreswertIndex =               12;

        /// <summary>(steuerpflichtiger) Erwerb für den Zuwendungsempfänger</summary>
        public const string StPflichtErwerb =                  "StPflichtErwerb";
        public const int    StPflichtErwerbIndex =            13;

        /// <summary>Übernahme der Steuer nach § 13c</summary>
        public const string UebertragDritte13c =               "UebertragDritte13c";
        public const int    UebertragDritte13cIndex =         14;

        /// <summary>Verschonungsregelung in Anspruch genommen (§ 13c Abs. 6)/ abzgl. Tarifbeg. Vermögen</summary>
        public const string AntragVerschonung100 =             "AntragVerschonung100";
        public const int    AntragVerschonung100Index =       15;

        /// <summary>Verschonungsabschlag zwecks Lastenverteilung bei Großerwerben Verschonungsregelung</summary>
        public const string AntragVerschonungGrosserwerb13c =  "AntragVerschonungGrosserwerb13c";
        public const int    AntragVerschonungGrosserwerb13cIndex = 16;

        /// <summary>Großerwerb Verschonungsregelung</summary>
        public const string AntragVerschonungGrosserwerb28a =  "AntragVerschonungGrosserwerb28a";
        public const int    AntragVerschonungGrosserwerb28aIndex = 17;

        /// <summary>Abgeschmolzener Verschonungsabschlag bei Verstoß gegen wäh...</summary>
        public const string AbgeschmolzenerVerschonungsabschlag13c = "AbgeschmolzenerVerschonungsabschlag13c";
        public const int    AbgeschmolzenerVerschonungsabschlag13cIndex = 18;

        /// <summary>Wert des dem Erwerber gehörendem Vermögens</summary>
        public const string WertDesDemErwerberGehoerendemVerm = "WertDesDemErwerberGehoerendemVerm";
        public const int    WertDesDemErwerberGehoerendemVermIndex = 19;

        /// <summary>davon auf begünstigtes Vermögen entfallende Steuer</summary>
        public const string DavonAufBegVermEntfallendeSteuer = "DavonAufBegVermEntfallendeSteuer";
        public const int    DavonAufBegVermEntfallendeSteuerIndex = 20;
    }
}
