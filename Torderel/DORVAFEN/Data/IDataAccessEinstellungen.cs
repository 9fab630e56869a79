namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessEinstellungen
	{
		#region methods
			#region GetEinstellungenList
			[DataAccessMethod()]
			IDataObjectList GetEinstellungenList();
			IMappedDataObjectList<IEinstellungen> GetMappedEinstellungenList();
			#endregion
		
			#region GetEinstellungen
			/// <summary> Get a single Object of Entity Einstellungen
			/// </summary>
			/// <param name="IdEinstellungen">primary key of type int</param>
			/// <returns> Einstellungen </returns>
			[DataAccessMethod()]
			IEinstellungen GetEinstellungen(int IdEinstellungen);
						
			/// <summary> Get a single Object of Entity Einstellungen
			/// </summary>
			/// <param name="IdEinstellungen">primary key of type int</param>
			/// <returns> Einstellungen as DataSet</returns>
			DataSet DSGetEinstellungen(int IdEinstellungen);
			#endregion
		
			#region SetEinstellungen
			/// <summary> Save a single Object of Entity Einstellungen to the database
			/// </summary>
			/// <param name="data">IEinstellungen Object to save</param>
			[DataAccessMethod()]
			void SetEinstellungen(bool fNachlesen, IDataObject data);

			/// <summary> Save a list Einstellungen Objects to the database
			/// </summary>
			/// <param name="data">IEinstellungenList Object to save</param>
			[DataAccessMethod()]
			void SetEinstellungen(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
