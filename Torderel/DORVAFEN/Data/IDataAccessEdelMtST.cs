namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessEdelMtST
	{
		#region methods
			#region GetEdelMtStList
			[DataAccessMethod()]
			IDataObjectList GetEdelMtStList();
			IMappedDataObjectList<IEdelMtSt> GetMappedEdelMtStList();
			#endregion
		
			#region GetEdelMtSt
			/// <summary> Get a single Object of Entity EdelMtSt
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> EdelMtSt </returns>
			[DataAccessMethod()]
			IEdelMtSt GetEdelMtSt(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity EdelMtSt
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> EdelMtSt as DataSet</returns>
			DataSet DSGetEdelMtSt(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetEdelMtSt
			/// <summary> Save a single Object of Entity EdelMtSt to the database
			/// </summary>
			/// <param name="data">IEdelMtSt Object to save</param>
			[DataAccessMethod()]
			void SetEdelMtSt(bool fNachlesen, IDataObject data);

			/// <summary> Save a list EdelMtSt Objects to the database
			/// </summary>
			/// <param name="data">IEdelMtStList Object to save</param>
			[DataAccessMethod()]
			void SetEdelMtSt(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
