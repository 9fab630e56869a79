namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessErbfallKosten
	{
		#region methods
			#region GetErbfallKostenList
			[DataAccessMethod()]
			IDataObjectList GetErbfallKostenList();
			IMappedDataObjectList<IErbfallKosten> GetMappedErbfallKostenList();
			#endregion
		
			#region GetErbfallKosten
			/// <summary> Get a single Object of Entity ErbfallKosten
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbfallKosten </returns>
			[DataAccessMethod()]
			IErbfallKosten GetErbfallKosten(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity ErbfallKosten
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbfallKosten as DataSet</returns>
			DataSet DSGetErbfallKosten(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetErbfallKosten
			/// <summary> Save a single Object of Entity ErbfallKosten to the database
			/// </summary>
			/// <param name="data">IErbfallKosten Object to save</param>
			[DataAccessMethod()]
			void SetErbfallKosten(bool fNachlesen, IDataObject data);

			/// <summary> Save a list ErbfallKosten Objects to the database
			/// </summary>
			/// <param name="data">IErbfallKostenList Object to save</param>
			[DataAccessMethod()]
			void SetErbfallKosten(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
