namespace Torderel.DORVAFEN.Basis.Data
{
    using System.CodeDom.Compiler;

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30060ArtBerechnungsergebnis
    {
        public const int Id = 30060;
        public const short NurWerteBerechnen = 0;
        public const short AusgabeDateiErzeugen = 1;
        public const short HtmImHauptspeicher = 2;
        public const short DateiUndBuffer = 3;
    }
}
