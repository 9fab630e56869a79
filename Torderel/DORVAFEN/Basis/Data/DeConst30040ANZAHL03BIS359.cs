namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30040ANZAHL03BIS359
    {
        public const int Id = 30040;
    }
}
