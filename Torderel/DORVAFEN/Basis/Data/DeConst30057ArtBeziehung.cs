namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30057ArtBeziehung
    {
        public const int Id = 30057;
        public const short Self = -2;
        public const short Gatte = 1;
        public const short Kind = 2;
        public const short Stiefkind = 3;
        public const short KindLebKind = 4;
        public const short KindVerstKind = 5;
        public const short Vater = 6;
        public const short Mutter = 7;
        public const short Grossvater = 8;
        public const short Grossmutter = 9;
        public const short Voreltern = 10;
        public const short BruderSchwester = 11;
        public const short NichteNeffe = 12;
        public const short OnkelTante = 13;
        public const short CousinSine = 14;
        public const short Entfernt = 15;
        public const short ExGatte = 16;
        public const short Schwiegerkind = 17;
        public const short SchwiegerVaterMutter = 18;
        public const short StiefVaterMutter = 19;
        public const short Partner = 20;
        public const short Lebenspartner = 21;
        public const short AdoptRealParent = 22;
        public const short OtherII = 23;
        public const short Sonstige = 24;
    }
}
