namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30037MONEY09POSNEG
    {
        public const int Id = 30037;
    }
}
