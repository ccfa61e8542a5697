// Example host: does the conversion utility's part for the IGES plug-in. It loads IGES_Wrapper.dll,
// creates each class marked [IsImportPlugin] and shows its options page in a window.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Talnonex.ConversionInterfaces;

namespace IGESExample
{
    public static class Program
    {
        /// <summary>
        /// Creates each import plug-in that the assembly at path holds.
        /// </summary>
        public static IEnumerable<ImportPluginWrapper> LoadImportPlugins(string path)
        {
            return Assembly.LoadFrom(path).GetTypes()
                .Where(type => type.IsDefined(typeof(IsImportPluginAttribute), false))
                .Select(type => (ImportPluginWrapper)Activator.CreateInstance(type))
                .ToList();
        }

        /// <summary>
        /// A window titled with the plug-in's name that holds its options page.
        /// </summary>
        public static Form CreateWindow(ImportPluginWrapper plugin)
        {
            UserControl options = plugin.GetGUIOptions();
            Form window = new Form { Text = plugin.GetGUIName(), AutoSize = true };
            window.Controls.Add(options);
            return window;
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IGES_Wrapper.dll");
            foreach (ImportPluginWrapper plugin in LoadImportPlugins(path))
            {
                Application.Run(CreateWindow(plugin));
            }
        }
    }
}
