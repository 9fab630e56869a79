/*
 * Carries one set of inheritance-tax detail values for a single acquisition, keyed by client, plan
 * case, transaction and acquirer ids. All members are plain settable properties with no logic
 * between them. Most amounts are nullable decimals, so null stays distinct from a captured 0.
 * AndGgstBefreit and AbgeschmolzenerVerschonungsabschlag are plain decimals and read 0 when never
 * set, and the flags are bools that start false. The fd/mapp/reol remarks only list where each
 * value is kept elsewhere; this class neither reads nor writes those places.
 */
using Torderel.DORVAFEN.Basis;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.DetailInfos
{
    /// <summary>
    /// Datenklasse für die Tabelle erbstdetail
    /// </summary>
    [Serializable()]
    public sealed class ErbStDetailDaten
    {
        /// <summary>
        /// Sets nothing, so a new instance has every id at 0, every nullable amount null, the two
        /// plain decimals at 0 and every flag false.
        /// </summary>
        public ErbStDetailDaten()
        {
        }

        #region CreateCopy
        /// <summary>
        /// Erstellt eine 1:1 Kopie der übergebenen Instanz. 
        /// </summary>
        /// <param name="value">Instanz der Klasse von der die Kopie erstellt werden soll</param>
        /// <returns>Eine 1:1 Kopie der übergebenen value Instanz</returns>
        public static ErbStDetailDaten CreateCopy(ErbStDetailDaten value)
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
        /// reol = traverz1.IdNssschluess oder &lt; 200
        /// </remarks>        
        public int IdVorgang { get; set; }

        /// <summary>
        /// Id des Erwerbers
        /// </summary>
        /// <remarks> 
        /// fd = Zuordnung.IdErben
        /// mapp = zr.IdErben
        /// reol = traverz2.IdNssempf
        /// </remarks>
        public int IdErwerber { get; set; }

        /// <summary>
        /// DirektErbteil
        /// </summary>
        /// <remarks>
        /// fd = RBerbschaft.DirektErbteil
        /// mapp = zr.wert20
        /// reol = erbstdetail1 .RB19DirektErbteilErg
        /// </remarks>
        public decimal? ErbteilDirekt { get; set; }

        /// <summary>
        /// Vermoeg13a Par.13a
        /// </summary>
        /// <remarks>
        /// fd = ErbStBrutto.Gg_13a
        /// mapp = zr.wert38
        /// reol = erbstdetail1.Vermoeg13a  
        /// </remarks>
        public decimal? Vermoeg13a { get; set; }

        /// <summary>
        /// Freibetrag13a Par.13a
        /// </summary>
        /// <remarks>
        /// fd = ErbStBrutto.Fb2_13a
        /// mapp = zr.wert39
        /// reol = erbstdetail1.Freibetrag13a
        /// </remarks>
        public decimal? Freibetrag13a { get; set; }

        /// <summary>
        /// AndGgstBefreit AuseinanderersetzungGemEinkommenSt
        /// </summary>
        /// <remarks>
        /// fd = Fb12_Beschr.FbAndGgstBefreit
        /// mapp = zr.wert6
        /// reol = erbstdetail1.FbAndGgstBefreit
        /// </remarks>
        public decimal AndGgstBefreit { get; set; }

        /// <summary>
        /// AuslErbST 
        /// </summary>
        /// <remarks>
        /// fd = Kopfzeile.AuslErbStFsw49 
        /// mapp = zr.wert24
        /// reol = erbstdetail1.AuslErbST
        /// </remarks>
        public decimal? AuslErbST { get; set; }

        /// <summary>
        /// HausratBefreit 
        /// </summary>
        /// <remarks>
        /// fd = ErbShausrat.HausratFsw64
        /// mapp = zr.wert57
        /// reol = erbstdetail1.HausratBefreit
        /// </remarks>
        public decimal? HausratBefreit { get; set; }

        /// <summary>
        /// Freibetr13Abs12ff
        /// </summary>
        /// <remarks>
        /// fd = ErbStBrutto.Fb_13Abs_1_2_FSw
        /// mapp = zr.wert53
        /// reol = erbstdetail1.Freibetr13Abs12ff
        /// </remarks>
        public decimal? Freibetr13Abs12ff { get; set; }

        /// <summary>
        /// ProgressionP19
        /// </summary>
        /// <remarks>
        /// fd = ErbschaftProgSw.JeDer
        /// mapp = zr.wert19
        /// reol = erbstdetail1.ProgressionP19
        /// </remarks>
        public decimal? ProgressionP19 { get; set; }

        /// <summary>
        /// FB13aVerzichtLuF
        /// </summary>
        /// <remarks>
        /// fd = Verfuegungen.Verzicht13a_LuF
        /// mapp = zr.wert78
        /// reol = erbstdetail1.FB13aVerzichtLuF
        /// </remarks>
        public bool IsFB13aVerzichtLuF { get; set; }

        /// <summary>
        /// FB13aVerzichtKapges
        /// </summary>
        /// <remarks>
        /// fd = Verfuegungen.Verzicht13a_Kapges
        /// mapp = zr.wert79
        /// reol = erbstdetail1.FB13aVerzichtKapges
        /// </remarks>
        public bool IsFB13aVerzichtKapges { get; set; }

        /// <summary>
        /// Übertrag A
        /// </summary>
        /// <remarks>
        /// fd = Bgv.UebertragA
        /// mapp = zr.wert82
        /// reol = erbstdetail1.UebertragTA13ab
        /// </remarks>
        public decimal? UebertragTA13ab { get; set; }

        /// <summary>
        /// Erhalt. A
        /// </summary>
        /// <remarks>
        /// fd = Bgv.Summe_Gg_12
        /// mapp = zr.wert83
        /// reol = erbstdetail1.ErhaltTA13ab
        /// </remarks>
        public decimal? ErhaltTA13ab { get; set; }

        /// <summary>
        /// Übertrag C
        /// </summary>
        /// <remarks>
        /// fd = Bgv.UebertragC
        /// mapp = zr.wert85
        /// reol = erbstdetail1.UebertragTA13c
        /// </remarks>
        public decimal? UebertragTA13c { get; set; }

        /// <summary>
        /// Erhalt. C
        /// </summary>
        /// <remarks>
        /// fd = Bgv.SummeGg_C
        /// mapp = zr.wert86
        /// reol = erbstdetail1.ErhaltTA13c
        /// </remarks>
        public decimal? ErhaltTA13c { get; set; }

        /// <summary>
        /// Antrag Verschonung 100 Prozent
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Verschonung100
        /// mapp = zr.wert88
        /// reol = erbstdetail1.AntragVerschonung100
        /// </remarks>
        public bool AntragVerschonung100 { get; set; }

        /// <summary>
        /// Antrag 13c
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Begrenzung_C
        /// mapp = zr.wert89
        /// reol = erbstdetail1.Antrag13c
        /// </remarks>
        public bool Antrag13c { get; set; }

        /// <summary>
        /// Abgeschmolzener Verschonungsabschlag
        /// </summary>
        /// <remarks>
        /// fd = Kopfzeile.Abs_Verschon_Abschlag
        /// mapp = zr.wert90
        /// reol = erbstdetail1.AbgeschmolzenerVerschonungsabschlag
        /// </remarks>
        public decimal AbgeschmolzenerVerschonungsabschlag { get; set; }

        /// <summary>
        /// Antrag 28a
        /// </summary>
        /// <remarks>
        /// fd = BgvAntrag.Antrag_Par_28a
        /// mapp = zr.wert91
        /// reol = erbstdetail1.AntragVerschonungGrosserwerb28a
        /// </remarks>
        public bool AntragVerschonungGrosserwerb28a { get; set; }

        /// <summary>
        /// DasDemErwerberbereitsGehoerendeVermoegen
        /// </summary>
        /// <remarks>
        /// fd = 28a.WertDesDemErwerberBereitsGehoerendenVermoegens
        /// mapp = zr.wert92
        /// reol = erbstdetail1.DasDemErwerberbereitsGehoerendeVermoegen
        /// </remarks>
        public decimal? DasDemErwerberbereitsGehoerendeVermoegen { get; set; }

        /// <summary>
        /// AnrechenbareAuslErbStAufDasBeg13aVerm
        /// </summary>
        /// <remarks> 
        /// fd = 28a.AnrechenbareAusländischeErbschaftStAufDasBeg13aVerm
        /// mapp = zr.wert93
        /// reol = erbstdetail1.AnrechenbareAuslErbStAufDasBeg13aVerm
        /// </remarks>
        public decimal? AnrechenbareAuslErbStAufDasBeg13aVerm { get; set; }
    }
}
