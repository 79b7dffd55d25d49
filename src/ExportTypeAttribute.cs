/*
 * Marks a class with an integer export type, set in the constructor and read or replaced through
 * the ExportType property, which shares one backing field.
 */
using System;

namespace LordeVan.XStream.Interfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExportTypeAttribute : Attribute
    {
        private int intExportType;

        public ExportTypeAttribute(int exportType)
        {
            intExportType = exportType;
        }

        public int ExportType
        {
            get
            {
                return intExportType;
            }
            set
            {
                intExportType = value;
            }
        }
    }
}
