/*
 * Older queue contract that takes string-dictionary settings, then Export handles one queue
 * DataRow and returns a string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LordeVan.XStream.Interfaces
{
    [Obsolete("Use IXStreamQueuePlugin instead")]
    public interface IXExportQueuePlugin
    {
        void UpdateSettings(Dictionary<string, string> dSettings);

        string Export(DataRow rowQueue);
    }
}
