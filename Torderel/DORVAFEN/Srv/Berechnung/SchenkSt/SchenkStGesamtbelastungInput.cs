/*
 * Serializable property bag for a gift-tax total-burden calculation, holding identifiers, status
 * values with optional start dates, two decimal totals and a list of result rows. It has no logic
 * of its own: callers set the properties, then read the result rows or add to them.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.VorgangAllgemein;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
	/// <summary>
	/// [Serializable] only works if every property type, including the enums and the row type, can
	/// be serialized as well.
	/// </summary>
	[Serializable]
	public sealed class SchenkStGesamtbelastungInput : IPlanfallVorgangAllgemeinDaten
	{
		#region Properties (20)

		#region ################  Vorgangs - Informationen  ################

		public int MandantNummer { get; set; }

		public string MandantnameLang { get; set; }

		public string PlanfallBezeichnung { get; set; }

		public ArtPlanfall ArtPlanfall { get; set; }

		public int IdPlanfall { get; set; }

		public int IdAnkerperson { get; set; }

		public string VorgangBezeichnung { get; set; }

		public DateTime VorgangStichtag { get; set; }

		public ArtVorgang ArtVorgang { get; set; }

		public int IdVorgang { get; set; }

		#endregion

		#region ################  Berechnung Erbengemeinschaft  ################

		/// <summary>
		/// Nullable, unlike the transaction date, so a status can be held without a start date.
		/// </summary>
		public DateTime? FamilienStandSeit { get; set; }

		public Familienstand Familienstand { get; set; }

		public DateTime? GueterstandSeit { get; set; }

		public Gueterstand Gueterstand { get; set; }

		public string ErblasserSchenkernameLang { get; set; }

		public string ErwerberNameVornameGeburtsdatum { get; set; }

		public DateTime GeburtsdatumErwerber { get; set; }

		public Decimal  SummeErwerbStpflGerundet { get; set; }

		public Decimal  SummeSteuerBeruecksichtigungPara23  { get; set; }

		/// <summary>
		/// The setter stays public, so callers can replace the list, or set it to null, after
		/// construction.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		public Collection<SchenkStGesamtbelastungZeilenDaten> SchenkStErgebnisZeilen { get; set; }

		#endregion

		#endregion

		#region Constructors (1)

		[InjectionConstructor]
		public SchenkStGesamtbelastungInput()
		{
			// Starting with an empty list lets rows be added to a new instance without a null
			// check.
			SchenkStErgebnisZeilen = new Collection<SchenkStGesamtbelastungZeilenDaten>();
		}

		#endregion
	}
}
