namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessEhen
	{
		#region methods
			#region GetEhenList
			[DataAccessMethod()]
			IDataObjectList GetEhenList();
			IMappedDataObjectList<IEhen> GetMappedEhenList();
			#endregion
		
			#region GetEhen
			/// <summary> Get a single Object of Entity Ehen
			/// </summary>
			/// <param name="IdEhe">primary key of type int</param>
			/// <returns> Ehen </returns>
			[DataAccessMethod()]
			IEhen GetEhen(int IdEhe);
						
			/// <summary> Get a single Object of Entity Ehen
			/// </summary>
			/// <param name="IdEhe">primary key of type int</param>
			/// <returns> Ehen as DataSet</returns>
			DataSet DSGetEhen(int IdEhe);
			#endregion
		
			#region SetEhen
			/// <summary> Save a single Object of Entity Ehen to the database
			/// </summary>
			/// <param name="data">IEhen Object to save</param>
			[DataAccessMethod()]
			void SetEhen(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Ehen Objects to the database
			/// </summary>
			/// <param name="data">IEhenList Object to save</param>
			[DataAccessMethod()]
			void SetEhen(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
