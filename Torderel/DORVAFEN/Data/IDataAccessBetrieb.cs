namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBetrieb
	{
		#region methods
			#region GetBetriebList
			[DataAccessMethod()]
			IDataObjectList GetBetriebList();
			IMappedDataObjectList<IBetrieb> GetMappedBetriebList();
			#endregion
		
			#region GetBetrieb
			/// <summary> Get a single Object of Entity Betrieb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Betrieb </returns>
			[DataAccessMethod()]
			IBetrieb GetBetrieb(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity Betrieb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Betrieb as DataSet</returns>
			DataSet DSGetBetrieb(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetBetrieb
			/// <summary> Save a single Object of Entity Betrieb to the database
			/// </summary>
			/// <param name="data">IBetrieb Object to save</param>
			[DataAccessMethod()]
			void SetBetrieb(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Betrieb Objects to the database
			/// </summary>
			/// <param name="data">IBetriebList Object to save</param>
			[DataAccessMethod()]
			void SetBetrieb(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
