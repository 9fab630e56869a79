/*
 * Gathers the results of the total gift tax burden calculation in one object that the
 * dependency-injection container builds. It holds two untyped lookup tables, row data, the minimal
 * result string and two sums, none of which are computed here.
 */
using System;
using System.Collections;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.Srv.Data
{
    public class BerechneteWerteSchenkStGesamtbelastung
    {
        [InjectionConstructor]
        public BerechneteWerteSchenkStGesamtbelastung()
        {
            // Both tables are created here and have private setters, so they are never null and
            // only their contents change. A Hashtable lookup returns null for a missing key, and
            // values need casts when read.
            BerechneteWerteHash = new Hashtable();
            TabellenverweiseHash = new Hashtable();
            SchenkStGesamtbelastungZeilenDaten = new SchenkStGesamtbelastungZeilenDaten();
        }

        public Hashtable BerechneteWerteHash { get; private set; }

        public Hashtable TabellenverweiseHash { get; private set; }

        /// <summary>
        /// Hält die berechneten Werte intern als Tabelle für die weitere Verarbeitung
        /// </summary>
        public SchenkStGesamtbelastungZeilenDaten SchenkStGesamtbelastungZeilenDaten { get; set; }

        /// <summary>
        /// Hält die gelieferten Minimalinformationen fa_difde_schenkstgesamtbelastung als Xml-String
        /// </summary>
        public String MinimalResultAsMap { get; set; }

        /// <summary>
        /// Stored as given, since nothing in this class rounds it. It stays zero until set.
        /// </summary>
        public decimal SummeErwerbStpflGerundet { get; set; }

        public decimal SummeSteuerBeruecksichtigungPara23 { get; set; }
    }
}
