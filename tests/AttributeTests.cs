/*
 * Marks the test class itself with both plug-in attributes and reads them back through
 * Attribute.GetCustomAttribute, checking that the constructor arguments come back through the
 * ExportType and Description properties as a host would see them.
 */
using System;
using Xunit;

namespace LordeVan.XStream.Interfaces
{
    [ExportType(7)]
    [PluginExportType("Test plug-in")]
    public class AttributeTests
    {
        [Fact]
        public void HostReadsExportTypeAndDescription()
        {
            var exportType = (ExportTypeAttribute)Attribute.GetCustomAttribute(typeof(AttributeTests), typeof(ExportTypeAttribute));
            var description = (PluginExportTypeAttribute)Attribute.GetCustomAttribute(typeof(AttributeTests), typeof(PluginExportTypeAttribute));
            Assert.Equal(7, exportType.ExportType);
            Assert.Equal("Test plug-in", description.Description);
        }
    }
}
