/*
 * Older export contract that takes string-dictionary settings, then runs ExportAll for a string
 * result.
 */
using System;
using System.Collections.Generic;

namespace LordeVan.XStream.Interfaces
{
    [Obsolete("Use IXStreamBatchPlugin instead")]
    public interface IXExportAllPlugin
    {
        void UpdateSettings(Dictionary<string, string> dSettings);

        string ExportAll();
    }
}
