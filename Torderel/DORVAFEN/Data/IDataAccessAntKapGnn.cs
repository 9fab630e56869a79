namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAntKapGnn
	{
		#region methods
			#region GetAntKapGNNList
			[DataAccessMethod()]
			IDataObjectList GetAntKapGNNList();
			IMappedDataObjectList<IAntKapGNN> GetMappedAntKapGNNList();
			#endregion
		
			#region GetAntKapGNN
			/// <summary> Get a single Object of Entity AntKapGNN
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGNN </returns>
			[DataAccessMethod()]
			IAntKapGNN GetAntKapGNN(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity AntKapGNN
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AntKapGNN as DataSet</returns>
			DataSet DSGetAntKapGNN(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetAntKapGNN
			/// <summary> Save a single Object of Entity AntKapGNN to the database
			/// </summary>
			/// <param name="data">IAntKapGNN Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGNN(bool fNachlesen, IDataObject data);

			/// <summary> Save a list AntKapGNN Objects to the database
			/// </summary>
			/// <param name="data">IAntKapGNNList Object to save</param>
			[DataAccessMethod()]
			void SetAntKapGNN(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
