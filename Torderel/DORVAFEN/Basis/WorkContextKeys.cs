/*
 * Holds the key set for the current work: a data path, ids for Mandant, Planfall, Vorgang, person,
 * Ankerperson, Vermoegen and Bewertung, and ArtVorgang. A new instance marks every id as unset
 * with -1. Copies are made field by field by the copy constructor or by serialization through
 * DORVAFENObjectComparer. Two static checks compare only the leading ids.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Class WorkContextKeys
	/// </summary>
	[Serializable]
	public sealed class WorkContextKeys
	{
		/// <summary>
		/// Gets or sets the current data path.
		/// </summary>
		/// <value>The current data path.</value>
		public string CurrentDataPath
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id mandant.
		/// </summary>
		/// <value>The id mandant.</value>
		public int IdMandantIntern
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id planfall.
		/// </summary>
		/// <value>The id planfall.</value>
		public int IdPlanfall
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id vorgang.
		/// </summary>
		/// <value>The id vorgang.</value>
		public int IdVorgang
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the art vorgang.
		/// </summary>
		/// <value>The art vorgang.</value>
		public ArtVorgang ArtVorgang
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id person.
		/// </summary>
		/// <value>The id person.</value>
		public int IdPerson
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id ankerperson.
		/// </summary>
		/// <value>The id ankerperson.</value>
		public int IdAnkerperson
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id vermoegen.
		/// </summary>
		/// <value>The id vermoegen.</value>
		public int IdVermoegen
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id bewertung.
		/// </summary>
		/// <value>The id bewertung.</value>
		public int IdBewertung
		{
			get;
			set;
		}

		/// <summary>
		/// Create a new context
		/// </summary>
		public WorkContextKeys()
		{
			// Every id starts at -1 and ArtVorgang at Undefined. The path starts empty rather than
			// null.
			CurrentDataPath = string.Empty;
			IdMandantIntern = -1;
			IdPlanfall = -1;
			IdVorgang = -1;
			ArtVorgang = ArtVorgang.Undefined;
			IdPerson = -1;
			IdAnkerperson = -1;
			IdVermoegen = -1;
			IdBewertung = -1;
		}

		/// <summary>
		/// Create a copy of an existing context
		/// </summary>
		/// <param name="item">WorkContex to copy</param>
		public WorkContextKeys(WorkContextKeys item)
		{
			Guard.ArgumentNotNull(item, "item");
			// Copies all nine members by hand. A member added to the class must be added here too,
			// or copies will keep its default.
			CurrentDataPath = item.CurrentDataPath;
			IdMandantIntern = item.IdMandantIntern;
			IdPlanfall = item.IdPlanfall;
			IdVorgang = item.IdVorgang;
			ArtVorgang = item.ArtVorgang;
			IdPerson = item.IdPerson;
			IdAnkerperson = item.IdAnkerperson;
			IdVermoegen = item.IdVermoegen;
			IdBewertung = item.IdBewertung;
		}

		/// <summary>
		/// Gets the copy.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public static WorkContextKeys CreateCopy(WorkContextKeys value)
		{
			// Copies through BinaryFormatter rather than the copy constructor, which works because
			// the class is Serializable. This way every member is copied, including ones the copy
			// constructor does not list.
			return DORVAFENObjectComparer.CreateCopy(value);
		}

		/// <summary>
		/// Checks if its the same Mandant and Planfall
		/// </summary>
		/// <returns></returns>
		public static bool AreEqualMandantPlanfall(WorkContextKeys value, WorkContextKeys workContext)
		{
			Guard.ArgumentNotNull(value, "value");
			Guard.ArgumentNotNull(workContext, "workContext");
			// Only IdMandantIntern and IdPlanfall are compared, so path, person and the other ids
			// may differ. Two new contexts are equal because both hold -1.
			return
				value.IdMandantIntern == workContext.IdMandantIntern &&
				value.IdPlanfall == workContext.IdPlanfall;
		}

		/// <summary>
		/// Checks if its the same Mandant and Planfall and Vorgang
		/// </summary>
		/// <returns></returns>
		public static bool AreEqualMandantPlanfallVorgang(WorkContextKeys value, WorkContextKeys workContext)
		{
			Guard.ArgumentNotNull(value, "value");
			Guard.ArgumentNotNull(workContext, "workContext");
			// Adds IdVorgang to the previous check. ArtVorgang is not compared, so contexts with
			// equal ids but a different ArtVorgang still count as equal.
			return
				value.IdMandantIntern == workContext.IdMandantIntern &&
				value.IdPlanfall == workContext.IdPlanfall &&
				value.IdVorgang == workContext.IdVorgang;
		}
	}
}
