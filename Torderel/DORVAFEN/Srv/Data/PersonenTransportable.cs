/*
 * Carries one person's master data across the service boundary, either copied from an IPersonen or
 * built with sentinel defaults.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data
{
	namespace TransportData
	{
		public sealed class PersonenTransportable : IPersonenTransportable, ITransportData
		{
        	/// <summary>
        	/// New instances use -1 for the ids and IsMaennlich and empty strings for the text, so
        	/// they differ from instances whose ids are 0.
        	/// </summary>
        	public PersonenTransportable()
        	{
				this.IdMandant = -1;
				this.IdThePerson = -1;
				this.Name = string.Empty;
				this.Vorname = string.Empty;
				this.GebDatum = string.Empty;
				this.IsMaennlich = -1;
				// SddguId starts as Guid.Empty, not null, so a null check alone does not spot an
				// instance that was never filled.
				this.SddguId = Guid.Empty;
				this.SddAbgleichdatum = null;
			}
        
        	/// <summary>
        	/// Checks value through Guard.ArgumentNotNull, then copies all eight members one to
        	/// one.
        	/// </summary>
        	public PersonenTransportable(IPersonen value)
        	{
				Guard.ArgumentNotNull(value, "value");
				this.IdMandant = value.IdMandant;
				this.IdThePerson = value.IdThePerson;
				this.Name = value.Name;
				this.Vorname = value.Vorname;
				this.GebDatum = value.GebDatum;
				this.IsMaennlich = value.IsMaennlich;
				this.SddguId = value.SddguId;
				this.SddAbgleichdatum = value.SddAbgleichdatum;
			}

		public int IdMandant { get; set; }

		public int IdThePerson { get; set; }

		public string Name { get; set; }

		public string Vorname { get; set; }

		public string GebDatum { get; set; }

		public short IsMaennlich { get; set; }

		public Guid? SddguId { get; set; }

		public DateTime? SddAbgleichdatum { get; set; }
		}
	}
}
