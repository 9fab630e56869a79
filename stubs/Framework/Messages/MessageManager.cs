// Stand-in for the framework's message manager (Torderel.Framework.Messages): message objects by
// message id and the listeners that show them (modal message boxes, or a list in the shell's
// hints tool window). The texts come from the program's own catalog beside the program: for the id
// "A.B.Messages.00005" the file "A.B.Messages.xml" in the program's folder, <Message Id="..."
// Title="..." Buttons="YesNo" Icon="Question">text with {0} placeholders</Message> (Buttons and
// Icon: MessageBoxButtons/MessageBoxIcon names). A message missing there shows its id, its
// parameters on the lines below; a message whose answer is asked for as MessageResult then offers
// Yes/No/Cancel, others OK. A listener key naming "Modal" is a message box listener ("SimpleModal"
// without owner window); other keys are list listeners.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.ToolWindows;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Messages
{
  public enum MessageResult
  {
    None,
    OK,
    Cancel,
    Yes,
    No,
  }

  public interface IMessageObject
  {
    string Title { get; set; }

    string Text { get; set; }
  }

  public interface IMessageListener
  {
    /// <summary>Shows the message; returns the answer (a MessageResult).</summary>
    object Show(IMessageObject message, params object[] parameters);
  }

  public interface IListMessageListener : IMessageListener
  {
    IList<IMessageObject> Messages { get; }
  }

  public interface IMessageManager
  {
    IMessageObject GetMessageObject(string messageId);

    IMessageListener GetMessageListener(string key, WorkItem workItem);

    void Show(string messageId, params object[] parameters);

    T Show<T>(string messageId, params object[] parameters);
  }

  [Service(typeof(IMessageManager))]
  public class MessageManager : IMessageManager
  {
    private readonly Dictionary<string, IMessageListener> listeners = new Dictionary<string, IMessageListener>();
    private readonly Dictionary<string, Dictionary<string, XElement>> catalogs = new Dictionary<string, Dictionary<string, XElement>>();

    public IMessageObject GetMessageObject(string messageId)
    {
      var message = new MessageObject(messageId);
      XElement entry;
      if (messageId != null && Catalog(messageId).TryGetValue(messageId, out entry))
      {
        message.Text = entry.Value.Trim();
        message.Title = (string)entry.Attribute("Title") ?? message.Title;
        message.Buttons = (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), (string)entry.Attribute("Buttons") ?? "OK");
        message.Icon = (MessageBoxIcon)Enum.Parse(typeof(MessageBoxIcon), (string)entry.Attribute("Icon") ?? "None");
        message.FromCatalog = true;
      }
      return message;
    }

    /// <summary>The messages of the catalog file named after the id without its number (read once).</summary>
    private Dictionary<string, XElement> Catalog(string messageId)
    {
      var name = messageId.LastIndexOf('.') > 0 ? messageId.Substring(0, messageId.LastIndexOf('.')) : messageId;
      Dictionary<string, XElement> catalog;
      if (!catalogs.TryGetValue(name, out catalog))
      {
        catalog = new Dictionary<string, XElement>();
        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".xml");
        if (File.Exists(file))
          foreach (var entry in XDocument.Load(file).Root.Elements("Message"))
            catalog[(string)entry.Attribute("Id")] = entry;
        catalogs[name] = catalog;
      }
      return catalog;
    }

    public IMessageListener GetMessageListener(string key, WorkItem workItem)
    {
      IMessageListener listener;
      if (!listeners.TryGetValue(key, out listener))
      {
        if (key.IndexOf("SimpleModal", StringComparison.Ordinal) >= 0) listener = new ModalListener(false);
        else if (key.IndexOf("Modal", StringComparison.Ordinal) >= 0) listener = new ModalListener(true);
        else listener = new ListListener(key, workItem.RootWorkItem.Services.Get<IToolWindowManager>());
        listeners[key] = listener;
      }
      return listener;
    }

    public void Show(string messageId, params object[] parameters)
    {
      ModalListener.Ask(GetMessageObject(messageId), parameters, MessageBoxButtons.OK, true);
    }

    public T Show<T>(string messageId, params object[] parameters)
    {
      var buttons = typeof(T) == typeof(MessageResult) ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
      object result = ModalListener.Ask(GetMessageObject(messageId), parameters, buttons, true);
      return (T)result;
    }

    internal static string Format(IMessageObject message, object[] parameters)
    {
      var text = message.Text;
      var known = message as MessageObject;
      if (known != null && known.FromCatalog)
        return parameters == null || parameters.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, parameters);
      if (parameters != null && parameters.Length > 0)
        text += System.Environment.NewLine + string.Join(System.Environment.NewLine, parameters.Select(p => Convert.ToString(p, CultureInfo.CurrentCulture)));
      return text;
    }

    private sealed class MessageObject : IMessageObject
    {
      public MessageObject(string messageId)
      {
        Text = messageId;
        Title = Application.ProductName;
      }

      public string Title { get; set; }

      public string Text { get; set; }

      public MessageBoxButtons Buttons { get; set; }

      public MessageBoxIcon Icon { get; set; }

      public bool FromCatalog { get; set; }
    }

    private sealed class ModalListener : IMessageListener
    {
      private readonly bool withOwner;

      public ModalListener(bool withOwner)
      {
        this.withOwner = withOwner;
      }

      public object Show(IMessageObject message, params object[] parameters)
      {
        return Ask(message, parameters, MessageBoxButtons.OK, withOwner);
      }

      /// <summary>Shows the message with its catalog buttons and icon, else with the given buttons.</summary>
      public static MessageResult Ask(IMessageObject message, object[] parameters, MessageBoxButtons buttons, bool withOwner)
      {
        var text = Format(message, parameters);
        var known = message as MessageObject;
        var icon = MessageBoxIcon.None;
        if (known != null && known.FromCatalog)
        {
          buttons = known.Buttons;
          icon = known.Icon;
        }
        var answer = withOwner && Form.ActiveForm != null
          ? MessageBox.Show(Form.ActiveForm, text, message.Title, buttons, icon)
          : MessageBox.Show(text, message.Title, buttons, icon);
        switch (answer)
        {
          case DialogResult.OK: return MessageResult.OK;
          case DialogResult.Yes: return MessageResult.Yes;
          case DialogResult.No: return MessageResult.No;
          case DialogResult.Cancel: return MessageResult.Cancel;
          default: return MessageResult.None;
        }
      }
    }

    /// <summary>Lists the messages in a tool window of the shell.</summary>
    private sealed class ListListener : IListMessageListener
    {
      private readonly string key;
      private readonly IToolWindowManager toolWindows;
      private readonly MessageList messages = new MessageList();
      private IToolWindow window;

      public ListListener(string key, IToolWindowManager toolWindows)
      {
        this.key = key;
        this.toolWindows = toolWindows;
      }

      public IList<IMessageObject> Messages { get { return messages; } }

      public object Show(IMessageObject message, params object[] parameters)
      {
        messages.Add(message);
        messages.Box.Items.Add(Format(message, parameters));
        if (window == null && toolWindows != null)
        {
          var host = toolWindows.Hosts.FirstOrDefault();
          if (host != null) window = host.AddToolWindow(key, "Hinweise", messages.Box);
        }
        if (window != null) window.Visible = true;
        return MessageResult.OK;
      }
    }

    private sealed class MessageList : System.Collections.ObjectModel.Collection<IMessageObject>
    {
      public readonly ListBox Box = new ListBox { HorizontalScrollbar = true };

      protected override void ClearItems()
      {
        base.ClearItems();
        Box.Items.Clear();
      }
    }
  }
}
