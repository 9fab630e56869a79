/*
 * Represents a parent-child link as a GRelation. Sizing, hit testing and drawing are all
 * inherited, and OnPaint only passes through to the base class's grey line.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Presentation;

	
namespace  Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// GSingleParent:
	/// Beziehung: Eltern - Kind
	/// </summary>
	public class GSingleParent : GRelation
	{
		/// <summary>
		/// für Druckdarstellung und SpouseIcon
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "bOn")]
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		public bool bOnTop;

		/// <summary>
		/// Hands both persons and the panel unchanged to GRelation, which sets its default colour
		/// and a thickness of one pixel.
		/// </summary>
		public GSingleParent(GPerson pers1, GPerson pers2, GPanel panel)
			: base(pers1,pers2, panel)
		{
		}
	
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
	}
}
