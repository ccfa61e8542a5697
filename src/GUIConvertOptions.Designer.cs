namespace IGES_Wrapper
{
    partial class GUIConvertOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIConvertOptions));
            this.ARCPointsValue = new System.Windows.Forms.TextBox();
            this.OverideUnitValue = new System.Windows.Forms.ComboBox();
            this.buttonIgesINI = new System.Windows.Forms.Button();
            this.ClosureAmountValue = new System.Windows.Forms.TextBox();
            this.TrimmingValue = new System.Windows.Forms.TextBox();
            this.SplinePointsValue = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLookupRuleTable = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.RuleTable = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GradePoints = new System.Windows.Forms.CheckBox();
            this.PastingInternals = new System.Windows.Forms.CheckBox();
            this.OverideSmoothing = new System.Windows.Forms.CheckBox();
            this.DrillHoles = new System.Windows.Forms.CheckBox();
            this.toolTipIGES = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderIges = new System.Windows.Forms.ErrorProvider(this.components);
            this.RestoreDefaults = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderIges)).BeginInit();
            this.SuspendLayout();
            // 
            // ARCPointsValue
            // 
            resources.ApplyResources(this.ARCPointsValue, "ARCPointsValue");
            this.ARCPointsValue.Name = "ARCPointsValue";
            this.toolTipIGES.SetToolTip(this.ARCPointsValue, resources.GetString("ARCPointsValue.ToolTip"));
            this.ARCPointsValue.Validating += new System.ComponentModel.CancelEventHandler(this.ARCPointsValue_Validating);
            // 
            // OverideUnitValue
            // 
            this.OverideUnitValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OverideUnitValue.FormattingEnabled = true;
            this.OverideUnitValue.Items.AddRange(new object[] {
            resources.GetString("OverideUnitValue.Items"),
            resources.GetString("OverideUnitValue.Items1"),
            resources.GetString("OverideUnitValue.Items2"),
            resources.GetString("OverideUnitValue.Items3"),
            resources.GetString("OverideUnitValue.Items4"),
            resources.GetString("OverideUnitValue.Items5")});
            resources.ApplyResources(this.OverideUnitValue, "OverideUnitValue");
            this.OverideUnitValue.Name = "OverideUnitValue";
            this.toolTipIGES.SetToolTip(this.OverideUnitValue, resources.GetString("OverideUnitValue.ToolTip"));
            // 
            // buttonIgesINI
            // 
            resources.ApplyResources(this.buttonIgesINI, "buttonIgesINI");
            this.buttonIgesINI.Name = "buttonIgesINI";
            this.buttonIgesINI.UseVisualStyleBackColor = true;
            this.buttonIgesINI.Click += new System.EventHandler(this.buttonIgesINI_Click);
            // 
            // ClosureAmountValue
            // 
            resources.ApplyResources(this.ClosureAmountValue, "ClosureAmountValue");
            this.ClosureAmountValue.Name = "ClosureAmountValue";
            this.toolTipIGES.SetToolTip(this.ClosureAmountValue, resources.GetString("ClosureAmountValue.ToolTip"));
            this.ClosureAmountValue.Validating += new System.ComponentModel.CancelEventHandler(this.ClosureAmountValue_Validating);
            // 
            // TrimmingValue
            // 
            resources.ApplyResources(this.TrimmingValue, "TrimmingValue");
            this.TrimmingValue.Name = "TrimmingValue";
            this.toolTipIGES.SetToolTip(this.TrimmingValue, resources.GetString("TrimmingValue.ToolTip"));
            this.TrimmingValue.Validating += new System.ComponentModel.CancelEventHandler(this.TrimmingValue_Validating);
            // 
            // SplinePointsValue
            // 
            resources.ApplyResources(this.SplinePointsValue, "SplinePointsValue");
            this.SplinePointsValue.Name = "SplinePointsValue";
            this.toolTipIGES.SetToolTip(this.SplinePointsValue, resources.GetString("SplinePointsValue.ToolTip"));
            this.SplinePointsValue.Validating += new System.ComponentModel.CancelEventHandler(this.SplinePointsValue_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLookupRuleTable);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.RuleTable);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.SplinePointsValue);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ClosureAmountValue);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ARCPointsValue);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TrimmingValue);
            this.groupBox1.Controls.Add(this.OverideUnitValue);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnLookupRuleTable
            // 
            resources.ApplyResources(this.btnLookupRuleTable, "btnLookupRuleTable");
            this.btnLookupRuleTable.Name = "btnLookupRuleTable";
            this.btnLookupRuleTable.UseVisualStyleBackColor = true;
            this.btnLookupRuleTable.Click += new System.EventHandler(this.btnLookupRuleTable_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // RuleTable
            // 
            resources.ApplyResources(this.RuleTable, "RuleTable");
            this.RuleTable.Name = "RuleTable";
            this.RuleTable.Validating += new System.ComponentModel.CancelEventHandler(this.RuleTable_Validating);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonIgesINI);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // GradePoints
            // 
            resources.ApplyResources(this.GradePoints, "GradePoints");
            this.GradePoints.Name = "GradePoints";
            this.toolTipIGES.SetToolTip(this.GradePoints, resources.GetString("GradePoints.ToolTip"));
            this.GradePoints.UseVisualStyleBackColor = true;
            // 
            // PastingInternals
            // 
            resources.ApplyResources(this.PastingInternals, "PastingInternals");
            this.PastingInternals.Name = "PastingInternals";
            this.toolTipIGES.SetToolTip(this.PastingInternals, resources.GetString("PastingInternals.ToolTip"));
            this.PastingInternals.UseVisualStyleBackColor = true;
            // 
            // OverideSmoothing
            // 
            resources.ApplyResources(this.OverideSmoothing, "OverideSmoothing");
            this.OverideSmoothing.Name = "OverideSmoothing";
            this.toolTipIGES.SetToolTip(this.OverideSmoothing, resources.GetString("OverideSmoothing.ToolTip"));
            this.OverideSmoothing.UseVisualStyleBackColor = true;
            // 
            // DrillHoles
            // 
            resources.ApplyResources(this.DrillHoles, "DrillHoles");
            this.DrillHoles.Name = "DrillHoles";
            this.toolTipIGES.SetToolTip(this.DrillHoles, resources.GetString("DrillHoles.ToolTip"));
            this.DrillHoles.UseVisualStyleBackColor = true;
            // 
            // toolTipIGES
            // 
            this.toolTipIGES.IsBalloon = true;
            // 
            // errorProviderIges
            // 
            this.errorProviderIges.ContainerControl = this;
            // 
            // RestoreDefaults
            // 
            resources.ApplyResources(this.RestoreDefaults, "RestoreDefaults");
            this.RestoreDefaults.Name = "RestoreDefaults";
            this.RestoreDefaults.UseVisualStyleBackColor = true;
            this.RestoreDefaults.Click += new System.EventHandler(this.RestoreDefaults_Click);
            // 
            // GUIConvertOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.RestoreDefaults);
            this.Controls.Add(this.DrillHoles);
            this.Controls.Add(this.OverideSmoothing);
            this.Controls.Add(this.PastingInternals);
            this.Controls.Add(this.GradePoints);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "GUIConvertOptions";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderIges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ARCPointsValue;
        private System.Windows.Forms.ComboBox OverideUnitValue;
        private System.Windows.Forms.Button buttonIgesINI;
        private System.Windows.Forms.TextBox ClosureAmountValue;
        private System.Windows.Forms.TextBox TrimmingValue;
        private System.Windows.Forms.TextBox SplinePointsValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox GradePoints;
        private System.Windows.Forms.CheckBox PastingInternals;
        private System.Windows.Forms.CheckBox OverideSmoothing;
        private System.Windows.Forms.CheckBox DrillHoles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTipIGES;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider errorProviderIges;
        private System.Windows.Forms.Button btnLookupRuleTable;
        private System.Windows.Forms.TextBox RuleTable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button RestoreDefaults;
    }
}
