namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessForderung
	{
		#region methods
			#region GetForderungList
			[DataAccessMethod()]
			IDataObjectList GetForderungList();
			IMappedDataObjectList<IForderung> GetMappedForderungList();
			#endregion
		
			#region GetForderung
			/// <summary> Get a single Object of Entity Forderung
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Forderung </returns>
			[DataAccessMethod()]
			IForderung GetForderung(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity Forderung
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> Forderung as DataSet</returns>
			DataSet DSGetForderung(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetForderung
			/// <summary> Save a single Object of Entity Forderung to the database
			/// </summary>
			/// <param name="data">IForderung Object to save</param>
			[DataAccessMethod()]
			void SetForderung(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Forderung Objects to the database
			/// </summary>
			/// <param name="data">IForderungList Object to save</param>
			[DataAccessMethod()]
			void SetForderung(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
