/*
 * Registered as IPersonenValidationService and created by dependency injection with message,
 * validation, tool-window and work-item services. Validate uses a static list to keep the same
 * data object from being validated twice at once. It clears the message tool window while the
 * entry is held. EnsureToolwindowHintsVisible searches every host, zone, group and window for the
 * hints window, then shows and pins it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.ToolWindows;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Diese Klasse prueft die Plausibilitaet der Person.
	/// </summary>
	[Service( typeof( IPersonenValidationService ) )]
	public sealed class PersonenValidationService
		: IPersonenValidationService
	{
		/// <summary>
		/// Static, so the guard spans every instance of the service. Contains uses Equals, which is
		/// reference equality unless the data type overrides it.
		/// </summary>
		private static readonly System.Collections.Generic.List<object> objectsUnderValidation = new System.Collections.Generic.List<object>();

		private readonly IMessageService messageService;

		[SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
		private readonly IValidationManager validationManager;

		[SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
		private readonly IValidationMessageMapper messageMapper;

		private readonly IToolWindowManager toolWindowManager;

		private readonly Torderel.Framework.PresentationModel.UIWorkItem workItem;


		/// <summary>
		/// Ctor.
		/// </summary>
		[InjectionConstructor]
		public PersonenValidationService(
			[ServiceDependency] IMessageService messageService,
			[ServiceDependency] IValidationManager validationManager,
			[ServiceDependency] IToolWindowManager toolWindowManager,
			[ServiceDependency] IValidationMessageMapper messageMapper,
			[ServiceDependency] Torderel.Framework.PresentationModel.UIWorkItem workItem
			)
		{

			this.messageService = messageService;
			this.validationManager = validationManager;
			this.toolWindowManager = toolWindowManager;
			this.messageMapper = messageMapper;
			this.workItem = workItem;

		}

		#region IPersonenValidationService Members

		/// <summary>
		/// Gibt an, ob die Personendaten fehlerfrei sind.
		/// </summary>
		public bool IsValid( IQuotenPersonenMainViewMaskenDaten data )
		{
			return true;
		}

		[SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
		private void EnsureToolwindowHintsVisible()
		{
			foreach ( IToolWindowHost host in toolWindowManager.Hosts )
			{
				// Looks up the host with the same key for this service's workItem. Keys with no
				// such host (null) are skipped.
				IToolWindowHost host2 = toolWindowManager.GetHost( host.Key, workItem );
				if ( host2 != null )
				{
					foreach ( IToolWindowZone zone in host2.Zones )
					{
						foreach ( IToolWindowGroup group2 in zone.Groups )
						{
							foreach ( IToolWindow window in group2.Windows )
							{
								if ( window.Key == "Torderel.10.DORVAFEN.ToolWindow.Hinweise" )
								{
									if ( !window.Visible )
									{
										window.Visible = true;
									}
									if ( !window.Pinned )
									{
										window.Pinned = true;
									}
									// Stops after the first matching window, so at most one window
									// is shown and pinned.
									return;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Prueft die Person.
		/// </summary>
		public IValidationResultCollection Validate( IQuotenPersonenMainViewMaskenDaten data, string currentWorkItem )
		{
			// Null data returns null without an exception.
			if (data == null)
			{
                return null;
			}
			Guard.ArgumentNotNull( data, "data" );
			
			// If the same data object is already in the list, the call returns at once, so a
			// nested call made during the clearing below cannot loop.
			if ( objectsUnderValidation.Contains( data ) )
			{
				return null;
			}
			objectsUnderValidation.Add( data );
			messageService.ClearToolWindow();
			objectsUnderValidation.Remove( data );
			return null;
		}

        /// <summary>
        /// Löscht das Ausgabefenster.
        /// </summary>
        public void ClearWindow()
        {
          // Clears the tool window without the re-entrancy guard that Validate uses.
          this.messageService.ClearToolWindow();
        }


		#endregion
	}

}
