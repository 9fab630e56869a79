// Stand-in for the data-stock manager's utilities (Torderel.DBMpro.Interface.Utils): the data
// service through which a reading transmission imports the content of a shuttle file.
using System.IO;
using Torderel.DBMpro.Interface.Custom;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.Framework.PlugInModel;

namespace Torderel.DBMpro.Interface.Utils
{
    public interface IDBMUtils
    {
        /// <summary>A data service that writes each substream of the content it gets into producerEnd.</summary>
        MultiImportingDataSvc CreateMultiImportingDataSvc(string scenarioStep, string topic, IWritableStreams producerEnd);
    }

    [Service(typeof(IDBMUtils))]
    public class DBMUtils : IDBMUtils
    {
        public MultiImportingDataSvc CreateMultiImportingDataSvc(string scenarioStep, string topic, IWritableStreams producerEnd)
        {
            return new MultiImportingDataSvc(producerEnd);
        }
    }

    public class MultiImportingDataSvc
    {
        private readonly IWritableStreams producerEnd;

        internal MultiImportingDataSvc(IWritableStreams producerEnd)
        {
            this.producerEnd = producerEnd;
        }

        /// <summary>Copies every substream into its writable stream; returns how many.</summary>
        internal int Import(IMsReader content)
        {
            var reader = (MsReader)content;
            for (int index = 0; index < reader.Substreams.Count; index++)
            {
                using (Stream target = producerEnd.GetWritableStream(index))
                {
                    content.OpenSubstream(index).CopyTo(target);
                }
            }
            return reader.Substreams.Count;
        }
    }
}
