namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAnfangVM
	{
		#region methods
			#region GetAnfangVMList
			[DataAccessMethod()]
			IDataObjectList GetAnfangVMList();
			IMappedDataObjectList<IAnfangVM> GetMappedAnfangVMList();
			#endregion
		
			#region GetAnfangVM
			/// <summary> Get a single Object of Entity AnfangVM
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AnfangVM </returns>
			[DataAccessMethod()]
			IAnfangVM GetAnfangVM(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity AnfangVM
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> AnfangVM as DataSet</returns>
			DataSet DSGetAnfangVM(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetAnfangVM
			/// <summary> Save a single Object of Entity AnfangVM to the database
			/// </summary>
			/// <param name="data">IAnfangVM Object to save</param>
			[DataAccessMethod()]
			void SetAnfangVM(bool fNachlesen, IDataObject data);

			/// <summary> Save a list AnfangVM Objects to the database
			/// </summary>
			/// <param name="data">IAnfangVMList Object to save</param>
			[DataAccessMethod()]
			void SetAnfangVM(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
