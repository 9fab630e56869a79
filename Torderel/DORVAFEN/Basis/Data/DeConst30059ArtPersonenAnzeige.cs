namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30059ArtPersonenAnzeige
    {
        public const int Id = 30059;
        public const short Grafik = 0;
        public const short Liste = 1;
    }
}
