/*
 * Holds the paper width, height and rotation angle for printing as plain public fields, with no
 * code that sets or checks them.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
   /// <summary>
   /// The print setup and the like
   /// </summary>
   internal class GPrintSettings
   {
      public float m_fPaperWidth;
      public float m_fPaperHeight;

      [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
      public float m_fRotationAngle;
   }
}
