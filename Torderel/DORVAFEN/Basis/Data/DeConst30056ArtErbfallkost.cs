namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30056ArtErbfallkost
    {
        public const int Id = 30056;
        public const short Bestattung = 0;
        public const short Grabdenkmal = 1;
        public const short Grabpflege = 2;
        public const short Nachlasskosten = 3;
        public const short Kostenerstattung = 4;
    }
}
