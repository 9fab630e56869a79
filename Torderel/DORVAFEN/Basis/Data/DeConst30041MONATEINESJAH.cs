namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30041MONATEINESJAH
    {
        public const int Id = 30041;
    }
}
