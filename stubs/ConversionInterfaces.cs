// Stand-in for the maker's Talnonex.ConversionInterfaces library: what the conversion utility
// needs of an import plug-in.
using System;
using System.Windows.Forms;
using Talnonex.ConversionUtility.DataTypes;

namespace Talnonex.ConversionInterfaces
{
    /// <summary>
    /// Marks a class as an import plug-in, so the conversion utility tells it apart from others.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class IsImportPluginAttribute : Attribute
    {
    }

    /// <summary>
    /// Base of the import plug-ins.
    /// </summary>
    public abstract class ImportPluginWrapper
    {
        /// <param name="converterName">Name of the converter that the plug-in drives.</param>
        /// <param name="index">Selects one of that converter's settings slots, so plug-ins of one
        /// converter keep their stored settings apart.</param>
        protected ImportPluginWrapper(string converterName, int index)
        {
            PluginTypeDll = new PluginType(converterName, index);
        }

        public PluginType PluginTypeDll { get; }

        public abstract UserControl GetGUIOptions();

        public abstract string GetGUIName();
    }
}
