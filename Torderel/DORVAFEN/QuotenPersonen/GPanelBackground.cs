/*
 * Paints the chart background inside its parent GPanel and passes key and mouse input on to that
 * parent. On the first paint with a GPanel parent it sets a flag before asking the panel to place
 * its components, so placement happens only once. Every paint then recalculates and draws each of
 * the parent's relations, and sets the parent's scroll area to the rightmost and lowest person
 * positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
   /// <summary>
   /// Representative of the background panel
   /// </summary>
   public sealed class GPanelBackground : Panel, IPrintable
   {
      #region [Object Members]

      #region [Constructor/Destructor]

      /// <summary>
      /// Constructor
      /// </summary>
      public GPanelBackground()
      {
         MouseDown += GPanelBackground_MouseDown;
      }

      #endregion [Constructor/Destructor]


      /// <summary>
      /// The components of the parent panel have been placed
      /// </summary>
      [SuppressMessage( "Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields" )]
      private bool m_bControlsPositioned;

      #region [Methods]

      /// <summary>
      /// Direct paint method [core]
      /// </summary>
      /// <param name="e">Paint event [in]</param>
      public void PaintDirect( PaintEventArgs e )
      {
         // Lets other code run the same paint path with its own PaintEventArgs, including the
         // one-time placement, relation drawing and scroll sizing.
         OnPaint( e );
      }

      /// <summary>
      /// The on paint method [overridden]
      /// </summary>
      /// <param name="e">Paint event [in]</param>
      protected override void OnPaint( PaintEventArgs e )
      {
         #region [Guards]

         // Checks the argument
         Guard.ArgumentNotNull( e, "e" );

         #endregion [Guards]


         // My parent
         GPanel panel = Parent as GPanel;

         #region [DislayMode]

         // Display mode?
         if ( panel != null )
         {
            // The components need to be placed?
            if ( m_bControlsPositioned == false )
            {
               // The components are now placed
               m_bControlsPositioned = true;

               // Initialize the components
               panel.InitializeComponents( e.Graphics );
            }
         }

         #endregion [DislayMode]

         #region [fix the broken ClipRectanle ]

         // Fix the updating of the VisibleComponents (it contains the wrong rectangle on VS8)
         if ( e.ClipRectangle.X > 10 )
         {

            // Widens the clip rectangle by 10 pixels on each side. For example, a clip at X 50 and
            // width 100 becomes X 40 and width 120, and the X > 10 test keeps the new X above
            // zero.
            using ( PaintEventArgs ex = new PaintEventArgs( e.Graphics, new Rectangle( e.ClipRectangle.X - 10, e.ClipRectangle.Y, e.ClipRectangle.Width + 20, e.ClipRectangle.Height ) ) )
            {
               // The base painting, and so the Paint event, runs only on this branch. With a clip
               // X of 10 or less, only the relations below are drawn.
               base.OnPaint( ex );
            }
         }

         #endregion [fix the broken ClipRectanle ]


         // paint the relations

         // I am in display and my panel is behind this panel?
         if ( Parent is GPanel && ( (GPanel)Parent ).m_listRelations != null )
         {
            // Each relation is sized before it is drawn, and is marked as not printing because
            // this is the screen path.
            foreach ( GRelation relation in ( Parent as GPanel ).m_listRelations )
            {
               // Calculate the relation
               relation.CalcSize();

               // Not printing
               relation.IsPrinting = false;

               // Paint the relation
               relation.PaintDirect( e );
            }
         }

         // Set the AutoScrollMinSize
         ( (ScrollableControl)Parent ).AutoScrollMinSize = new Size( ( (GPanel)Parent ).PosRightPerson(), ( (GPanel)Parent ).PosBottomPerson() );
      }


      /// <summary>
      /// Processes the command key
      /// </summary>
      protected override bool ProcessDialogKey( Keys keyData )
      {
         // All dialog keys go to the parent GPanel, whose result decides whether the key is
         // handled. This requires the parent to be a GPanel, or the call fails on a null
         // reference.
         return ( Parent as GPanel ).ProcessDialogKey( keyData );
      }


      /// <summary>
      /// On mouse down
      /// </summary>
      protected override void OnMouseDown( MouseEventArgs e )
      {
         ( Parent as GPanel ).OnMouseDown( e );

         base.OnMouseDown( e );
      }

      private void GPanelBackground_MouseDown( object sender, MouseEventArgs e )
      {
         ( Parent as GPanel ).GotFocus();
      }

      #endregion [Methods]

      #endregion [Object Members]
   }
}
