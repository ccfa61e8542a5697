// Stand-in for the maker's Talnonex.Options library: the options page base, which reads the page's
// stored values from the registry, and the input checks of option pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Talnonex.ConversionUtility.DataTypes;

namespace Talnonex.Options
{
    public enum ConvertDirection
    {
        Import,
        Export
    }

    /// <summary>
    /// Base of the plug-ins' options pages. Its option controls are the text boxes, combo boxes and
    /// check boxes on it; each one's value is stored under the control's Name.
    /// </summary>
    public class GUIOptions : UserControl
    {
        private readonly string optionsName;
        private readonly Dictionary<Control, object> defaults = new Dictionary<Control, object>();

        public GUIOptions(PluginType pluginType, string optionsName)
        {
            PluginTypeDll = pluginType;
            this.optionsName = optionsName;
        }

        public PluginType PluginTypeDll { get; set; }

        /// <summary>
        /// Keeps the option controls' values as defaults, then shows the values stored under
        /// the conversion utility's key, under the converter, the index and the options name.
        /// </summary>
        public void ReadValues()
        {
            string path = string.Join(@"\", DCURegistryItems.Key, PluginTypeDll.ConverterName, PluginTypeDll.Index, optionsName);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                foreach (Control control in OptionControls(this))
                {
                    defaults[control] = control is CheckBox box ? (object)box.Checked : control.Text;
                    object stored = key?.GetValue(control.Name);
                    if (stored != null)
                    {
                        SetValue(control, stored);
                    }
                }
            }
        }

        /// <summary>
        /// Puts back the values the option controls had before ReadValues.
        /// </summary>
        public void RestoreDefaultValues()
        {
            foreach (KeyValuePair<Control, object> pair in defaults)
            {
                SetValue(pair.Key, pair.Value);
            }
        }

        private static IEnumerable<Control> OptionControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is TextBox || child is ComboBox || child is CheckBox)
                {
                    yield return child;
                }
                foreach (Control inner in OptionControls(child))
                {
                    yield return inner;
                }
            }
        }

        private static void SetValue(Control control, object value)
        {
            if (control is CheckBox box)
            {
                box.Checked = Convert.ToBoolean(value);
            }
            else if (control is ComboBox list)
            {
                list.SelectedIndex = list.FindStringExact(Convert.ToString(value));
            }
            else
            {
                control.Text = Convert.ToString(value);
            }
        }
    }

    public static class FormValidator
    {
        /// <summary>
        /// Checks that the box holds a whole number from min to max.
        /// </summary>
        /// <param name="cancelOnError">Cancels the event on bad input, so focus stays in the box.</param>
        public static void ValidateFormIntegerNumberInput(TextBox box, int min, int max, ErrorProvider errors,
            CancelEventArgs e, bool cancelOnError)
        {
            bool valid = int.TryParse(box.Text, out int value) && value >= min && value <= max;
            Report(box, valid, "Enter a whole number from " + min + " to " + max + ".", errors, e, cancelOnError);
        }

        /// <summary>
        /// Checks that the box names a rule table, unless an empty box is allowed.
        /// </summary>
        /// <param name="cancelOnError">Cancels the event on bad input, so focus stays in the box.</param>
        public static void ValidateRuleTableInput(TextBox box, ErrorProvider errors, CancelEventArgs e,
            bool allowEmptyString, ConvertDirection direction, bool cancelOnError)
        {
            bool valid = allowEmptyString || box.Text.Trim().Length > 0;
            Report(box, valid, "A rule table is required for " + direction + ".", errors, e, cancelOnError);
        }

        private static void Report(TextBox box, bool valid, string message, ErrorProvider errors,
            CancelEventArgs e, bool cancelOnError)
        {
            errors.SetError(box, valid ? string.Empty : message);
            if (!valid && cancelOnError)
            {
                e.Cancel = true;
            }
        }
    }
}
