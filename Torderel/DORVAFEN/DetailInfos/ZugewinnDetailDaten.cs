/*
 * Carries the Zugewinn detail values of one case, keyed by client, plan case and transaction ids.
 * These are the price index at start and end, the final assets of owner and spouse, the additions
 * split into market and tax value, gifts, training costs, a note and its change time. All members
 * are plain settable properties with no logic. The amounts are nullable decimals, so null stays
 * distinct from 0, and the two self-determined indicators are int? rather than bool, so null and
 * any int value are allowed.
 */
using Torderel.DORVAFEN.Basis;
using System;

namespace Torderel.DORVAFEN.DetailInfos
{
    /// <summary>
    /// Datenklasse für die Tabelle zugewinndetail
    /// </summary>
    [Serializable()]
    public sealed class ZugewinnDetailDaten
    {
        #region CreateCopy
        /// <summary>
        /// Erstellt eine 1:1 Kopie der übergebenen Instanz. 
        /// </summary>
        /// <param name="value">Instanz der Klasse von der die Kopie erstellt werden soll</param>
        /// <returns>Eine 1:1 Kopie der übergebenen value Instanz</returns>
        public static ZugewinnDetailDaten CreateCopy(ZugewinnDetailDaten value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value; the parameterless
            // constructor sets nothing, so a fresh instance has ids at 0 and all other values
            // null.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        #endregion

        /// <summary>
        /// Id des Mandanten
        /// </summary>
        /// <remarks>
        /// fd = Mandant.IdPlanFall
        /// mapp = zsp.IdPlanFall
        /// </remarks> 
        public int IdMandant { get; set; }

        /// <summary>
        /// Id des Planfalls
        /// </summary>
        /// <remarks>
        /// fd = Planfall.IdPlanfall
        /// mapp = zsp.IdPlanFall
        /// </remarks> 
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Id des Vorgangs
        /// </summary>
        /// <remarks>
        /// fd = Nachlass.IdNachlass
        /// mapp = zr.IdNachlass
        /// </remarks> 
        public int IdVorgang { get; set; }

        /// <summary>
        /// SteuerfreieAusgleichsforderung
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.sfuk_ausglforderung
        /// mapp = 1.03_SteuerfreieAusgleichsforderung
        /// reol = zr.wert1
        /// </remarks>
        public decimal? SteuerfreieAusgleichsforderungSelbstErmittelterWert { get; set; }

        /// <summary>
        /// PreisindexAnfang
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.indexanfangswert
        /// mapp = 1.13_PreisindexAnfang
        /// reol = zr.wert2
        /// </remarks>
        public decimal? PreisindexAnfang { get; set; }

        /// <summary>
        /// PreisindexEnde
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.indexwert
        /// mapp = 1.14_PreisindexEnde
        /// reol = zr.wert3
        /// </remarks>
        public decimal? PreisindexEnde { get; set; }

        /// <summary>
        /// IsSelbstErmNachlass 
        /// </summary>
        /// <remarks>
        /// Indikator, ob Wert des Anfangsvermögens/Endvermögens selbstermittelt 
        /// fd = aus Zugewinn wichtige Felder
        /// mapp = zsp.IsSelbstErmNachlass
        /// reol = zr.wert33
        /// </remarks>
        public int? IsSelbstErmNachlass { get; set; }

        /// <summary>
        /// EndvermoegenEigentuemer
        /// </summary>
        /// <remarks>
        /// fd = (zuzisimv.wert1 + zuzisimv.wert2) * 1375
        /// mapp = 3.04_EndvermoegenEigentuemer
        /// reol = zr.wert4
        /// </remarks>
        public decimal? EndvermoegenEigentuemer { get; set; }

        /// <summary>
        /// EndvermoegenEhegatte
        /// </summary>
        /// <remarks>
        /// fd = (zuzisimv.wert1 + zuzisimv.wert2) * 1376
        /// mapp = 3.05_EndvermoegenEhegatte
        /// reol = zr.wert5
        /// </remarks>
        public decimal? EndvermoegenEhegatte { get; set; }

        /// <summary>
        /// HinzurechnungenNach1375EigentuemerVkWert 
        /// </summary>
        /// <remarks>
        /// Hinzurechnungen des Wert nach Par. 1375 Absatz 2 an Eigentuemer
        /// fd = zuzisimv.wert3
        /// mapp =  4.04_HinzurechnungenNach1375AbsatzZweiEigentuemer 
        /// (im PR 2014 enthalten 4.05_Hinzurechnung gemäß § 1375 BGB (absatzzweiVerfEigent))
        /// reol = zr.wert41
        /// </remarks>
        public decimal? HinzurechnungenNach1375EigentuemerVkWert { get; set; }

        /// <summary>
        /// HinzurechnungenNach1375EigentuemerSteuerwert 
        /// </summary>
        /// <remarks>
        /// Hinzurechnungen des Steuerwert nach Par. 1375 Absatz 1 an Eigentuemer
        /// fd = zuzisimv.wert4
        /// mapp =  4.04_HinzurechnungenNach1375AbsatzZweiEigentuemer 
        /// (im PR 2014 enthalten 4.05_Hinzurechnung gemäß § 1375 BGB (absatzzweiVerfEigent))
        /// reol = zr.wert42
        /// </remarks>
        public decimal? HinzurechnungenNach1375EigentuemerStWert { get; set; }

        /// <summary>
        /// HinzurechnungenNach1375Ehegatte
        /// </summary>
        /// <remarks>
        /// Hinzurechnungen nach Par. 1375 Absatz 2 an Ehegatte
        /// fd = zuzisimv.wert5
        /// mapp = 4.06_HinzurechnungenNach1375AbsatzZweiEhegatte
        /// reol = zr.wert43
        /// </remarks>
        public decimal? HinzurechnungenNach1375Ehegatte { get; set; }

        /// <summary>
        /// HinzurechnungErwerbeDesEhegattenLebenspartnerSteuerwert
        /// </summary>
        /// <remarks>
        /// Hinzurechung von Erwerben des Ehegatten/Lebenspartners nach iZR PR 2020
        /// fd = fd = zuzisimv.wert6
        /// mapp = => 4.08_HinzurechnungenErwerbeDesEhegattenLebenspartner
        /// reol = zr.wert44
        /// </remarks>
        public decimal? HinzurechnungErwerbeDesEhegattenLebenspartnerStWert { get; set; }

        /// <summary>
        /// HinzurechnungErwerbeDesEhegattenLebenspartnerVerkehrswert
        /// </summary>
        /// <remarks>
        /// Hinzurechung von Erwerben des Ehegatten/Lebenspartners nach iZR PR 2020
        /// fd = zuzisimv.wert7
        /// mapp = => 4.08_HinzurechnungenErwerbeDesEhegattenLebenspartner
        /// reol = zr.wert45
        /// </remarks>
        public decimal? HinzurechnungErwerbeDesEhegattenLebenspartnerVkWert { get; set; }

        /// <summary>
        /// Indikator, ob der Wert des Erwerbs des Ehegatten/Lebenspartners selbst ermittelt wurde
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.indselberm
        /// mapp = 1.15_SelbsErmittelt_4.08_HinzurechnungenErwerbeDesEhegattenLebenspartner
        /// reol = zr.wert34
        /// </remarks>
        public int? IsSelbstErmittelterErwerbEhegatteLebenspartnerPar314 { get; set; }

        /// <summary>
        /// Schenkungen   
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.wert8
        /// mapp = 5.01_Schenkungen
        /// reol = zr.wert46
        /// </remarks>
        public decimal? SchenkungenPar1380 { get; set; }

        /// <summary>
        /// Schenkung davon im Endvermögen des Ehegatte/Lebenspartner enthalten
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.wert9
        /// mapp = 5.01_SchenkungDavonImEndvermoegenDesEhegattenLebenspartners
        /// reol = zr.wert47
        /// </remarks>
        public decimal? SchenkungDavonImEndvermoegenDesEhegattenLebenspartners { get; set; }

        /// <summary>
        /// Ausbildungskosten  
        /// </summary>
        /// <remarks>
        /// fd = zuzisimv.wert5
        /// mapp = 5.02_Ausbildungskosten
        /// reol = zr.wert48
        /// </remarks>
        public decimal? Ausbildungskosten { get; set; }

        /// <summary>
        /// Lässt sich Notiz (Freitext) füllen, z. B. Begründung
        /// </summary>
        /// <remarks>
        /// fd = RANotiz.Pauschal
        /// mapp = RangeNoteInput.Pauschal
        /// reol = 
        /// </remarks>
        public string Notiz { get; set; }

        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        /// <remarks>
        /// fd = RANotiz.DatAenderung
        /// mapp = RangeNoteInput.DatAenderung
        /// reol =
        /// </remarks>
        public DateTime? DatAenderung { get; set; }

        #region ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZugewinnDetailDaten()
        {
        }

        #endregion
    }
}
