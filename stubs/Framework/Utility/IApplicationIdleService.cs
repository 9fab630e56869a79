// Stand-in for the framework's idle service contract (Torderel.Framework.Utility): switches the
// application's idle heartbeat (see Events.PresentationModel.ApplicationIdleTimer) on and off.
namespace Torderel.Framework.Utility
{
  public interface IApplicationIdleService
  {
    bool Enabled { get; set; }

    /// <summary>Milliseconds between two heartbeats.</summary>
    int IdleInterval { get; set; }
  }
}
