namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30045Artverteilung
    {
        public const int Id = 30045;
        public const short InProzent = 1;
        public const short AlsQuotient = 2;
    }
}
