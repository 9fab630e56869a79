// Stand-in for the framework's message manager (Torderel.Framework.Messages): message objects by
// message id and the listeners that show them (modal message boxes, or a list in the shell's
// hints tool window). The maker's message catalog (texts and buttons per id) is not here: a message
// shows its id and parameters; a message whose answer is asked for as MessageResult offers
// Yes/No/Cancel, others OK. A listener key naming "Modal" is a message box listener ("SimpleModal"
// without owner window); other keys are list listeners.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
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

    public IMessageObject GetMessageObject(string messageId)
    {
      return new MessageObject(messageId);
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

      public static MessageResult Ask(IMessageObject message, object[] parameters, MessageBoxButtons buttons, bool withOwner)
      {
        var text = Format(message, parameters);
        var answer = withOwner && Form.ActiveForm != null
          ? MessageBox.Show(Form.ActiveForm, text, message.Title, buttons)
          : MessageBox.Show(text, message.Title, buttons);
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
