namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAntKapGNotiert
	{
		#region methods
			#region GetAntKapGNotiertList
			[DataAccessMethod()]
			IDataObjectList GetAntKapGNotiertList();
			IMappedDataObjectList<IAntKapGNotiert> GetMappedAntKapGNotiertList();
			#endregion
		
			#region GetAntKapGNotiert
			/// <summary> Get a single Object of Entity AntKapGNotiert
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGNotiert </returns>
			[DataAccessMethod()]
			IAntKapGNotiert GetAntKapGNotiert(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity AntKapGNotiert
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGNotiert as DataSet</returns>
			DataSet DSGetAntKapGNotiert(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetAntKapGNotiert
			/// <summary> Save a single Object of Entity AntKapGNotiert to the database
			/// </summary>
			/// <param name="data">IAntKapGNotiert Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGNotiert(bool fNachlesen, IDataObject data);

			/// <summary> Save a list AntKapGNotiert Objects to the database
			/// </summary>
			/// <param name="data">IAntKapGNotiertList Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGNotiert(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
