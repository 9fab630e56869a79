namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    /// <summary>
    /// Übersicht aller verfügbaren Texte im Zugewinnausgleich
    /// </summary>
    public static class ZugewinnTextKeys
    {
        #region Textschlüssel für Zugewinn
        /// <summary>
        /// EXPE
        /// </summary>
        public const string TxtExpe = "EXPE";


        /// <summary>
        /// $$403303
        /// </summary>
        public const string TxtValue403303 = "$$403303";

        /// <summary>
        /// $$403305
        /// </summary>
        public const string TxtValue403305 = "$$403305";
        /// <summary>
        /// TXT_AUSGL_BEGRENZUNG_TATS_AUSGLEICHSFORDERUNG
        /// </summary>
        public const string TxtAusglBerenzungTatsAusgleichsforderung = "TXT_AUSGL_BEGRENZUNG_TATS_AUSGLEICHSFORDERUNG";
        /// <summary>
        /// $$Ausgl_Begrenzung_Tats_Ausgleichsforderung
        /// </summary>
        public const string TxtValueAusglBegrenzungTatsAusgleichsforderung = "$$Ausgl_Begrenzung_Tats_Ausgleichsforderung";

        /// <summary>
        /// TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_BEIDE
        /// </summary>
        public const string TxtAusglPlusMinusSchenkungenDesEigentuemersBeide = "TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_BEIDE";
        /// <summary>
        /// $$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Beide
        /// </summary>
        public const string TxtValueAusglPlusMinusSchenkungenDesEigentuemersBeide = "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Beide";
        /// <summary>
        /// $$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Null
        /// </summary>
        public const string TxtValueAusglPlusMinusSchenkungenDesEigentuemersNull = "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Null";

        //[ERXIII-36644]:
        //Der Ausgleichstitel heißt für den Eigentümervermögenssaldo
        //"Plus/Minus Vermögenszuwendungen des Eigentümers im letzten Jahr vor der Endvermögensstichtag".
        //In anderen Fällen bleibt es bei "Plus/Minus Schenkungen des Eigentümers".
        /// <summary>
        /// TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_NUR_EINS
        /// </summary>
        public const string TxtAusglPlusMinusSschenkungenDesEigentuemersNurEins = "TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_NUR_EINS";
        /// <summary>
        /// $$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Nur_Eins
        /// </summary>
        public const string TxtValueAusglPlusMinusSchenkungenDesEigentuemersNurEins = "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Nur_Eins";

        //[ERXIII-36644]:
        //fall Ausgleichsposten " + / - davon sind im Endvermögen des Ehegatten enthalten"
        /// <summary>
        /// TXT_AUSGL_DAVONSINDIMENDVERMOEGENDESEHEGATTENENTHALTEN
        /// </summary>
        public const string TxtAusglDavonSindImEndvermoegenDesEhegattenEnthalten = "TXT_AUSGL_DAVONSINDIMENDVERMOEGENDESEHEGATTENENTHALTEN";
        /// <summary>
        /// $$Ausgl_DavonSindImEndvermoegenDesEhegattenEnthalten
        /// </summary>
        public const string TxtValueAusglDavonSindImEndvermoegenDesEhegattenEnthalten = "$$Ausgl_DavonSindImEndvermoegenDesEhegattenEnthalten";
        /// <summary>
        /// TXT_AUSGL_MINUS_DAVON_SIND_IM_ENDVERMOEGEN_DES_EHEGATTEN
        /// </summary>
        public const string TxtAusglMinusDavonSindImEndvermoegenDesEhegatten = "TXT_AUSGL_MINUS_DAVON_SIND_IM_ENDVERMOEGEN_DES_EHEGATTEN";
        /// <summary>
        /// $$Ausgl_Minus_davon_sind_im_Endvermoegen_des_Ehegatten
        /// </summary>
        public const string TxtValueAusglMinusdavonSindImEndvermoegenDesEhegatten = "$$Ausgl_Minus_davon_sind_im_Endvermoegen_des_Ehegatten";



        /// <summary>
        /// EXP2
        /// </summary>
        public const string TxtExp2 = "EXP2";

        /// <summary>
        /// $$403304
        /// </summary>
        public const string TxtValue403304 = "$$403304";

        /// <summary>
        /// EXP4
        /// </summary>
        public const string TxtExp4 = "EXP4";

        /// <summary>
        /// $$403306
        /// </summary>
        public const string TxtValue403306 = "$$403306";


        #region Inland Block

        /// <summary>
        /// TXT_AUSGL_TITEL_DBA_VERMOEGEN
        /// </summary>
        public const string TxtAusglTitelDbaVermoegen = "TXT_AUSGL_TITEL_DBA_VERMOEGEN";
        /// <summary>
        /// $$Ausgl_Titel_DBA_Vermoegen
        /// </summary>
        public const string TxtValueAusglTitelDbaVermoegen = "$$Ausgl_Titel_DBA_Vermoegen";

        /// <summary>
        /// TXT_AUSGL_DBA_LUFVERMOEGEN
        /// </summary>
        public const string TxtAusglDbaLufVermoegen = "TXT_AUSGL_DBA_LUFVERMOEGEN";
        /// <summary>
        /// $$Ausgl_DBA_LuFVermoegen
        /// </summary>
        public const string TxtValueAusglDbaLufVermoegen = "$$Ausgl_DBA_LuFVermoegen";

        /// <summary>
        /// TXT_AUSGL_DBA_EWREULUFVERMOEGEN
        /// </summary>
        public const string TxtAusglDbaEuewrLufVermoegen = "TXT_AUSGL_DBA_EWREULUFVERMOEGEN";
        /// <summary>
        /// $$Ausgl_DBA_EWREULuFVermoegen
        /// </summary>
        public const string TxtValueAusglDbaEuewrLufVermoegen = "$$Ausgl_DBA_EWREULuFVermoegen";

        /// <summary>
        /// TXT_AUSGL_DBA_GRUND
        /// </summary>
        public const string TxtAusglDbaGrund = "TXT_AUSGL_DBA_GRUND";
        /// <summary>
        /// $$Ausgl_DBA_Grund
        /// </summary>
        public const string TxtValueAusglDbaGrund = "$$Ausgl_DBA_Grund";

        /// <summary>
        /// TXT_AUSGL_DBA_EWREUGRUND
        /// </summary>
        public const string TxtAusglDbaEuewrGrund = "TXT_AUSGL_DBA_EWREUGRUND";
        /// <summary>
        /// $$Ausgl_DBA_EWREUGrund
        /// </summary>
        public const string TxtValueAusglDbaEuewrGrund = "$$Ausgl_DBA_EWREUGrund";

        /// <summary>
        /// TXT_AUSGL_DBA_BVVERMOEGEN
        /// </summary>
        public const string TxtAusglDbaBvVermoegen = "TXT_AUSGL_DBA_BVVERMOEGEN";
        /// <summary>
        /// $$Ausgl_DBA_BVVermoegen
        /// </summary>
        public const string TxtValueAusglDbaBvVermoegen = "$$Ausgl_DBA_BVVermoegen";
        /// <summary>
        /// TXT_AUSGL_DBA_EWREUBVVERMOEGEN
        /// </summary>
        public const string TxtAusglDbaEuewrBvVermoegen = "TXT_AUSGL_DBA_EWREUBVVERMOEGEN";
        /// <summary>
        /// $$Ausgl_DBA_EWREUBVVermoegen
        /// </summary>
        public const string TxtValueAusglDbaEuewrBvVermoegen = "$$Ausgl_DBA_EWREUBVVermoegen";

        /// <summary>
        /// TXT_AUSGL_DBA_ENDE
        /// </summary>
        public const string TxtAusglDbaEnde = "TXT_AUSGL_DBA_ENDE";
        /// <summary>
        /// $$Ausgl_DBA_Ende
        /// </summary>
        public const string TxtValueAusglDbaEnde = "$$Ausgl_DBA_Ende";

        /// <summary>
        /// TXT_AUSGL_PARA13_TITEL
        /// </summary>
        public const string TxtAusglPara13Titel = "TXT_AUSGL_PARA13_TITEL";
        /// <summary>
        /// $$Ausgl_Para13_Titel
        /// </summary>
        public const string TxtValueAusglPara13Titel = "$$Ausgl_Para13_Titel";

        /// <summary>
        /// TXT_AUSGL_PARA13_ENDE
        /// </summary>
        public const string TxtAusglPara13Ende = "TXT_AUSGL_PARA13_ENDE";
        /// <summary>
        /// $$Ausgl_Para13_Ende
        /// </summary>
        public const string TxtValueAusglPara13Ende = "$$Ausgl_Para13_Ende";

        /// <summary>
        /// TXT_AUSGL_PARA13_GRUND
        /// </summary>
        public const string TxtAusglPara13Grund = "TXT_AUSGL_PARA13_GRUND";
        /// <summary>
        /// $$Ausgl_Para13_Grund
        /// </summary>
        public const string TxtValueAusglPara13Grund = "$$Ausgl_Para13_Grund";

        /// <summary>
        /// TXT_AUSGL_PARA13_SONSTIGEGEGENSTAENDE
        /// </summary>
        public const string TxtAusglPara13SonstigeGegenstaende = "TXT_AUSGL_PARA13_SONSTIGEGEGENSTAENDE";
        /// <summary>
        /// $$Ausgl_Para13_SonstigeGegenstaende
        /// </summary>
        public const string TxtValueAusglPara13SonstigeGegenstaende = "$$Ausgl_Para13_SonstigeGegenstaende";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_TITEL
        /// </summary>
        public const string TxtAusglSchuldenTitel = "TXT_AUSGL_SCHULDEN_TITEL";
        /// <summary>
        /// $$Ausgl_Schulden_Titel
        /// </summary>
        public const string TxtValueAusglSchuldenTitel = "$$Ausgl_Schulden_Titel";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_ENDE
        /// </summary>
        public const string TxtAusglSchuldenEnde = "TXT_AUSGL_SCHULDEN_ENDE";
        /// <summary>
        /// $$Ausgl_Schulden_Ende
        /// </summary>
        public const string TxtValueAusglSchuldenEnde = "$$Ausgl_Schulden_Ende";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_INLGRUND
        /// </summary>
        public const string TxtAusglSchuldenInlGrund = "TXT_AUSGL_SCHULDEN_INLGRUND";
        /// <summary>
        /// $$Ausgl_Schulden_InlGrund
        /// </summary>
        public const string TxtValueAusglSchuldenInlGrund = "$$Ausgl_Schulden_InlGrund";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_EWREUGRUND
        /// </summary>
        public const string TxtAusglSchuldenEuewrGrund = "TXT_AUSGL_SCHULDEN_EWREUGRUND";
        /// <summary>
        /// $$Ausgl_Schulden_EWREUGrund
        /// </summary>
        public const string TxtValueAusglSchuldenEuewrGrund = "$$Ausgl_Schulden_EWREUGrund";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_AUSLGRUND
        /// </summary>
        public const string TxtAusglSchuldenAuslGrund = "TXT_AUSGL_SCHULDEN_AUSLGRUND";
        /// <summary>
        /// $$Ausgl_Schulden_AuslGrund
        /// </summary>
        public const string TxtValueAusglSchuldenAuslGrund = "$$Ausgl_Schulden_AuslGrund";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_INLNINOANT
        /// </summary>
        public const string TxtAusglSchuldenInlNiNoAnt = "TXT_AUSGL_SCHULDEN_INLNINOANT";
        /// <summary>
        /// $$Ausgl_Schulden_InlNiNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenInlNiNoAnt = "$$Ausgl_Schulden_InlNiNoAnt";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_EWREUNINOANT
        /// </summary>
        public const string TxtAusglSchuldenEuewrNiNoAnt = "TXT_AUSGL_SCHULDEN_EWREUNINOANT";
        /// <summary>
        /// $$Ausgl_Schulden_EWREUNiNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenEuewrNiNoAnt = "$$Ausgl_Schulden_EWREUNiNoAnt";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_AUSLNINOANT
        /// </summary>
        public const string TxtAusglSchuldenAuslNiNoAnt = "TXT_AUSGL_SCHULDEN_AUSLNINOANT";
        /// <summary>
        /// $$Ausgl_Schulden_AuslNiNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenAuslNiNoAnt = "$$Ausgl_Schulden_AuslNiNoAnt";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_INLNOANT
        /// </summary>
        public const string TxtAusglSchuldenInlNoAnt = "TXT_AUSGL_SCHULDEN_INLNOANT";
        /// <summary>
        /// $$Ausgl_Schulden_InlNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenInlNoAnt = "$$Ausgl_Schulden_InlNoAnt";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_EWREUNOANT
        /// </summary>
        public const string TxtAusglSchuldenEuewrNoAnt = "TXT_AUSGL_SCHULDEN_EWREUNOANT";
        /// <summary>
        /// $$Ausgl_Schulden_EWREUNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenEuewrNoAnt = "$$Ausgl_Schulden_EWREUNoAnt";
        /// <summary>
        /// TXT_AUSGL_SCHULDEN_AUSLNOANT
        /// </summary>
        public const string TxtAusglSchuldenAuslNoAnt = "TXT_AUSGL_SCHULDEN_AUSLNOANT";
        /// <summary>
        /// $$Ausgl_Schulden_AuslNoAnt
        /// </summary>
        public const string TxtValueAusglSchuldenAuslNoAnt = "$$Ausgl_Schulden_AuslNoAnt";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_GEGENSTAENDE
        /// </summary>
        public const string TxtAusglSchuldenGegenstaende = "TXT_AUSGL_SCHULDEN_GEGENSTAENDE";
        /// <summary>
        /// $$Ausgl_Schulden_Gegenstaende
        /// </summary>
        public const string TxtValueAusglSchuldenGegenstaende = "$$Ausgl_Schulden_Gegenstaende";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_SONSTIGESCHULDEN
        /// </summary>
        public const string TxtAusglSchuldenSonstigeSchulden = "TXT_AUSGL_SCHULDEN_SONSTIGESCHULDEN";
        /// <summary>
        /// $$Ausgl_Schulden_SonstigeSchulden
        /// </summary>
        public const string TxtValueAusglSchuldenSonstigeSchulden = "$$Ausgl_Schulden_SonstigeSchulden";

        /// <summary>
        /// TXT_AUSGL_SCHULDEN_LASTEN
        /// </summary>
        public const string TxtAusglSchuldenLasten = "TXT_AUSGL_SCHULDEN_LASTEN";
        /// <summary>
        /// $$Ausgl_Schulden_Lasten
        /// </summary>
        public const string TxtValueAusglSchuldenLasten = "$$Ausgl_Schulden_Lasten";
        #endregion
        #endregion


    }
}
