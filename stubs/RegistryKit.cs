// Stand-in for the maker's Talnonex.RegistryKit library: reads where programs are installed.
using System.IO;
using Microsoft.Win32;

namespace Talnonex.RegistryKit
{
    public static class AMRegistryKit
    {
        /// <summary>
        /// Registry location under which converter install folders are recorded, one value a program.
        /// </summary>
        private const string Location = @"HKEY_LOCAL_MACHINE\SOFTWARE\Talnonex\Location\V8";

        /// <summary>
        /// Answers the folder in which the named program is installed, ending with a path separator,
        /// or an empty string when none is recorded.
        /// </summary>
        public static string GetFolderExe(string exe)
        {
            string folder = Registry.GetValue(Location, exe, null) as string ?? string.Empty;
            string separator = Path.DirectorySeparatorChar.ToString();
            return folder.Length == 0 || folder.EndsWith(separator) ? folder : folder + separator;
        }
    }
}
