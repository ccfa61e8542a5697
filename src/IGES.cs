using Talnonex.ConversionUtility.DataTypes;
using Talnonex.ConversionInterfaces;

namespace IGES_Wrapper
{
    [IsImportPlugin()]
    public class IGES : ImportPluginWrapper
    {
        const string Name = "IGES";

        /// <summary>
        /// Passes the converter name and a zero to the base wrapper; what the zero selects is
        /// defined by ImportPluginWrapper.
        /// </summary>
        public IGES() : base( "IGES_Convert", 0) { }

        /// <summary>
        /// Gets the specific plug-in GUI
        /// </summary>
        /// <returns>UserControl</returns>
        public override System.Windows.Forms.UserControl GetGUIOptions()
        {
            // A new options control is built on every call, so each caller gets fresh values read
            // from storage.
            return new GUIConvertOptions(this.PluginTypeDll).OptionsForm;
        }

        /// <summary>
        /// Gets the name of the wrapper.  GUIName is used for the archwork plugin and string values input by the user
        /// </summary>
        /// <returns></returns>
        public override string GetGUIName()
        {
            // The same constant is shown to users and used as the plug-in's identity, so changing
            // it renames the import entry.
            return (IGES.Name);
        }
    }

}
