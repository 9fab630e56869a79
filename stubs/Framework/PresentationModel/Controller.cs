// Stand-in for the framework's controller base (Torderel.Framework.PresentationModel.Controller):
// a view's controller, built in the view's work item, with that work item and its State.
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;

namespace Torderel.Framework.PresentationModel
{
  public class Controller
  {
    [ServiceDependency]
    public UIWorkItem WorkItem { get; set; }

    public StateModel.State State { get { return WorkItem.State; } }
  }
}
