namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchnellrechner
    {
        public const string DBTableName = "Schnellrechner";
        public const string DBAliasName = "Schnellrechner";
        /// <summary>Ablagenummer</summary>
        public const string IdAblage =                         "IdAblage";
        public const int    IdAblageIndex =                    0;

        /// <summary>Mandantennummer</summary>
        public const string MdtNummer =                        "MDTNummer";
        public const int    MdtNummerIndex =                   1;

        /// <summary>Mandantenvorname</summary>
        public const string MdtVorname =                       "MDTVorname";
        public const int    MdtVornameIndex =                  2;

        /// <summary>Mandantennachname</summary>
        public const string MdtNachname =                      "MDTNachname";
        public const int    MdtNachnameIndex =                 3;

        /// <summary>Kalenderjahr des Erwerbes</summary>
        public const string Kalenderjahr =                     "Kalenderjahr";
        public const int    KalenderjahrIndex =                4;

        /// <summary>Eingabewerttabelle serialisiert</summary>
        public const string Eingabewerte =                     "Eingabewerte";
        public const int    EingabewerteIndex =                5;

        /// <summary>Berechnungsverfahren.</summary>
        public const string ArtBerechnung =                    "ArtBerechnung";
        public const int    ArtBerechnungIndex =               6;

        /// <summary>Berachnungsstatus</summary>
        public const string BerechnungenStatus =               "BerechnungenStatus";
        public const int    BerechnungenStatusIndex =          7;

        /// <summary>Kodierter hexadezimaler Status bzw. Version der Berechnung</summary>
        public const string BerechnungsVersion =               "BerechnungsVersion";
        public const int    BerechnungsVersionIndex =          8;
    }
}
