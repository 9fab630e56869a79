using System.Data;
using Torderel.Framework.Data.DataObjects;  

namespace Torderel.DORVAFEN.Data
{
	/// <summary>
	/// Stellt die Bibliothek <see cref="Torderel.Framework.Data.DataObjects.SPInfoProvider"/> zur Verfügung, bestehend aus <see cref="Torderel.Framework.Data.DataObjects.SPInfo"/>s.
	/// </summary>
	/// <remarks>
	/// B I T T E   N U R   V I A   T O O L   Ä N D E R N !
	///
	/// Diese Klasse stellt stellt die <see cref="Torderel.Framework.Data.DataObjects.SPInfoProvider"/> mit den in dieser Komponente verwendeten SPInfos bereit.
	/// Die Pflege erfolgt über einen Designer, daher sollten keine händischen Anpassungen in dieser Datei vorgenommen werden!
	/// Der Konstruktor und die SP-Felder stehen nach außen nicht zur Verfügung.
    /// </remarks>
    public partial class SPInfoProvider
    {
				internal SPId GetAngabenBeratungsanlassBySddMandantGuid { get; private set; }
				internal SPId GetNewIdMandantFromMandant { get; private set; }			
		#region Initialisierung
        
        private static 	SPInfoProvider _Instance = new SPInfoProvider();

        /// <summary>
        /// Privater Konstruktor
        /// </summary>
        private  SPInfoProvider()
        {
            InitObject();

					var GetAngabenBeratungsanlassBySddMandantGuid = new SPInfo("[Torderel].[p_p_u_er_GetFallAnlegenBySddMandantGUID]");
					GetAngabenBeratungsanlassBySddMandantGuid.ParameterList.Add(new SPParameterInfo(ParameterDirection.Input, "SddMandantGUID", SqlDbType.UniqueIdentifier));
					this.GetAngabenBeratungsanlassBySddMandantGuid = Torderel.Framework.Data.DataObjects.SPInfoProvider.Instance.AddSPInfo(GetAngabenBeratungsanlassBySddMandantGuid);
        }
        #endregion
    }
}
