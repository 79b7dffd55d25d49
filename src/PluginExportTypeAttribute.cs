/*
 * Marks a class with a description string, set in the constructor and read or replaced through the
 * Description property over one backing field.
 */
using System;

namespace LordeVan.XStream.Interfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginExportTypeAttribute : Attribute
    {
        private string strDescription;

        public PluginExportTypeAttribute(string description)
        {
            strDescription = description;
        }

        public string Description
        {
            get
            {
                return strDescription;
            }
            set
            {
                strDescription = value;
            }
        }
    }
}
