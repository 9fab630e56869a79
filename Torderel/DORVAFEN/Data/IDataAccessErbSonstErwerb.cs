namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessErbSonstErwerb
	{
		#region methods
			#region GetErbSonstErwerbList
			[DataAccessMethod()]
			IDataObjectList GetErbSonstErwerbList();
			IMappedDataObjectList<IErbSonstErwerb> GetMappedErbSonstErwerbList();
			#endregion
		
			#region GetErbSonstErwerb
			/// <summary> Get a single Object of Entity ErbSonstErwerb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbSonstErwerb </returns>
			[DataAccessMethod()]
			IErbSonstErwerb GetErbSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst);
						
			/// <summary> Get a single Object of Entity ErbSonstErwerb
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdGgst">primary key of type int</param>
			/// <returns> ErbSonstErwerb as DataSet</returns>
			DataSet DSGetErbSonstErwerb(int IdMandant, int IdVermoegen, int IdGgst);
			#endregion
		
			#region SetErbSonstErwerb
			/// <summary> Save a single Object of Entity ErbSonstErwerb to the database
			/// </summary>
			/// <param name="data">IErbSonstErwerb Object to save</param>
			[DataAccessMethod()]
			void SetErbSonstErwerb(bool fNachlesen, IDataObject data);

			/// <summary> Save a list ErbSonstErwerb Objects to the database
			/// </summary>
			/// <param name="data">IErbSonstErwerbList Object to save</param>
			[DataAccessMethod()]
			void SetErbSonstErwerb(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
