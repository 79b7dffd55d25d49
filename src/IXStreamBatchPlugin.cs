/*
 * Batch plugin contract that receives configuration and processes one batch DataRow.
 */
using System.Data;

namespace LordeVan.XStream.Interfaces
{
    public interface IXStreamBatchPlugin
    {
        void UpdateSettings(IXStreamPluginConfiguration settings);

        void Process(DataRow rowBatch);
    }
}
