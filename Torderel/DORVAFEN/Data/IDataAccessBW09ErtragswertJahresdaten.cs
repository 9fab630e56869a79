namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBW09ErtragswertJahresdaten
	{
		#region methods
			#region GetBW09ErtragswertJahresdatenList
			[DataAccessMethod()]
			IDataObjectList GetBW09ErtragswertJahresdatenList();
			IMappedDataObjectList<IBW09ErtragswertJahresdaten> GetMappedBW09ErtragswertJahresdatenList();
			#endregion
		
			#region GetBW09ErtragswertJahresdaten
			/// <summary> Get a single Object of Entity BW09ErtragswertJahresdaten
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <param name="IdJahresIndex">primary key of type smallint</param>
			/// <returns> BW09ErtragswertJahresdaten </returns>
			[DataAccessMethod()]
			IBW09ErtragswertJahresdaten GetBW09ErtragswertJahresdaten(int IdMandant, int IdVermoegen, int IdBewert, short IdJahresIndex);
						
			/// <summary> Get a single Object of Entity BW09ErtragswertJahresdaten
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <param name="IdJahresIndex">primary key of type smallint</param>
			/// <returns> BW09ErtragswertJahresdaten as DataSet</returns>
			DataSet DSGetBW09ErtragswertJahresdaten(int IdMandant, int IdVermoegen, int IdBewert, short IdJahresIndex);
			#endregion
		
			#region SetBW09ErtragswertJahresdaten
			/// <summary> Save a single Object of Entity BW09ErtragswertJahresdaten to the database
			/// </summary>
			/// <param name="data">IBW09ErtragswertJahresdaten Object to save</param>
			[DataAccessMethod()]
			void SetBW09ErtragswertJahresdaten(bool fNachlesen, IDataObject data);

			/// <summary> Save a list BW09ErtragswertJahresdaten Objects to the database
			/// </summary>
			/// <param name="data">IBW09ErtragswertJahresdatenList Object to save</param>
			[DataAccessMethod()]
			void SetBW09ErtragswertJahresdaten(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
