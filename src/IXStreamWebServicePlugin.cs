/*
 * Web service plugin contract that takes configuration, then turns string parameters and an input
 * stream into an output Stream.
 */
using System.ServiceModel.Web;
using System.IO;

namespace LordeVan.XStream.Interfaces
{
    public interface IXStreamWebServicePlugin
    {
        void UpdateSettings(IXStreamPluginConfiguration settings);

        Stream Process(string[] parameters, Stream data, ref WebOperationContext context);
    }
}
