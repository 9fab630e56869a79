namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Data;
	using Torderel.Framework.Data.DataObjects;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IDataAccessBegUnternehmensvermoegen
	{
		#region methods
			#region GetBegUnternehmensvermoegenList
			[DataAccessMethod()]
			IDataObjectList GetBegUnternehmensvermoegenList();
			IMappedDataObjectList<IBegUnternehmensvermoegen> GetMappedBegUnternehmensvermoegenList();
			#endregion
		
			#region GetBegUnternehmensvermoegen
			/// <summary> Get a single Object of Entity BegUnternehmensvermoegen
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBegUnternehmensvermoegen">primary key of type int</param>
			/// <returns> BegUnternehmensvermoegen </returns>
			[DataAccessMethod()]
			IBegUnternehmensvermoegen GetBegUnternehmensvermoegen(int IdMandant, int IdVermoegen, int IdBegUnternehmensvermoegen);
						
			/// <summary> Get a single Object of Entity BegUnternehmensvermoegen
			/// </summary>
			/// <param name="IdMandant">primary key of type int</param>
			/// <param name="IdVermoegen">primary key of type int</param>
			/// <param name="IdBegUnternehmensvermoegen">primary key of type int</param>
			/// <returns> BegUnternehmensvermoegen as DataSet</returns>
			DataSet DSGetBegUnternehmensvermoegen(int IdMandant, int IdVermoegen, int IdBegUnternehmensvermoegen);
			#endregion
		
			#region SetBegUnternehmensvermoegen
			/// <summary> Save a single Object of Entity BegUnternehmensvermoegen to the database
			/// </summary>
			/// <param name="data">IBegUnternehmensvermoegen Object to save</param>
			[DataAccessMethod()]
			void SetBegUnternehmensvermoegen(bool fNachlesen, IDataObject data);

			/// <summary> Save a list BegUnternehmensvermoegen Objects to the database
			/// </summary>
			/// <param name="data">IBegUnternehmensvermoegenList Object to save</param>
			[DataAccessMethod()]
			void SetBegUnternehmensvermoegen(bool fNachlesen, IDataObjectList data);
			#endregion
						
		#endregion
	}
}
