namespace Torderel.DORVAFEN.Srv.Business
{
    using Torderel.Framework.PlugInModel;

    /// <summary>
    ///   Kapselt im Zugriff auf das Plugin Infrastruktur.
    /// </summary>
    public class InfrastrukturInfo
    {
    }
}
