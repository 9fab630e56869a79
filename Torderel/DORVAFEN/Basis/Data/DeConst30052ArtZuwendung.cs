namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30052ArtZuwendung
    {
        public const int Id = 30052;
        public const short Kaufpreis = 0;
        public const short Umbaukosten = 1;
    }
}
