namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessErbBesAufwend
	{
		#region methods
			#region GetErbBesAufwendList
			[DataAccessMethod()]
			IDataObjectList GetErbBesAufwendList();
			IMappedDataObjectList<IErbBesAufwend> GetMappedErbBesAufwendList();
			#endregion
		
			#region GetErbBesAufwend
			/// <summary> Get a single Object of Entity ErbBesAufwend
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbBesAufwend </returns>
			[DataAccessMethod()]
			IErbBesAufwend GetErbBesAufwend(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity ErbBesAufwend
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbBesAufwend as DataSet</returns>
			DataSet DSGetErbBesAufwend(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetErbBesAufwend
			/// <summary> Save a single Object of Entity ErbBesAufwend to the database
			/// </summary>
			/// <param name="data">IErbBesAufwend Object to save</param>
			[DataAccessMethod()]
			void SetErbBesAufwend(bool fNachlesen, IDataObject data);

			/// <summary> Save a list ErbBesAufwend Objects to the database
			/// </summary>
			/// <param name="data">IErbBesAufwendList Object to save</param>
			[DataAccessMethod()]
			void SetErbBesAufwend(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
