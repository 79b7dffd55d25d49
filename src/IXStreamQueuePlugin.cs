/*
 * Queue plugin contract that receives configuration and processes one queue DataRow.
 */
using System.Data;

namespace LordeVan.XStream.Interfaces
{
    public interface IXStreamQueuePlugin
    {
        void UpdateSettings(IXStreamPluginConfiguration settings);

        void Process(DataRow rowQueue);
    }
}
