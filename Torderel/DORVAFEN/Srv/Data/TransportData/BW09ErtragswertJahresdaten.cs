using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt um die Jahresdaten für das Unternehmen zu übertragen in den Fällen:
    /// geschätzter Fortführungsertrag, Rohertrag, Roheinnahmen, Üblichen Pachtzinssatz
    /// Atlasdaten
    /// </summary>
    public sealed class BW09ErtragswertJahresdaten : IBW09ErtragswertJahresdatenTransportable
    {
        /// <summary>
        /// ID des Mandanten. Hardcoded -1 (leer)
        /// </summary>
        public int IdMandant { get; set; }
        
        /// <summary>
        /// Id des zugehoerigen Passiv-Datensatzes
        /// </summary>
        public int IdVermoegen { get; set; }

        ///<summary>
        ///Bewerterparameter Id des passiven Datensatzes
        ///</summary>
        public int IdBewert { get; set; }

        /// <summary>
        ///  Index--->Nummer des Jahrs in der Liste (normal 1-5)
        /// </summary>
        public short IdJahresIndex { get; set; }

        /// <summary>
        /// Wirtschaftsjahr fuer das die Daten erfasst wurde
        /// </summary>
        public short? Wirtschaftsjahr { get; set; }
      
        /// <summary>
        /// Der Stammwert
        /// </summary>
        public int? Ausgangswert { get; set; }

        /// <summary>
        /// Erste Korrekturposition Beweglich+1
        /// </summary>
        public int? Sonderabschreibungen { get; set; }

        /// <summary>
        /// Zweite Korrekturposition Beweglich+2
        /// </summary>
        public int? Bewertungsabschlag { get; set; }

        /// <summary>
        /// Dritte Korrekturposition Beweglich+3
        /// </summary>
        public int? ZufuhrRuecklagen { get; set; }

        /// <summary>
        /// Vierte Korrekturposition Beweglich+4
        /// </summary>
        public int? Absetzungen { get; set; }

        /// <summary>
        /// Fuenfte Korrekturposition Beweglich+5
        /// </summary>
        public int? EinmalVerlustAufwand { get; set; }
        
        /// <summary>
        /// Sechste Korrekturposition Beweglich+6
        /// </summary>
        public int? InvestZulage { get; set; }

        /// <summary>
        /// Siebte Korrekturposition Beweglich+7
        /// </summary>
        public int? ErtragssteuerAufwand { get; set; }

        /// <summary>
        /// Achte Korrekturposition Beweglich+8
        /// </summary>
        public int? AufwandNichtNotwGrundVerm { get; set; }
        
        /// <summary>
        /// Neunte Korrekturposition Beweglich+9
        /// </summary>
        public int? AufwandNichtNotwSonst { get; set; }
        
        /// <summary>
        /// Zehnte Korrekturposition Beweglich+10
        /// </summary>
        public int? AufwandJungesVerm { get; set; }
        
        /// <summary>
        /// Elfte Korrekturposition Beweglich+11
        /// </summary>
        public int? VerlusteBeteiligung { get; set; }
        
        /// <summary>
        /// Erste Korrekturposition Leicht+1
        /// </summary>
        public int? AufloesungRuecklagen { get; set; }
        
        /// <summary>
        /// Zweite Korrekturposition Leicht+2
        /// </summary>
        public int? Teilwertzuschreibung { get; set; }
        
        /// <summary>
        /// Dritte Korrekturposition Leicht+3
        /// </summary>
        public int? EinmalVeraeussGewinn { get; set; }

        /// <summary>
        /// Vierte Korrekturposition Leicht+4
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ausserord")]
        public int? AusserordErtrag { get; set; }
        
        /// <summary>
        /// Fuenfte Korrekturposition Leicht+5
        /// </summary>
        public int? EnthalteneInvestZulage { get; set; }
        
        /// <summary>
        /// Sechste Korrekturposition Leicht+6
        /// </summary>
        public int? ErstattungErtragsteuer { get; set; }

        /// <summary>
        /// Siebte Korrekturposition Leicht+7
        /// </summary>
        public int? ErtragNichtNotwGrundVerm { get; set; } 

        /// <summary>
        /// Achte Korrekturposition Leicht+8
        /// </summary>
        public int? ErtragNichtNotwSonst { get; set; }
        
        /// <summary>
        /// Neunte Korrekturposition Leicht+9
        /// </summary>
        public int? ErtragBeteiligung { get; set; }
        
        /// <summary>
        /// Zehnte Korrekturposition Leicht+10
        /// </summary>
        public int? Unternehmerlohn { get; set; }
        
        /// <summary>
        /// Elfte Korrekturposition Leicht+11
        /// </summary>
        public int? ErtragJungesVerm { get; set; }
        
        /// <summary>
        ///  Zwoelfte Korrekturposition Leicht+12
        /// </summary>
        public int? SonstigeVermMindErhoeh { get; set; }

        /// <summary>
        /// Der Gewichtungsfaktor wird gegebenenfalls zum reduzierten Abzug ermittelt:
        /// Prozent, Standard 0, NUMERIC(4,1),
        /// </summary>
        public short? Gewichtfaktor { get; set; }
    }
}
