namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBW09Ertragswertverfahren
	{
		#region methods
			#region GetBW09ErtragswertverfahrenList
			[DataAccessMethod()]
			IDataObjectList GetBW09ErtragswertverfahrenList();
			IMappedDataObjectList<IBW09Ertragswertverfahren> GetMappedBW09ErtragswertverfahrenList();
			#endregion
		
			#region GetBW09Ertragswertverfahren
			/// <summary> Get a single Object of Entity BW09Ertragswertverfahren
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> BW09Ertragswertverfahren </returns>
			[DataAccessMethod()]
			IBW09Ertragswertverfahren GetBW09Ertragswertverfahren(int IdMandant, int IdVermoegen, int IdBewert);
						
			/// <summary> Get a single Object of Entity BW09Ertragswertverfahren
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> BW09Ertragswertverfahren as DataSet</returns>
			DataSet DSGetBW09Ertragswertverfahren(int IdMandant, int IdVermoegen, int IdBewert);
			#endregion
		
			#region SetBW09Ertragswertverfahren
			/// <summary> Save a single Object of Entity BW09Ertragswertverfahren to the database
			/// </summary>
			/// <param name="data">IBW09Ertragswertverfahren Object to save</param>
			[DataAccessMethod()]
			void SetBW09Ertragswertverfahren(bool fNachlesen, IDataObject data);

			/// <summary> Save a list BW09Ertragswertverfahren Objects to the database
			/// </summary>
			/// <param name="data">IBW09ErtragswertverfahrenList Object to save</param>
			[DataAccessMethod()]
			void SetBW09Ertragswertverfahren(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
