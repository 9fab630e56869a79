namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchuldZuGgst
    {
        public const string DBTableName = "SchuldZuGgst";
        public const string DBAliasName = "SchuldZuGgst";
        /// <summary>Record-Nummer.</summary>
        public const string IdRecSet =                         "IdRecSet";
        public const int    IdRecSetIndex =                    0;

        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   1;

        /// <summary>Id des Vermögens.</summary>
        public const string IdVermoegen =                      "IdVermoegen";
        public const int    IdVermoegenIndex =                 2;

        /// <summary>Art des Gegenstandes.</summary>
        public const string ArtGgst =                          "ArtGgst";
        public const int    ArtGgstIndex =                     3;

        /// <summary>Id des Gegenstandes.</summary>
        public const string IdGgst =                           "IdGgst";
        public const int    IdGgstIndex =                      4;

        /// <summary>Id der Schuld.</summary>
        public const string IdSchuld =                         "IdSchuld";
        public const int    IdSchuldIndex =                    5;
    }
}
