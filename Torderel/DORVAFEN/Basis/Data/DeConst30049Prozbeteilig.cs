namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "4.0")]
    public sealed class DeConst30049Prozbeteilig
    {
        public const int Id = 30049;
    }
}
