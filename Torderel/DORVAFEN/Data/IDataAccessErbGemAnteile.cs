namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessErbGemAnteile
	{
		#region methods
			#region GetErbGemAnteileList
			[DataAccessMethod()]
			IDataObjectList GetErbGemAnteileList();
			IMappedDataObjectList<IErbGemAnteile> GetMappedErbGemAnteileList();
			#endregion
		
			#region GetErbGemAnteile
			/// <summary> Get a single Object of Entity ErbGemAnteile
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbGemAnteile </returns>
			[DataAccessMethod()]
			IErbGemAnteile GetErbGemAnteile(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity ErbGemAnteile
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbGemAnteile as DataSet</returns>
			DataSet DSGetErbGemAnteile(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetErbGemAnteile
			/// <summary> Save a single Object of Entity ErbGemAnteile to the database
			/// </summary>
			/// <param name="data">IErbGemAnteile Object to save</param>
			[DataAccessMethod()]
			void SetErbGemAnteile(bool fNachlesen, IDataObject data);

			/// <summary> Save a list ErbGemAnteile Objects to the database
			/// </summary>
			/// <param name="data">IErbGemAnteileList Object to save</param>
			[DataAccessMethod()]
			void SetErbGemAnteile(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
