// Stand-in for the framework's extender model (Torderel.Framework.Extenders): the marker interface
// the generated data object interfaces derive from. The program calls no member through it.
namespace Torderel.Framework.Extenders
{
    /// <summary>An object that extenders can attach to.</summary>
    public interface IExtendable
    {
    }
}
