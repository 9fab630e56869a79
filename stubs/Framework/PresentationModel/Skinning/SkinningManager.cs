// Stand-in for the framework's skinning (Torderel.Framework.PresentationModel.Skinning): the banner
// text shown at the top of the shell window.
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.Workspaces;

namespace Torderel.Framework.PresentationModel.Skinning
{
  public interface ISkinningManager
  {
    string BannerText { get; set; }
  }

  [Service(typeof(ISkinningManager))]
  public class SkinningManager : ISkinningManager
  {
    private readonly UIWorkItem workItem;
    private string bannerText;

    public SkinningManager(UIWorkItem workItem)
    {
      this.workItem = workItem;
    }

    public string BannerText
    {
      get { return bannerText; }
      set
      {
        bannerText = value;
        foreach (var shell in workItem.Workspaces.AllValues.OfType<ShellWorkspace>()) shell.BannerText = value;
      }
    }
  }
}
