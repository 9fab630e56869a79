// Part of the presentation model stand-in (Torderel.Framework.PresentationModel): the change
// notification of a view's bindings. On .NET a BindingSource whose data source is one object with
// INotifyPropertyChanged (the views' controllers) passes each PropertyChanged on to the bound
// controls; Mono's WinForms does not. For the views built up in a work item, the bindings of such
// a source read their values again when it reports a change (those of the field being edited
// excepted, as on .NET: the field holds the focus, or its inner box does).
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel
{
  internal static class BindingRefresh
  {
    /// <summary>Joins the binding sources held in the fields of a view built up in a work item.</summary>
    internal static void Join(WorkItem context, object item)
    {
      if (!(item is Control)) return;
      for (var type = item.GetType(); type != null && type != typeof(Control); type = type.BaseType)
        foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
          var source = field.FieldType == typeof(BindingSource) ? field.GetValue(item) as BindingSource : null;
          if (source == null) continue;
          INotifyPropertyChanged joined = null;
          PropertyChangedEventHandler refresh = (sender, e) => Refresh(source);
          source.DataSourceChanged += (sender, e) =>
          {
            if (joined != null) joined.PropertyChanged -= refresh;
            joined = source.DataSource is System.Collections.IList ? null : source.DataSource as INotifyPropertyChanged;
            if (joined != null) joined.PropertyChanged += refresh;
          };
        }
      EnableFormatting((Control)item);
    }

    /// <summary>
    /// Mono's Binding drops the formattingEnabled argument of its constructor, so a value that
    /// can't be written back (an empty selection into an int, a getter failing on missing data)
    /// throws out of the control's event instead of failing that binding alone, as on .NET; the
    /// views' designer code asks for formatting (nearly) everywhere, so their bindings, also those
    /// added later, get it.
    /// </summary>
    private static void EnableFormatting(Control control)
    {
      foreach (Binding binding in control.DataBindings) binding.FormattingEnabled = true;
      control.DataBindings.CollectionChanged += (sender, e) => { var binding = e.Element as Binding; if (binding != null) binding.FormattingEnabled = true; };
      foreach (Control child in control.Controls) EnableFormatting(child);
      control.ControlAdded += (sender, e) => EnableFormatting(e.Control);
    }

    /// <summary>The sources whose bindings are being read again just now.</summary>
    private static readonly System.Collections.Generic.List<BindingSource> Refreshing = new System.Collections.Generic.List<BindingSource>();

    /// <summary>
    /// A control reading its value again may write it back (Mono raises the change event), and the
    /// data object then reports a change again: the changes reported while the bindings are read
    /// again start no second pass.
    /// </summary>
    private static void Refresh(BindingSource source)
    {
      if (Refreshing.Contains(source)) return;
      Refreshing.Add(source);
      try
      {
        foreach (Binding binding in source.CurrencyManager.Bindings)
          if (binding.Control != null && !binding.Control.ContainsFocus) binding.ReadValue();
      }
      finally
      {
        Refreshing.Remove(source);
      }
    }
  }
}
