namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessAblage
	{
		#region methods
			#region GetAblageList
			[DataAccessMethod()]
			IDataObjectList GetAblageList();
			IMappedDataObjectList<IAblage> GetMappedAblageList();
			#endregion
		
			#region GetAblage
			/// <summary> Get a single Object of Entity Ablage
			/// </summary>
			/// <param name="IdAblage">primary key of type int</param>
			/// <returns> Ablage </returns>
			[DataAccessMethod()]
			IAblage GetAblage(int IdAblage);
						
			/// <summary> Get a single Object of Entity Ablage
			/// </summary>
			/// <param name="IdAblage">primary key of type int</param>
			/// <returns> Ablage as DataSet</returns>
			DataSet DSGetAblage(int IdAblage);
			#endregion
		
			#region SetAblage
			/// <summary> Save a single Object of Entity Ablage to the database
			/// </summary>
			/// <param name="data">IAblage Object to save</param>
			[DataAccessMethod()]
			void SetAblage(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Ablage Objects to the database
			/// </summary>
			/// <param name="data">IAblageList Object to save</param>
			[DataAccessMethod()]
			void SetAblage(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
