namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30062ArtErbeinsetzung
    {
        public const int Id = 30062;
        public const short Gesetzlich = 0;
        public const short Gewillkuert = 1;
    }
}
