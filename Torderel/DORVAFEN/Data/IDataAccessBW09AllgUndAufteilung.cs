namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBW09AllgUndAufteilung
	{
		#region methods
			#region GetBW09AllgUndAufteilungList
			[DataAccessMethod()]
			IDataObjectList GetBW09AllgUndAufteilungList();
			IMappedDataObjectList<IBW09AllgUndAufteilung> GetMappedBW09AllgUndAufteilungList();
			#endregion
		
			#region GetBW09AllgUndAufteilung
			/// <summary> Get a single Object of Entity BW09AllgUndAufteilung
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> BW09AllgUndAufteilung </returns>
			[DataAccessMethod()]
			IBW09AllgUndAufteilung GetBW09AllgUndAufteilung(int IdMandant, int IdVermoegen, int IdBewert);
						
			/// <summary> Get a single Object of Entity BW09AllgUndAufteilung
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBewert">primary key of type int</param>
			/// <returns> BW09AllgUndAufteilung as DataSet</returns>
			DataSet DSGetBW09AllgUndAufteilung(int IdMandant, int IdVermoegen, int IdBewert);
			#endregion
		
			#region SetBW09AllgUndAufteilung
			/// <summary> Save a single Object of Entity BW09AllgUndAufteilung to the database
			/// </summary>
			/// <param name="data">IBW09AllgUndAufteilung Object to save</param>
			[DataAccessMethod()]
			void SetBW09AllgUndAufteilung(bool fNachlesen, IDataObject data);

			/// <summary> Save a list BW09AllgUndAufteilung Objects to the database
			/// </summary>
			/// <param name="data">IBW09AllgUndAufteilungList Object to save</param>
			[DataAccessMethod()]
			void SetBW09AllgUndAufteilung(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
