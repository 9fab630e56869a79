namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessErbStDetail
	{
		#region methods
			#region GetErbStDetailList
			[DataAccessMethod()]
			IDataObjectList GetErbStDetailList();
			IMappedDataObjectList<IErbStDetail> GetMappedErbStDetailList();
			#endregion
		
			#region GetErbStDetail
			/// <summary> Get a single Object of Entity ErbStDetail
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdPlanFall">primary key of type int</param>
			/// <param name="IdVorgang">primary key of type int</param>
			/// <param name="IdErwerber">primary key of type int</param>
			/// <returns> ErbStDetail </returns>
			[DataAccessMethod()]
			IErbStDetail GetErbStDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber);
						
			/// <summary> Get a single Object of Entity ErbStDetail
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdPlanFall">primary key of type int</param>
			/// <param name="IdVorgang">primary key of type int</param>
			/// <param name="IdErwerber">primary key of type int</param>
			/// <returns> ErbStDetail as DataSet</returns>
			DataSet DSGetErbStDetail(int IdMandant, int IdPlanFall, int IdVorgang, int IdErwerber);
			#endregion
		
			#region SetErbStDetail
			/// <summary> Save a single Object of Entity ErbStDetail to the database
			/// </summary>
			/// <param name="data">IErbStDetail Object to save</param>
			[DataAccessMethod()]
			void SetErbStDetail(bool fNachlesen, IDataObject data);

			/// <summary> Save a list ErbStDetail Objects to the database
			/// </summary>
			/// <param name="data">IErbStDetailList Object to save</param>
			[DataAccessMethod()]
			void SetErbStDetail(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
