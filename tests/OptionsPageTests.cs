/*
 * Tests the IGES options page by loading it through the host's own loader and window. The tests
 * check its defaults, the values stored in the registry, Restore Defaults, input checks, the INI
 * button and the rule table lookup. Each test writes only to a temporary folder and to three
 * registry places, and those are cleared before and after it. Tests run one at a time, so two
 * pages never share these values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IGES_Wrapper.Tests
{
    public class OptionsPageTests : IDisposable
    {
        /// <summary>
        /// Matches the path that ReadValues builds from the utility key, converter IGES_Convert,
        /// slot 0 and options name IGES_Wrapper, so values written here appear on a new page.
        /// </summary>
        private const string OptionsKey = @"Software\Talnonex\ConversionUtility\IGES_Convert\0\IGES_Wrapper";
        private const string UtilityKey = @"Software\Talnonex\ConversionUtility";
        /// <summary>
        /// Same location that GetFolderExe reads, so the value Iges.exe here decides where the page
        /// looks for IGES.INI.
        /// </summary>
        private const string LocationKey = @"SOFTWARE\Talnonex\Location\V8";
        private static readonly string[] NumberBoxes = { "ClosureAmountValue", "TrimmingValue", "ARCPointsValue", "SplinePointsValue" };
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own empty folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public OptionsPageTests()
        {
            Directory.CreateDirectory(folder);
            // Clears anything left by an earlier run that failed, so a new page starts from its
            // built-in defaults.
            ForgetStoredValues();
        }

        public void Dispose()
        {
            ForgetStoredValues();
            Directory.Delete(folder, true);
        }

        private static void ForgetStoredValues()
        {
            // The false arguments and ?. make the clearing quiet when a key or value does not
            // exist.
            Registry.CurrentUser.DeleteSubKeyTree(OptionsKey, false);
            Registry.CurrentUser.OpenSubKey(UtilityKey, true)?.DeleteValue("ImportStorage", false);
            Registry.LocalMachine.OpenSubKey(LocationKey, true)?.DeleteValue("Iges.exe", false);
        }

        private static object[] Values(Page page)
        {
            // Yields ten values in a fixed order: the four number boxes, RuleTable, the unit
            // combo's selected item, then the four check boxes.
            return NumberBoxes.Concat(new[] { "RuleTable" }).Select(name => (object)page.Find<TextBox>(name).Text)
                .Append(page.Find<ComboBox>("OverideUnitValue").SelectedItem)
                .Concat(new[] { "GradePoints", "PastingInternals", "OverideSmoothing", "DrillHoles" }
                    .Select(name => (object)page.Find<CheckBox>(name).Checked))
                .ToArray();
        }

        /// <summary>
        /// The null means no unit is selected in the combo box.
        /// </summary>
        private static readonly object[] Defaults = { "5", "0", "10", "20", "", null, false, false, false, false };

        [Fact]
        public void ExampleShowsTheIGESPageWithItsDefaults()
        {
            using (Page page = new Page())
            {
                Assert.Equal("IGES", page.Window.Text);
                Assert.IsType<GUIConvertOptions>(page.Options);
                Assert.Equal(Defaults, Values(page));
            }
        }

        [Fact]
        public void StoredValuesShowOnEachNewPageAndRestoreDefaultsPutsDefaultsBack()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OptionsKey))
            {
                key.SetValue("ClosureAmountValue", "25");
                key.SetValue("RuleTable", "RULES1");
                key.SetValue("OverideUnitValue", "Millimeters");
                // SetValue turns the DWord 1 into a checked box through Convert.ToBoolean.
                key.SetValue("GradePoints", 1, RegistryValueKind.DWord);
                key.SetValue("DrillHoles", 1, RegistryValueKind.DWord);
            }
            // Values that were not stored keep their defaults, for example TrimmingValue "0".
            object[] stored = { "25", "0", "10", "20", "RULES1", "Millimeters", true, false, false, true };
            using (Page page = new Page())
            using (UserControl second = page.Plugin.GetGUIOptions())
            {
                Assert.Equal(stored, Values(page));
                // Each GetGUIOptions call builds a new page, and that page also reads the stored
                // values.
                Assert.NotSame(page.Options, second);
                Assert.Equal("Millimeters", Page.Find<ComboBox>(second, "OverideUnitValue").SelectedItem);
                Assert.True(Page.Find<CheckBox>(second, "DrillHoles").Checked);

                // Defaults are the values the controls had before ReadValues, not the stored ones.
                page.Find<Button>("RestoreDefaults").PerformClick();
                Assert.Equal(Defaults, Values(page));
            }
        }

        [Fact]
        public void NumberBoxesKeepFocusAndShowAnErrorUntilTheyHoldAWholeNumberInRange()
        {
            using (Page page = new Page())
            {
                // This box gets a valid name so that it passes its own check when focus leaves it.
                TextBox other = page.Find<TextBox>("RuleTable");
                other.Text = "RULES1";
                foreach (string name in NumberBoxes)
                {
                    TextBox box = page.Find<TextBox>(name);
                    foreach (string bad in new[] { "abc", "-1", "100000000" })
                    {
                        // Moving focus away raises Validating. A cancelled event keeps the focus
                        // in the number box.
                        box.Focus();
                        box.Text = bad;
                        other.Focus();
                        Assert.True(box.Focused, name + " " + bad);
                        Assert.NotEqual("", page.Errors.GetError(box));
                    }
                    box.Text = "42";
                    other.Focus();
                    Assert.True(other.Focused, name);
                    Assert.Equal("", page.Errors.GetError(box));
                }
            }
        }

        [Fact]
        public void AnEmptyRuleTableKeepsFocusAndShowsAnError()
        {
            using (Page page = new Page())
            {
                TextBox box = page.Find<TextBox>("RuleTable");
                TextBox other = page.Find<TextBox>("TrimmingValue");
                box.Focus();
                // Trim leaves nothing, so a blank is treated as empty.
                box.Text = " ";
                other.Focus();
                Assert.True(box.Focused);
                Assert.NotEqual("", page.Errors.GetError(box));

                box.Text = "RULES1";
                other.Focus();
                Assert.True(other.Focused);
                Assert.Equal("", page.Errors.GetError(box));
            }
        }

        private static string Resource(string name)
        {
            return new ResourceManager("IGES_Wrapper.Properties.Resources", typeof(GUIConvertOptions).Assembly).GetString(name);
        }

        private static string MessageOf(Form box)
        {
            // The message box is a Form here, so its text is read from the private field
            // msgbox_text.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void IgesIniButtonOpensTheFileInIgesFolderOrSaysThePathIsWrong()
        {
            using (Page page = new Page())
            {
                Button button = page.Find<Button>("buttonIgesINI");
                string message = null;
                // Each click records the message of the first dialog that opens and then closes
                // that dialog.
                Action click = () => Page.AnswerDialog(button.PerformClick, box => { message = MessageOf(box); box.Close(); });

                // No Iges.exe value is recorded, so GetFolderExe returns an empty folder.
                click();
                Assert.Equal(Resource("WrongPathToIges"), message);

                // The folder is now recorded but holds no IGES.INI, so the same message is
                // expected.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + LocationKey, "Iges.exe", folder);
                message = null;
                click();
                Assert.Equal(Resource("WrongPathToIges"), message);

                File.WriteAllText(Path.Combine(folder, "IGES.INI"), "[IGES]");
                message = null;
                // Mono 6.8 on Linux can't shell-open a document: Process.Start throws there.
                Exception opening = Record.Exception(click);
                Assert.Null(message);
                Assert.True(opening == null || opening is Win32Exception, opening?.ToString());
            }
        }

        [Fact]
        public void LookupPutsTheChosenRuleTableOfTheImportStorageAreaInTheBox()
        {
            File.WriteAllText(Path.Combine(folder, "RULES1.rul"), "");
            File.WriteAllText(Path.Combine(folder, "RULES2.rul"), "");
            // SplitStorageArea cuts the folder into SD and SA, and the dialog joins them back as
            // its start folder.
            Registry.SetValue(@"HKEY_CURRENT_USER\" + UtilityKey, "ImportStorage", folder);
            using (Page page = new Page())
            {
                Button lookup = page.Find<Button>("btnLookupRuleTable");
                TextBox box = page.Find<TextBox>("RuleTable");
                box.Text = "OLD";
                page.Errors.SetError(box, "error");

                // When the dialog is cancelled, no names come back, and the box and its error stay
                // as they were.
                Form dialog = Page.AnswerDialog(lookup.PerformClick, form => form.Close());
                Assert.Equal(Resource("Open"), dialog.Text);
                Assert.Equal("OLD", box.Text);
                Assert.Equal("error", page.Errors.GetError(box));

                // Only a name in the storage area's folder is accepted by the dialog.
                Page.AnswerDialog(lookup.PerformClick, form =>
                {
                    // AMFileOpenDialog strips the extension, so "RULES2.rul" comes back as
                    // "RULES2".
                    form.Controls.OfType<ComboBox>().Single(names => names.DropDownStyle == ComboBoxStyle.DropDown).Text = "RULES2.rul";
                    form.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                });
                Assert.Equal("RULES2", box.Text);
                Assert.Equal("", page.Errors.GetError(box));
            }
        }
    }
}
