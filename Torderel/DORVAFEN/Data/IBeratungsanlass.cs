namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Runtime.CompilerServices;
	using Torderel.Framework.Extenders;
	using Torderel.Framework.Data.DataObjects;
	

    [DbInfo(TableName="Beratungsanlass", Alias="Beratungsanlass")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IBeratungsanlass : IDataObject
	{
		#region IdBeratungsanlassIntern
		/// <summary>
		/// Gets or sets the IdBeratungsanlassIntern.
		/// Maps to primary key field &quot;IdBeratungsanlassIntern&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdBeratungsanlassIntern
		{
			get;
			set;
		}
		#endregion
		#region IdBeratungsanlass
		/// <summary>
		/// Gets or sets the IdBeratungsanlass.
		/// Maps to field &quot;IdBeratungsanlass&quot; of type &quot;BIGINT&quot;.
		/// </summary>
		long IdBeratungsanlass
		{
			get;
			set;
		}
		#endregion
		#region FallBezeichnung
		/// <summary>
		/// Gets or sets the FallBezeichnung.
		/// Maps to field &quot;FallBezeichnung&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string FallBezeichnung
		{
			get;
			set;
		}
		#endregion
		#region AngelegtAM
		/// <summary>
		/// Gets or sets the AngelegtAM.
		/// Maps to field &quot;AngelegtAM&quot; of type &quot;DATETIME&quot;.
		/// </summary>
		DateTime AngelegtAM
		{
			get;
			set;
		}
		#endregion
		#region BeratungsanlassStatus
		/// <summary>
		/// Gets or sets the BeratungsanlassStatus.
		/// Maps to field &quot;BeratungsanlassStatus&quot; of type &quot;CHAR&quot;.
		/// </summary>
		string BeratungsanlassStatus
		{
			get;
			set;
		}
		#endregion
		#region IdMitarbeiter
		/// <summary>
		/// Gets or sets the IdMitarbeiter.
		/// Maps to field &quot;IdMitarbeiter&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		Nullable<int> IdMitarbeiter
		{
			get;
			set;
		}
		#endregion
		#region LetzterBearbeiter
		/// <summary>
		/// Gets or sets the LetzterBearbeiter.
		/// Maps to field &quot;LetzterBearbeiter&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string LetzterBearbeiter
		{
			get;
			set;
		}
		#endregion
		#region IdMandantLeistungen
		/// <summary>
		/// Gets or sets the IdMandantLeistungen.
		/// Maps to field &quot;IdMandantLeistungen&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdMandantLeistungen
		{
			get;
			set;
		}
		#endregion
		#region IdEigentuemer
		/// <summary>
		/// Gets or sets the IdEigentuemer.
		/// Maps to field &quot;IdEigentuemer&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdEigentuemer
		{
			get;
			set;
		}
		#endregion
		#region DatAenderung
		/// <summary>
		/// Gets or sets the DatAenderung.
		/// Maps to field &quot;DatAenderung&quot; of type &quot;DATETIME&quot;.
		/// </summary>
		Nullable<DateTime> DatAenderung
		{
			get;
			set;
		}
		#endregion
		#region IdMandant
		/// <summary>
		/// Gets or sets the IdMandant.
		/// Maps to field &quot;IdMandant&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdMandant
		{
			get;
			set;
		}
		#endregion
		#region ErzeugtVon
		/// <summary>
		/// Gets or sets the ErzeugtVon.
		/// Maps to field &quot;ErzeugtVon&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> ErzeugtVon
		{
			get;
			set;
		}
		#endregion
		#region PreviousZmsd
		/// <summary>
		/// Gets or sets the PreviousZmsd.
		/// Maps to field &quot;PreviousZmsd&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		Nullable<int> PreviousZmsd
		{
			get;
			set;
		}
		#endregion
	}
}
