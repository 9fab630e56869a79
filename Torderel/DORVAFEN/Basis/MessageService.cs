/*
 * Shows messages through the framework message manager in three ways: in a hints tool window, in
 * modal dialogs, and through a separate modal listener used by ShowModalWithoutMainWindow. Each
 * way has its own listener key. The modal listeners are looked up once and cached, while the tool
 * window listener is looked up again on every call. The tool window manager comes lazily from the
 * work item's services and is used to find the window with the hints key and make it visible and
 * pinned.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Messages;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.ToolWindows;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Implementierung des MessageService
	/// </summary>
	[Service(typeof(IMessageService))]
	public sealed class MessageService : IMessageService
	{
		#region Constants

		/// <summary>
		/// These keys select the listeners from the message manager; the hints listener must also
		/// implement IListMessageListener to be used.
		/// </summary>
		private const string HintMessageListenerKey = "Torderel.DORVAFEN.MessageListener";
		private const string ModalListenerKey = "Torderel.DORVAFEN.ModalListener";
		private const string SimpleModalListenerKey = "Torderel.DORVAFEN.SimpleModalListener";

		#endregion Constants

		#region Fields (6)

		private readonly IMessageManager messageManager;
		/// <summary>
		/// Overwritten by every tool window call, so it always holds the most recent lookup.
		/// </summary>
		private IListMessageListener messageListenerToolWindow;
		/// <summary>
		/// Null until the first modal call fills it.
		/// </summary>
		private IMessageListener messageListenerModal;
		private IMessageListener messageListenerSimpleModal;
		private IToolWindowManager toolWindowManager;
		private readonly UIWorkItem workItem;

		#endregion Fields

		#region Constructors (1)

		[InjectionConstructor]
		public MessageService([ServiceDependency] IMessageManager messageManager, [ServiceDependency] UIWorkItem workItem)
		{
			this.messageManager = messageManager;
			this.workItem = workItem;
			toolWindowManager = null;
		}

		#endregion Constructors

		#region Properties (1)

		private IToolWindowManager ToolwindowManager
		{
			get
			{
				// Cached after the first non-null lookup; a null result is looked up again on the
				// next access.
				if (toolWindowManager == null && workItem != null)
				{
					toolWindowManager = workItem.Services.Get<IToolWindowManager>();
				}
				return toolWindowManager;
			}
		}

		#endregion Properties

		#region Methods (12)

		// Public Methods (9)

		public void ShowInToolWindow(IMessageObject mo)
		{
			Guard.ArgumentNotNull(mo, "mo");
			// If the listener is missing or not a list listener, the message is dropped without
			// error; the window is still made visible afterwards.
			messageListenerToolWindow = messageManager.GetMessageListener(HintMessageListenerKey, workItem) as IListMessageListener;
			if (messageListenerToolWindow != null)
			{
				messageListenerToolWindow.Show(mo);
			}
			UpdateToolWindowCaption();
		}

		public void ClearToolWindow()
		{
			// Clears the listed messages without making the hints window visible.
			messageListenerToolWindow = messageManager.GetMessageListener(HintMessageListenerKey, workItem) as IListMessageListener;
			if (messageListenerToolWindow != null)
			{
				messageListenerToolWindow.Messages.Clear();
			}
		}

		public void ShowInToolWindow(string messageId)
		{
			// Unlike the object overload, this one makes the window visible before the message id
			// is resolved and shown.
			EnsureToolWindowHintsVisible();
			messageListenerToolWindow = messageManager.GetMessageListener(HintMessageListenerKey, workItem) as IListMessageListener;
			IMessageObject mo = messageManager.GetMessageObject(messageId);
			if (messageListenerToolWindow != null)
			{
				messageListenerToolWindow.Show(mo);
			}
		}

		public MessageResult ShowModal(IMessageObject mo)
		{
			EnsureModalMessageListenerExists();
			// The listener's result is cast to MessageResult; this overload does not guard against
			// a null message object.
			return (MessageResult)messageListenerModal.Show(mo);
		}

		public MessageResult ShowModal(IMessageObject mo, string title)
		{
			Guard.ArgumentNotNull(mo, "mo");
			EnsureModalMessageListenerExists();
			// The title is written onto the caller's object, so the caller's object still carries
			// it after the dialog.
			mo.Title = title;
			return (MessageResult)messageListenerModal.Show(mo);
		}

		public MessageResult ShowModal(string messageId)
		{
			EnsureModalMessageListenerExists();
			IMessageObject mo = messageManager.GetMessageObject(messageId);
			return (MessageResult)messageListenerModal.Show(mo);
		}

		public MessageResult ShowModal(string messageId, params object[] parameters)
		{
			EnsureModalMessageListenerExists();
			IMessageObject mo = messageManager.GetMessageObject(messageId);
			// The parameters are passed to the listener together with the message object.
			return (MessageResult)messageListenerModal.Show(mo, parameters);
		}

		public MessageResult ShowModalWithoutMainWindow(string messageId, params object[] parameters)
		{
			EnsureSimpleModalMessageListenerExists();
			IMessageObject mo = messageManager.GetMessageObject(messageId);
			return (MessageResult)messageListenerSimpleModal.Show(mo, parameters);
		}

		public string RetrieveMessagetextForTooltip(string messageId)
		{
			// Only the text of the message is read; no listener is asked and nothing is shown.
			IMessageObject mo = messageManager.GetMessageObject(messageId);
			return mo != null ? mo.Text : string.Empty;
		}

		private void EnsureModalMessageListenerExists()
		{
			// If the lookup yields null, the field stays null and the next call tries again.
			if (messageListenerModal == null)
			{
				messageListenerModal = messageManager.GetMessageListener(ModalListenerKey, workItem);
			}
		}

		private void EnsureSimpleModalMessageListenerExists()
		{
			if (messageListenerSimpleModal == null)
			{
				messageListenerSimpleModal = messageManager.GetMessageListener(SimpleModalListenerKey, workItem);
			}
		}

		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Torderel.Framework.PresentationModel.ToolWindows.IToolWindow.set_Text(System.String)")]
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public void UpdateToolWindowCaption()
		{			
			// Delegates entirely to EnsureToolWindowHintsVisible; no text is changed here.
			EnsureToolWindowHintsVisible();
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void EnsureToolWindowHintsVisible()
		{
			// Walks hosts, resolving each for this work item, then zones, groups and windows. It
			// stops at the first window with the hints key, sets Visible and Pinned only when they
			// are off, and changes nothing if no window has that key.
			foreach (IToolWindowHost host in ToolwindowManager.Hosts)
			{
				IToolWindowHost currentHost = ToolwindowManager.GetHost(host.Key, workItem);
				foreach (IToolWindowZone zone in currentHost.Zones)
				{
					foreach (IToolWindowGroup group in zone.Groups)
					{
						foreach (IToolWindow toolWindow in group.Windows)
						{
							if (toolWindow.Key == "Torderel.10.DORVAFEN.ToolWindow.Hinweise")
							{
								if (!toolWindow.Visible)
								{
									toolWindow.Visible = true;
								}
								if (!toolWindow.Pinned)
								{
									toolWindow.Pinned = true;
								}
								return;
							}
						}
					}
				}
			}
		}

		#endregion Methods
	}
}
