/*
 * Uses the same values 0 to 2 as DeConst30055ArtBegunestig and adds Undefined at -1.
 */
namespace Torderel.DORVAFEN.Basis.Definitions
{
    public enum ArtBeguenstigung
    {
        Undefined            = -1,
        Einmalerwerbe        =  0,
        AnteilserwerbPersG   =  1,
        AnteilserwerbKapG    =  2
    }
}
