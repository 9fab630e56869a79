namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBeratungsanlass
	{
		#region methods
			#region GetBeratungsanlassList
			[DataAccessMethod()]
			IDataObjectList GetBeratungsanlassList();
			IMappedDataObjectList<IBeratungsanlass> GetMappedBeratungsanlassList();
			#endregion
		
			#region GetBeratungsanlass
			/// <summary> Get a single Object of Entity Beratungsanlass
			/// </summary>
			/// <param name="IdBeratungsanlassIntern">primary key of type int</param>
			/// <returns> Beratungsanlass </returns>
			[DataAccessMethod()]
			IBeratungsanlass GetBeratungsanlass(int IdBeratungsanlassIntern);
						
			/// <summary> Get a single Object of Entity Beratungsanlass
			/// </summary>
			/// <param name="IdBeratungsanlassIntern">primary key of type int</param>
			/// <returns> Beratungsanlass as DataSet</returns>
			DataSet DSGetBeratungsanlass(int IdBeratungsanlassIntern);
			#endregion
		
			#region SetBeratungsanlass
			/// <summary> Save a single Object of Entity Beratungsanlass to the database
			/// </summary>
			/// <param name="data">IBeratungsanlass Object to save</param>
			[DataAccessMethod()]
			void SetBeratungsanlass(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Beratungsanlass Objects to the database
			/// </summary>
			/// <param name="data">IBeratungsanlassList Object to save</param>
			[DataAccessMethod()]
			void SetBeratungsanlass(bool fNachlesen, IDataObjectList data);
			#endregion
											
			#region AngabenBeratungsanlassEntsprechendMandant
			IMappedDataObjectList<IBeratungsanlass> GetAngabenBeratungsanlassBySddMandantGuid(Guid sddMandant);
			#endregion
		#endregion
	}
}
