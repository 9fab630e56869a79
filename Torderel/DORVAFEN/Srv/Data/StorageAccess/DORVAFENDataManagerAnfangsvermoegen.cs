/*
 * Reads a client's initial-asset rows for one asset and returns them as IAnfangVM records. Each
 * call first prepares data-object access, then builds a DataAccessAnfangVM on the shared context
 * and runs the filtered mapped query.
 */
using System.Collections.Generic;
using System.Linq;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.Data.StorageAccess
{
	[Service(typeof(IERXDataManagerAnfangsvermoegen))]
	public class DORVAFENDataManagerAnfangsvermoegen : DORVAFENDataManager, IERXDataManagerAnfangsvermoegen
	{
		public DORVAFENDataManagerAnfangsvermoegen(IConnectionManager connectionManager, IDataObjectsContextManager contextManager)
			: base(connectionManager, contextManager)
		{
			RegisterCreatorsForDataObjects();
		}

        public IList<IAnfangVM> ReadAnfangsvermoegen(int idMandantIntern, int idVermoegen)
		{
			try
			{
                InitializeDataObjectsAccess();
                DataAccessAnfangVM da = new DataAccessAnfangVM(context);
                IMappedDataObjectList<IAnfangVM> list = da.GetFilteredMappedAnfangVMList(idMandantIntern, idVermoegen, null);
                // Cast and ToList copy the mapped rows into a new List, so callers get an ordinary
                // IList.
                return list.Cast<IAnfangVM>().ToList();
			}
			catch
			{
				throw;
			}
		}
	}
}
