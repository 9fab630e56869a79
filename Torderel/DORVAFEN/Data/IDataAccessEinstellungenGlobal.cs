namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessEinstellungenGlobal
	{
		#region methods
			#region GetEinstellungenGlobalList
			[DataAccessMethod()]
			IDataObjectList GetEinstellungenGlobalList();
			IMappedDataObjectList<IEinstellungenGlobal> GetMappedEinstellungenGlobalList();
			#endregion
		
			#region GetEinstellungenGlobal
			/// <summary> Get a single Object of Entity EinstellungenGlobal
			/// </summary>
			/// <param name="IdEinstellungenGlobal">primary key of type int</param>
			/// <returns> EinstellungenGlobal </returns>
			[DataAccessMethod()]
			IEinstellungenGlobal GetEinstellungenGlobal(int IdEinstellungenGlobal);
						
			/// <summary> Get a single Object of Entity EinstellungenGlobal
			/// </summary>
			/// <param name="IdEinstellungenGlobal">primary key of type int</param>
			/// <returns> EinstellungenGlobal as DataSet</returns>
			DataSet DSGetEinstellungenGlobal(int IdEinstellungenGlobal);
			#endregion
		
			#region SetEinstellungenGlobal
			/// <summary> Save a single Object of Entity EinstellungenGlobal to the database
			/// </summary>
			/// <param name="data">IEinstellungenGlobal Object to save</param>
			[DataAccessMethod()]
			void SetEinstellungenGlobal(bool fNachlesen, IDataObject data);

			/// <summary> Save a list EinstellungenGlobal Objects to the database
			/// </summary>
			/// <param name="data">IEinstellungenGlobalList Object to save</param>
			[DataAccessMethod()]
			void SetEinstellungenGlobal(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
