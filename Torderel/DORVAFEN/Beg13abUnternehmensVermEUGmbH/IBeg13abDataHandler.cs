/*
 * Declares the reading and saving of business-relief data: both calls take a WorkContextKeys
 * context, Read finds data by IdBegUnternehmensvermoegen, and Write returns a business object.
 */
namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;


	public interface IBeg13abDataHandler
	{
		IBeg13abUnternehmensVermEUGmbHBusinessObject Write(WorkContextKeys startContext, IBeg13abUnternehmensVermEUGmbHBusinessObject daten);

		IBeg13abUnternehmensVermEUGmbHBusinessObject Read(WorkContextKeys startContext, Int32 idBegUnternehmensvermoegen);
	}
}
