namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table PersAnkerBezieh.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstPersAnkerBezieh
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "PersAnkerBezieh";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "PersAnkerBezieh";

      /// <summary>Mandantenid, zu dem die Datensätze gehöen</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>PlanfallId - Default Not-Mapping =1</summary>
      public const string IdPlanFall = "IdPlanFall";

      /// <summary>Indexposition für IdPlanFall</summary>
      public const int IdPlanFallIndex = 1;

      /// <summary>VorgangId - wird von Mapping/Import benötigt (Not-Flag) () Default =1</summary>
      public const string IdVorgang = "IdVorgang";

      /// <summary>Indexposition für IdVorgang</summary>
      public const int IdVorgangIndex = 2;

      /// <summary>Identifikation der begünstigten Person</summary>
      public const string IdPerson = "IdPerson";

      /// <summary>Indexposition für IdPerson</summary>
      public const int IdPersonIndex = 3;

      /// <summary>vgl. BS</summary>
      public const string ArtBeziehung = "ArtBeziehung";

      /// <summary>Indexposition für ArtBeziehung</summary>
      public const int ArtBeziehungIndex = 4;

      /// <summary>Default Formular 168,169 : 5/35</summary>
      public const string GesQuoteZaehler = "GesQuoteZaehler";

      /// <summary>Indexposition für GesQuoteZaehler</summary>
      public const int GesQuoteZaehlerIndex = 5;

      /// <summary>Default Formular 168,169 : 35</summary>
      public const string GesQuoteNenner = "GesQuoteNenner";

      /// <summary>Indexposition für GesQuoteNenner</summary>
      public const int GesQuoteNennerIndex = 6;

      /// <summary>Default Formular 168,169 : 1/35</summary>
      public const string PflichtQuZaehler = "PflichtQuZaehler";

      /// <summary>Indexposition für PflichtQuZaehler</summary>
      public const int PflichtQuZaehlerIndex = 7;

      /// <summary>Default Formular 168,169 : 35</summary>
      public const string PflichtQuNenner = "PflichtQuNenner";

      /// <summary>Indexposition für PflichtQuNenner</summary>
      public const int PflichtQuNennerIndex = 8;

      /// <summary>Default Formular 168,169 : 0</summary>
      public const string WunschQuZaehler = "WunschQuZaehler";

      /// <summary>Indexposition für WunschQuZaehler</summary>
      public const int WunschQuZaehlerIndex = 9;

      /// <summary>Default Formular 168,169 : 0</summary>
      public const string WunschQuNenner = "WunschQuNenner";

      /// <summary>Indexposition für WunschQuNenner</summary>
      public const int WunschQuNennerIndex = 10;

      /// <summary>vgl. BS</summary>
      public const string ArtBeziehungLang = "ArtBeziehungLang";

      /// <summary>Indexposition für ArtBeziehungLang</summary>
      public const int ArtBeziehungLangIndex = 11;

      /// <summary>Ausschlagung des Beguenstigten - Quelle Formular 168/169</summary>
      public const string IsAusschlagung = "IsAusschlagung";

      /// <summary>Indexposition für IsAusschlagung</summary>
      public const int IsAusschlagungIndex = 12;

      /// <summary>Beschwert - Quelle Formular 168/169</summary>
      public const string IsBeschwert = "IsBeschwert";

      /// <summary>Indexposition für IsBeschwert</summary>
      public const int IsBeschwertIndex = 13;

      /// <summary>ART des Verzichtes wird nur benoetigt, wenn FLStatusPflVerzicht = "W" (vgl. BS)  Default B</summary>
      public const string ArtVerzicht = "ArtVerzicht";

      /// <summary>Indexposition für ArtVerzicht</summary>
      public const int ArtVerzichtIndex = 14;

      /// <summary>Wenn False Brutto-PFTB = 0 Quelle Formular 168/169</summary>
      public const string IsPflichtteilsverzicht = "IsPflichtteilsverzicht";

      /// <summary>Indexposition für IsPflichtteilsverzicht</summary>
      public const int IsPflichtteilsverzichtIndex = 15;

      /// <summary>Nenner mit 0 initialisieren Wer von Torderel beim Erstanlegen dieser Tabelle erzeugt worden ist (nicht explizit vom Mandanten abgelegt worden ist), ...</summary>
      public const string ErbverzichtZaehler = "ErbverzichtZaehler";

      /// <summary>Indexposition für ErbverzichtZaehler</summary>
      public const int ErbverzichtZaehlerIndex = 16;

      /// <summary>Vorlage Formular 168, 169: 1/35</summary>
      public const string ErbverzichtNenner = "ErbverzichtNenner";

      /// <summary>Indexposition für ErbverzichtNenner</summary>
      public const int ErbverzichtNennerIndex = 17;

      /// <summary>identifiziert die Person egal ob Ltg oder ANKER</summary>
      public const string IdAnkerPerson = "IdAnkerPerson";

      /// <summary>Indexposition für IdAnkerPerson</summary>
      public const int IdAnkerPersonIndex = 18;
   } // DBConstPersAnkerBezieh
}
