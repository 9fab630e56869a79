namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAntKapGBetrieb
	{
		#region methods
			#region GetAntKapGBetriebList
			[DataAccessMethod()]
			IDataObjectList GetAntKapGBetriebList();
			IMappedDataObjectList<IAntKapGBetrieb> GetMappedAntKapGBetriebList();
			#endregion
		
			#region GetAntKapGBetrieb
			/// <summary> Get a single Object of Entity AntKapGBetrieb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGBetrieb </returns>
			[DataAccessMethod()]
			IAntKapGBetrieb GetAntKapGBetrieb(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity AntKapGBetrieb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGBetrieb as DataSet</returns>
			DataSet DSGetAntKapGBetrieb(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetAntKapGBetrieb
			/// <summary> Save a single Object of Entity AntKapGBetrieb to the database
			/// </summary>
			/// <param name="data">IAntKapGBetrieb Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGBetrieb(bool fNachlesen, IDataObject data);

			/// <summary> Save a list AntKapGBetrieb Objects to the database
			/// </summary>
			/// <param name="data">IAntKapGBetriebList Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGBetrieb(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
