namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30044Artuntern
    {
        public const int Id = 30044;
        public const short EinzelunternehmenFreiberuflichePraxis = 2;
        public const short Personengesellschaft = 1;
    }
}
