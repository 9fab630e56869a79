/*
 * Carries one set of gift-tax detail values for a single acquisition, keyed by client, plan case,
 * transaction and acquirer ids, as plain properties with no logic. UebertragDritte and
 * UebertragDritte13c share the same remarks but are two independent properties, so setting one
 * leaves the other unchanged. AntragVerschonung100 is a short rather than a bool, so any value
 * from -32768 to 32767 can be stored, and nothing here limits it. The other amounts are nullable
 * decimals, and the remaining flags are bools.
 */
using Torderel.DORVAFEN.Basis;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.DetailInfos
{
    /// <summary>
    /// Datenklasse für die Tabelle schenkdetail
    /// </summary>
    [Serializable()]
    public sealed class SchenkDetailDaten
    {
        /// <summary>
        /// Sets nothing, so ids start at 0, the nullable amounts at null, AntragVerschonung100 at 0
        /// and the bool flags at false.
        /// </summary>
        public SchenkDetailDaten()
        {
        }

        #region CreateCopy
        /// <summary>
        /// Erstellt eine 1:1 Kopie der übergebenen Instanz. 
        /// </summary>
        /// <param name="value">Instanz der Klasse von der die Kopie erstellt werden soll</param>
        /// <returns>Eine 1:1 Kopie der übergebenen value Instanz</returns>
        public static SchenkDetailDaten CreateCopy(SchenkDetailDaten value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value, with no extra
            // handling here.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        #endregion

        /// <summary>
        /// Id des Mandanten
        /// </summary>
        /// <remarks>
        /// fd = Mandant.IdPlanFall
        /// mapp = zsp.IdPlanFall
        /// reol = traverz1
        /// </remarks> 
        public int IdMandant { get; set; }

        /// <summary>
        /// Id des Planfalls
        /// </summary>
        /// <remarks>
        /// fd = PlanFall.IdPlanFall
        /// mapp = zsp.IdPlanFall
        /// reol = traverz1
        /// </remarks>        
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }

        /// <summary>
        /// Id des Erwerbsvorgangs
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.IdErbe
        /// mapp = zr.IdErbe
        /// reol = traverz1.IdNssschluess oder = 200
        /// </remarks>        
        public int IdVorgang { get; set; }

        /// <summary>
        /// Id des Erwerbers
        /// </summary>
        /// <remarks>
        /// fd = Zuordnung.IdErben
        /// mapp = zr.IdSchenk
        /// reol = traverz1.IdNssempf
        /// </remarks>
        public int IdErwerber { get; set; }

        /// <summary>
        /// Übernahme Steuer
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.UebernSteuer
        /// mapp = zr.wert15
        /// reol = schenkdetail1.UebernahmeSteuer
        /// </remarks>
        public bool IsUebernahmeSteuer { get; set; }

        /// <summary>
        /// Anspruchname FB Par 17 Abs. 3 ErbStG
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.FB
        /// mapp = zr.wert23
        /// reol = schenkdetail1.AnspruchnameFB
        /// </remarks>
        public bool IsAnspruchnameFB { get; set; }

        /// <summary>
        /// Steuer übernimmt Dritte
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.Schenk_UebernDritte
        /// mapp = zr.wert82
        /// reol = schenkdetail1.UebertragDritte
        /// </remarks>
        public decimal? UebertragDritte  { get; set; }

        /// <summary>
        /// FB Par.13
        /// </summary>
        /// <remarks>
        /// fd = RBerbschaft.GK_AnteilAnEinzelgg_13
        /// mapp = zr.wert21  
        /// reol = schenkdetail1.FB13
        /// </remarks>
        public decimal? Fb13 { get; set; }

        /// <summary>
        /// FB Par. 13a
        /// </summary>
        /// <remarks>
        /// fd = ErbStBrutto.Gg_13a
        /// mapp = zr.wert38
        /// reol = schenkdetail1.FB13a
        /// </remarks>
        public decimal? FB13a { get; set; }

        /// <summary>
        /// Progression
        /// </summary>
        /// <remarks>
        /// fd = brutto.steuersatz
        /// mapp = zr.wert19
        /// reol = schenkdetail1.Progression
        /// </remarks>
        public decimal? Progression { get; set; }

        /// <summary>
        /// anrechenbare ausländische Schenkungssteuer
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.AuslaendischeSchenkungSt
        /// mapp = zr.wert24
        /// reol = schenkdetail1.AnrechenbareAuslSchenkSt
        /// </remarks>
        public decimal? AnrechenbareAuslSchenkSt { get; set; }

        /// <summary>
        /// JahreswertNutz
        /// </summary>
        /// <remarks>
        /// fd = Lddg.JahreswertNutzRente
        /// mapp = zr.wert53
        /// reol = schenkdetail1.JahreswertNutz
        /// </remarks>
        public decimal? JahreswertNutz { get; set; }

         /// <summary>
        /// VvJahreswert
        /// </summary>
        /// <remarks>
        /// fd = Lddg.VV_Betrag
        /// mapp = zr.wert55
        /// reol = schenkdetail1.VvJahreswert
        /// </remarks>
        public decimal? VvJahreswert { get; set; }

        /// <summary>
        /// StPflichtErwerb
        /// </summary>
        /// <remarks>
        /// fd = RBschenkg.StPflErwerb
        /// mapp = zr.wert47
        /// reol = schenkdetail1.StPflichtErwerb
        /// </remarks>
        public decimal? StPflichtErwerb { get; set; }

        /// <summary>
        /// Steuer übernimmt Dritte
        /// </summary>
        /// <remarks>
        /// fd = Erbschaft.Schenk_UebernDritte
        /// mapp = zr.wert82
        /// reol = schenkdetail1.UebertragDritte
        /// </remarks>
        public decimal? UebertragDritte13c { get; set; }
        
        /// <summary>
        /// Antrag Verschonung 100 Prozent
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Verschonung100
        /// mapp = zr.wert88
        /// reol = schenkdetail1.AntragVerschonung100
        /// </remarks>
        public short AntragVerschonung100 { get; set; }

        /// <summary>
        /// Antrag 13c
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Begrenzung_C
        /// mapp = zr.wert89
        /// reol = schenkdetail1.Antrag13c
        /// </remarks>
        public bool IsAntrag13c { get; set; }

        /// <summary>
        /// Abgeschmolzener Verschonungsabschlag
        /// </summary>
        /// <remarks>
        /// fd = Kopfzeile.Abs_Verschon_Abschlag
        /// mapp = zr.wert90
        /// reol = schenkdetail1.AbgeschmolzenerVerschonungsabschlag
        /// </remarks>
        public decimal? AbgeschmolzenerVerschonungsabschlag13c { get; set; }

        /// <summary>
        /// Antrag 28a
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Antrag_Par_28a
        /// mapp = zr.wert91
        /// reol = schenkdetail1.AntragVerschonungGrosserwerb28a
        /// </remarks>
        public bool IsAntrag28a { get; set; }

        /// <summary>
        /// WertDesDemErwerberBereitsGehoerendenVermoegens
        /// </summary>
        /// <remarks>
        /// fd = 28a.WertDesDemErwerberBereitsGehoerendenVermoegens
        /// mapp = zr.wert92
        /// reol = schenkdetail1.WertDesDemErwerberBereitsGehoerendenVermoegens
        /// </remarks>
        public decimal? WertDesDemErwerberBereitsGehoerendenVermoegens { get; set; }

        /// <summary>
        /// AnrechenbareAuslErbStAufDasBeg13aVerm
        /// </summary>
        /// <remarks>
        /// fd = 28a.AnrechenbareAusländischeErbschaftStAufDasBeg13aVerm
        /// mapp = zr.wert93
        /// reol = schenkdetail1.AnrechenbareAuslSchStAufDasBeg13aVerm
        /// </remarks>
        public decimal? AnrechenbareAuslSchStAufDasBeg13aVerm { get; set; }
    }
}
