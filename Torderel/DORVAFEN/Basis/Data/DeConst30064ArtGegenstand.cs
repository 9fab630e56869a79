namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30064ArtGegenstand
    {
        public const int Id = 30064;
        public const short Undefined = -1;
        public const short None = 0;
        public const short LandForst = 30;
        public const short Grund = 40;
        public const short Betrieb = 0020;
        public const short NiNotAnteilKapGesellschaft = 50;
        public const short NotAnteilKapGesellschaft = 56;
        public const short Wertpapiere = 180;
        public const short Forderungen = 60;
        public const short VersicherungenRenten = 70;
        public const short Zahlungsmittel = 80;
        public const short Edelmetalle = 90;
        public const short Hausrat = 100;
        public const short AndKoerperlGegenstand = 190;
        public const short Rechte = 120;
        public const short Schulden = 150;
        public const short Lasten = 195;
    }
}
