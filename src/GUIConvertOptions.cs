/*
 * Options panel for the IGES import plugin. The constructor builds the controls, records the
 * plugin type and then calls the base ReadValues. The two buttons either open the IGES.INI found
 * beside Iges.exe or pick a rule table through the AccuMark file dialog. Validating handlers check
 * each numeric text box and the rule table, showing problems through errorProviderIges.
 * RestoreDefaults hands off to the base RestoreDefaultValues.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using Talnonex.ConversionUtility.DataTypes;
using Talnonex.RegistryKit;
using Talnonex.AccuMarkUtils;
using System.Diagnostics;
using Talnonex.Options;

namespace IGES_Wrapper
{
    public partial class GUIConvertOptions : GUIOptions
    {

        #region Constants
        private const string pathIGES = @"SOFTWARE\Talnonex\Location\V8";
        private const string AccuMarkFolder = "AccuMarkFolder";
        private const string AccuMark = "AccuMark";
        private const string Iges = "Iges.exe";
        /// <summary>
        /// Appended straight onto the folder returned for Iges.exe, with no separator inserted, to
        /// form the INI path.
        /// </summary>
        private const string IgesINI = "IGES.INI";
        #endregion

        #region Designer generated code

        /// <summary>
        /// Returns this same control, which IGES.GetGUIOptions hands out as the plugin's options
        /// UserControl.
        /// </summary>
        public GUIConvertOptions OptionsForm
        {
            get { return this; }
        }

        /// <summary>
        /// IGESForm Constructor
        /// </summary>
        /// <param name="pt"></param>
        public GUIConvertOptions( PluginType pt )
            : base(pt, "IGES_Wrapper")
        {
            // Runs first so the controls exist before ReadValues fills them.
            InitializeComponent();
            this.PluginTypeDll = pt;
            this.ReadValues();
        }

        /// <summary>
        /// RestoreDefaultValues_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RestoreDefaults_Click( object sender, System.EventArgs e )
        {
            RestoreDefaultValues();
        }

        /// <summary>
        /// IGESform:: buttonIgesINI_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIgesINI_Click( object sender, EventArgs e )
        {
            // open the IGES.ini
            string filename = AMRegistryKit.GetFolderExe( Iges ) + IgesINI;

            if( File.Exists( filename ) )
            {
                // Opens the INI with whatever program the shell associates with the file.
                System.Diagnostics.Process.Start( filename );
            }
            else
            {
                //  show message box
                MessageBox.Show( Properties.Resources.WrongPathToIges );
            }

        }

        /// <summary>
        /// GuiConvertOptions:: ClosureAmountValue validating handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClosureAmountValue_Validating(object sender, CancelEventArgs e)
        {
            // Each numeric box is checked as an integer between 0 and 99999999, with e passed so
            // the validator can cancel the focus change.
            FormValidator.ValidateFormIntegerNumberInput(this.ClosureAmountValue, 0, 99999999, this.errorProviderIges, e, true);
        }

        private void TrimmingValue_Validating(object sender, CancelEventArgs e)
        {
            FormValidator.ValidateFormIntegerNumberInput(this.TrimmingValue, 0, 99999999, this.errorProviderIges, e, true);
        }

        private void ARCPointsValue_Validating(object sender, CancelEventArgs e)
        {
            FormValidator.ValidateFormIntegerNumberInput(this.ARCPointsValue, 0, 99999999, this.errorProviderIges, e, true);
        }

        private void SplinePointsValue_Validating(object sender, CancelEventArgs e)
        {
            FormValidator.ValidateFormIntegerNumberInput(this.SplinePointsValue, 0, 99999999, this.errorProviderIges, e, true);
        }

        private void btnLookupRuleTable_Click(object sender, EventArgs e)
        {
            StorageArea area = StorageAreas.SplitStorageArea(DCURegistryItems.DCUImportStorage);
            // Starts the dialog in the storage area and directory split out of the
            // DCUImportStorage registry item.
            AccumarkDialogResult answer = DataInterface.AMFileOpenDialog(Properties.Resources.Open, 0x80200000u, area.SD, area.SA, string.Empty, string.Empty, false, false, Handle);
            
            if (answer.count > 0)
            {
                // Only the first selected object is used when several come back.
                RuleTable.Text = Convert.ToString(answer.selectedObjects[0]);
                // Clears any error that RuleTable_Validating left from an earlier check.
                this.errorProviderIges.SetError(this.RuleTable, String.Empty);
            }
        }

        private void RuleTable_Validating(object sender, CancelEventArgs e)
        {
            // An empty rule table is rejected, and the entry is checked for the import direction.
            bool allowEmtpyString = false;
            FormValidator.ValidateRuleTableInput(this.RuleTable, this.errorProviderIges, e, allowEmtpyString, ConvertDirection.Import, true);
        }
        #endregion
    }
}
