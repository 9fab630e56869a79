/*
 * Declares an empty public class that has no members and holds no state.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStAnhang
	{
	}
}
