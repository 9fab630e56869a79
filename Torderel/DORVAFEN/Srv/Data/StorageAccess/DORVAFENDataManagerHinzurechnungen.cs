/*
 * Reads the additions recorded for one client and asset as IHinzuRech records. It prepares
 * data-object access first and then queries through DataAccessHinzuRech on the shared context.
 */
using System.Collections.Generic;
using System.Linq;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.Data.StorageAccess
{
	[Service(typeof(IERXDataManagerHinzurechnungen))]
	public class DORVAFENDataManagerHinzurechnungen : DORVAFENDataManager, IERXDataManagerHinzurechnungen
	{
		public DORVAFENDataManagerHinzurechnungen(IConnectionManager connectionManager, IDataObjectsContextManager contextManager)
			: base(connectionManager, contextManager)
		{
			RegisterCreatorsForDataObjects();
		}

		public IList<IHinzuRech> ReadHinzurechnungen(int idMandantIntern, int idVermoegen)
		{
			try
			{
				InitializeDataObjectsAccess();
				var da = new DataAccessHinzuRech(context);
				IMappedDataObjectList<IHinzuRech> list = da.GetFilteredMappedHinzuRechList(idMandantIntern, idVermoegen, null);
				return list.Cast<IHinzuRech>().ToList();
			}
			catch
			{
				// The bare rethrow passes any failure on with its original stack trace.
				throw;
			}
		}
	}
}
