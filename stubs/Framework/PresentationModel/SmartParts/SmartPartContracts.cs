// Stand-in for further smart part contracts of the framework
// (Torderel.Framework.PresentationModel.SmartParts): focus moves inside a smart part, and the
// search row of a list browser.
namespace Torderel.Framework.PresentationModel.SmartParts
{
  /// <summary>How a focus change reached a control.</summary>
  public enum ControlFocusStatus
  {
  }

  /// <summary>A smart part that moves the focus to one of its controls on request.</summary>
  public interface IFocus
  {
    bool CanFocusChange(int focusControl);

    void ChangeFocusControl(int focusControl, ControlFocusStatus focusStatus);
  }

  /// <summary>A list smart part with a search row that can be shown or hidden.</summary>
  public interface IListBrowserSmartPart
  {
    bool IsSearchVisible { get; set; }
  }
}
