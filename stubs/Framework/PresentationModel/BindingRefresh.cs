// Part of the presentation model stand-in (Torderel.Framework.PresentationModel): the change
// notification of a view's bindings. On .NET a BindingSource whose data source is one object with
// INotifyPropertyChanged (the views' controllers) passes each PropertyChanged on to the bound
// controls; Mono's WinForms does not. For the views built up in a work item, the bindings of such
// a source read their values again when it reports a change (those of the control being edited
// excepted, as on .NET).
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
    }

    private static void Refresh(BindingSource source)
    {
      foreach (Binding binding in source.CurrencyManager.Bindings)
        if (binding.Control != null && !binding.Control.Focused) binding.ReadValue();
    }
  }
}
