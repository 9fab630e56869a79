namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30061ArtErbverzicht
    {
        public const int Id = 30061;
        public const short KeinVerzicht = 0;
        public const short VerzichtZugunstenAbkoemmlingen = 1;
        public const short VerzichtStamm = 2;
    }
}
