// Stand-in for the maker's Talnonex.ConversionUtility.DataTypes library: the plug-in type and the
// conversion utility's storage area settings.
using Microsoft.Win32;

namespace Talnonex.ConversionUtility.DataTypes
{
    /// <summary>
    /// Identifies a plug-in: its converter and settings slot.
    /// </summary>
    public class PluginType
    {
        public PluginType(string converterName, int index)
        {
            ConverterName = converterName;
            Index = index;
        }

        public string ConverterName { get; }

        public int Index { get; }
    }

    /// <summary>
    /// A storage area: the device SD and the area SA on it.
    /// </summary>
    public class StorageArea
    {
        public string SD { get; set; }

        public string SA { get; set; }
    }

    public static class StorageAreas
    {
        /// <summary>
        /// Splits a storage area's folder at its last separator: SD keeps the separator, SA is the
        /// last folder's name.
        /// </summary>
        public static StorageArea SplitStorageArea(string storageArea)
        {
            string path = (storageArea ?? string.Empty).TrimEnd('/', '\\');
            int cut = path.LastIndexOfAny(new[] { '/', '\\' });
            return new StorageArea { SD = path.Substring(0, cut + 1), SA = path.Substring(cut + 1) };
        }
    }

    /// <summary>
    /// The conversion utility's settings, read from the registry.
    /// </summary>
    public static class DCURegistryItems
    {
        /// <summary>
        /// The conversion utility's key under HKEY_CURRENT_USER.
        /// </summary>
        public const string Key = @"Software\Talnonex\ConversionUtility";

        /// <summary>
        /// The storage area that imports go to; empty when none is set.
        /// </summary>
        public static string DCUImportStorage
        {
            get { return Registry.GetValue(@"HKEY_CURRENT_USER\" + Key, "ImportStorage", null) as string ?? string.Empty; }
        }
    }
}
