namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAuflagen
	{
		#region methods
			#region GetAuflagenList
			[DataAccessMethod()]
			IDataObjectList GetAuflagenList();
			IMappedDataObjectList<IAuflagen> GetMappedAuflagenList();
			#endregion
		
			#region GetAuflagen
			/// <summary> Get a single Object of Entity Auflagen
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Auflagen </returns>
			[DataAccessMethod()]
			IAuflagen GetAuflagen(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity Auflagen
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Auflagen as DataSet</returns>
			DataSet DSGetAuflagen(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetAuflagen
			/// <summary> Save a single Object of Entity Auflagen to the database
			/// </summary>
			/// <param name="data">IAuflagen Object to save</param>
			[DataAccessMethod()]
			void SetAuflagen(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Auflagen Objects to the database
			/// </summary>
			/// <param name="data">IAuflagenList Object to save</param>
			[DataAccessMethod()]
			void SetAuflagen(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
