namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessDiskont
	{
		#region methods
			#region GetDiskontList
			[DataAccessMethod()]
			IDataObjectList GetDiskontList();
			IMappedDataObjectList<IDiskont> GetMappedDiskontList();
			#endregion
		
			#region GetDiskont
			/// <summary> Get a single Object of Entity Diskont
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> Diskont </returns>
			[DataAccessMethod()]
			IDiskont GetDiskont(int IdMandant, int IdVermoegen, int IdBewert);
						
			/// <summary> Get a single Object of Entity Diskont
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> Diskont as DataSet</returns>
			DataSet DSGetDiskont(int IdMandant, int IdVermoegen, int IdBewert);
			#endregion
		
			#region SetDiskont
			/// <summary> Save a single Object of Entity Diskont to the database
			/// </summary>
			/// <param name="data">IDiskont Object to save</param>
			[DataAccessMethod()]
			void SetDiskont(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Diskont Objects to the database
			/// </summary>
			/// <param name="data">IDiskontList Object to save</param>
			[DataAccessMethod()]
			void SetDiskont(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
