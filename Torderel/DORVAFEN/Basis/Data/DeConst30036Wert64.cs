namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30036Wert64
    {
        public const int Id = 30036;
    }
}
