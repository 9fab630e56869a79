namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30055ArtBegunestig
    {
        public const int Id = 30055;
        public const short Einmalerwerbe = 0;
        public const short AnteilserwerbPersG = 1;
        public const short AnteilserwerbKapG = 2;
    }
}
