// Stand-in for the framework's info ("about") dialog contract (Torderel.Framework.MicroParts.InfoDialog):
// the data the program fills in before it runs an info dialog work item handed to it.
using System.Collections.Generic;
using System.Drawing;

namespace Torderel.Framework.MicroParts.InfoDialog
{
  /// <summary>A column of the component list: header text and width in pixels.</summary>
  public class InfoDialogColumnHeaderData
  {
    public InfoDialogColumnHeaderData(string text, int width)
    {
    }
  }

  public interface IInfoDialogData
  {
    string ApplicationName { get; set; }

    string CopyrightText { get; set; }

    Image ApplicationImage { get; set; }

    IList<InfoDialogColumnHeaderData> ComponentColumnHeader { get; }

    IList<string[]> ComponentInfo { get; }
  }

  public interface IInfoDialogWorkItem
  {
    IInfoDialogData InfoData { get; }

    void Run();
  }
}
