namespace VELMETO
{
    /// <summary>
    /// This form gives the interface for editing the Output Scaling.
    /// </summary>
    public sealed partial class Prm_CurrentOutputs : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // txtOutputRangeHigh2
            // 
            this.txtOutputRangeHigh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutputRangeHigh2.TextWidth = 175;
            this.txtOutputRangeHigh2.ToolTipIcon = null;
            this.txtOutputRangeHigh2.ToolTipText = "";
            this.txtOutputRangeHigh2.UnitTextId = "";
            this.txtOutputRangeHigh2.UseSystemPasswordChar = false;
            this.txtOutputRangeHigh2.VisibleLabel = true;
            this.txtOutputRangeHigh2.VisibleUnit = true;
            this.txtOutputRangeHigh2.WidthLabel = 110;
            this.txtOutputRangeHigh2.WidthUnit = 40;
            this.txtOutputRangeHigh2.WordWrap = true;
            this.cboOutputSource2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputSource2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputSource2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputSource2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputSource2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputSource2.CaptionLabel = "PRM_CUROUT_OUTPT_SRC";
            this.cboOutputSource2.CaptionUnit = null;
            this.cboOutputSource2.ComboWidth = 221;
            this.cboOutputSource2.CycleTimeCombo = ((short)(0));
            this.cboOutputSource2.DataSource = null;
            this.cboOutputSource2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputSource2.DropDownHeight = 106;
            this.cboOutputSource2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputSource2.DropDownWidth = 93;
            this.cboOutputSource2.Editable = true;
            this.cboOutputSource2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputSource2.FormatInfo = null;
            this.cboOutputSource2.FormattingEnabled = true;
            this.cboOutputSource2.IntegralHeight = true;
            this.cboOutputSource2.ItemHeight = 13;
            this.cboOutputSource2.LabelTextId = "PRM_CUROUT_OUTPT_SRC";
            this.cboOutputSource2.LeftCombo = 140;
            this.cboOutputSource2.LeftLabel = 0;
            this.cboOutputSource2.LeftUnit = 367;
            this.cboOutputSource2.Location = new System.Drawing.Point(5, 18);
            this.cboOutputSource2.MaxDropDownItems = 8;
            this.cboOutputSource2.MaxLength = 0;
            this.cboOutputSource2.Name = "cboOutputSource2";
            this.cboOutputSource2.ObjectNameCombo = "CURRENT_OUTPUT_2_SOUR";
            this.cboOutputSource2.ObjectNameUnit = "";
            this.cboOutputSource2.RegisterStatusCombo = false;
            this.cboOutputSource2.RegisterStatusUnit = false;
            this.cboOutputSource2.SelectedIndex = -1;
            this.cboOutputSource2.SelectedItem = null;
            this.cboOutputSource2.SelectedValue = null;
            this.cboOutputSource2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Locked;
            this.cboOutputSource2.ShowIcon = true;
            this.cboOutputSource2.Size = new System.Drawing.Size(362, 21);
            this.cboOutputSource2.Sorted = false;
            this.cboOutputSource2.SuppressResize = true;
            this.cboOutputSource2.TabIndex = 8;
            this.cboOutputSource2.ToolTipIcon = null;
            this.cboOutputSource2.ToolTipText = "";
            this.cboOutputSource2.UnitTextId = "";
            this.cboOutputSource2.VisibleLabel = true;
            this.cboOutputSource2.VisibleUnit = false;
            this.cboOutputSource2.WidthLabel = 110;
            this.cboOutputSource2.WidthUnit = 32;
            // 
            // grpCurrentOutput4
            // 
            this.grpCurrentOutput4.Controls.Add(this.grpOutSampleIndication4);
            this.grpCurrentOutput4.Controls.Add(this.cboCalibrationHold4);
            this.grpCurrentOutput4.Controls.Add(this.txtOutputTypeLow4);
            this.grpCurrentOutput4.Controls.Add(this.txtOutputTypeHigh4);
            this.grpCurrentOutput4.Controls.Add(this.txtOutputRangeLow4);
            this.grpCurrentOutput4.Controls.Add(this.txtOutputRangeHigh4);
            this.grpCurrentOutput4.Controls.Add(this.cboOutputSource4);
            this.grpCurrentOutput4.Location = new System.Drawing.Point(304, 257);
            this.grpCurrentOutput4.Name = "grpCurrentOutput4";
            this.grpCurrentOutput4.Size = new System.Drawing.Size(295, 250);
            this.grpCurrentOutput4.TabIndex = 24;
            this.grpCurrentOutput4.TabStop = false;
            this.grpCurrentOutput4.Text = "Current Output 4";
            // 
            // grpOutSampleIndication4
            // 
            this.grpOutSampleIndication4.Controls.Add(this.txtDefaultOutput4);
            this.grpOutSampleIndication4.Controls.Add(this.chkEnable4);
            this.grpOutSampleIndication4.Location = new System.Drawing.Point(6, 173);
            this.grpOutSampleIndication4.Name = "grpOutSampleIndication4";
            this.grpOutSampleIndication4.Size = new System.Drawing.Size(282, 70);
            this.grpOutSampleIndication4.TabIndex = 30;
            this.grpOutSampleIndication4.TabStop = false;
            this.grpOutSampleIndication4.Text = "Out of Sample Indication";
            // 
            // txtDefaultOutput4
            // 
            this.txtDefaultOutput4.AcceptsReturn = false;
            this.txtDefaultOutput4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDefaultOutput4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDefaultOutput4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDefaultOutput4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDefaultOutput4.AutoSize = true;
            this.txtDefaultOutput4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDefaultOutput4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDefaultOutput4.CaptionLabel = "PRM_CUROUT_DEFAULT_OUT";
            this.txtDefaultOutput4.CaptionUnit = "PRM_CURRENTOUTPUTS_MA";
            this.txtDefaultOutput4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDefaultOutput4.CycleTimeText = ((short)(0));
            this.txtDefaultOutput4.CycleTimeUnit = ((short)(0));
            this.txtDefaultOutput4.HideSelection = true;
            this.txtDefaultOutput4.LabelTextId = "PRM_CUROUT_DEFAULT_OUT";
            this.txtDefaultOutput4.LeftLabel = 0;
            this.txtDefaultOutput4.LeftText = 133;
            this.txtDefaultOutput4.LeftUnit = 239;
            this.txtDefaultOutput4.Lines = new string[0];
            this.txtDefaultOutput4.Location = new System.Drawing.Point(6, 37);
            this.txtDefaultOutput4.MaxLength = 32767;
            this.txtDefaultOutput4.MaxLimt = "";
            this.txtDefaultOutput4.MinLimt = "";
            this.txtDefaultOutput4.Multiline = false;
            this.txtDefaultOutput4.Name = "txtDefaultOutput4";
            this.txtDefaultOutput4.ObjectNameDispVal = "CURRENT_OUTPUT_4_CURRENT_DISP";
            this.txtDefaultOutput4.ObjectNameText = "CURRENT_OUTPUT_4_CURRENT_DISP";
            this.txtDefaultOutput4.ObjectNameUnit = "";
            this.txtDefaultOutput4.PasswordChar = '\0';
            this.txtDefaultOutput4.ReadOnly = false;
            this.txtDefaultOutput4.RegisterStatusText = false;
            this.txtDefaultOutput4.RegisterStatusUnit = false;
            this.txtDefaultOutput4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDefaultOutput4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtDefaultOutput4.SetPrecision = 2;
            this.txtDefaultOutput4.ShowIcon = true;
            this.txtDefaultOutput4.Size = new System.Drawing.Size(262, 20);
            this.txtDefaultOutput4.SuppressResize = true;
            this.txtDefaultOutput4.TabIndex = 31;
            this.txtDefaultOutput4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDefaultOutput4.TextWidth = 100;
            this.txtDefaultOutput4.ToolTipIcon = null;
            this.txtDefaultOutput4.ToolTipText = "";
            this.txtDefaultOutput4.UnitTextId = "PRM_CURRENTOUTPUTS_MA";
            this.txtDefaultOutput4.UseSystemPasswordChar = false;
            this.txtDefaultOutput4.VisibleLabel = true;
            this.txtDefaultOutput4.VisibleUnit = true;
            this.txtDefaultOutput4.WidthLabel = 103;
            this.txtDefaultOutput4.WidthUnit = 22;
            this.txtDefaultOutput4.WordWrap = true;
            // 
            // chkEnable4
            // 
            this.chkEnable4.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkEnable4.CaptionTextID = "PRM_CUROUT_ENBL";
            this.chkEnable4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnable4.CheckBoxText = "PRM_CUROUT_ENBL";
            this.chkEnable4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnable4.CycleTimeCheck = ((short)(0));
            this.chkEnable4.Image = null;
            this.chkEnable4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEnable4.ImageList = null;
            this.chkEnable4.Location = new System.Drawing.Point(115, 18);
            this.chkEnable4.Name = "chkEnable4";
            this.chkEnable4.ObjectNameCheck = "CURRENT_OUTPUT_4_INDICATION";
            this.chkEnable4.RegisterStatus = false;
            this.chkEnable4.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.Locked;
            this.chkEnable4.ShowIcon = true;
            this.chkEnable4.Size = new System.Drawing.Size(89, 17);
            this.chkEnable4.TabIndex = 30;
            this.chkEnable4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnable4.ToolTipIcon = null;
            this.chkEnable4.ToolTipText = "";
            // 
            // cboCalibrationHold4
            // 
            this.cboCalibrationHold4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationHold4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationHold4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboCalibrationHold4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboCalibrationHold4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboCalibrationHold4.CaptionLabel = "PRM_CUROUT_CAL_HOLD";
            this.cboCalibrationHold4.CaptionUnit = null;
            this.cboCalibrationHold4.ComboWidth = 221;
            this.cboCalibrationHold4.CycleTimeCombo = ((short)(0));
            this.cboCalibrationHold4.DataSource = null;
            this.cboCalibrationHold4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCalibrationHold4.DropDownHeight = 106;
            this.cboCalibrationHold4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalibrationHold4.DropDownWidth = 100;
            this.cboCalibrationHold4.Editable = true;
            this.cboCalibrationHold4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCalibrationHold4.FormatInfo = null;
            this.cboCalibrationHold4.FormattingEnabled = true;
            this.cboCalibrationHold4.IntegralHeight = true;
            this.cboCalibrationHold4.ItemHeight = 13;
            this.cboCalibrationHold4.LabelTextId = "PRM_CUROUT_CAL_HOLD";
            this.cboCalibrationHold4.LeftCombo = 140;
            this.cboCalibrationHold4.LeftLabel = 0;
            this.cboCalibrationHold4.LeftUnit = 367;
            this.cboCalibrationHold4.Location = new System.Drawing.Point(5, 149);
            this.cboCalibrationHold4.MaxDropDownItems = 8;
            this.cboCalibrationHold4.MaxLength = 0;
            this.cboCalibrationHold4.Name = "cboCalibrationHold4";
            this.cboCalibrationHold4.ObjectNameCombo = "CURRENT_OUTPUT_4_CAL_HOLD";
            this.cboCalibrationHold4.ObjectNameUnit = "";
            this.cboCalibrationHold4.RegisterStatusCombo = false;
            this.cboCalibrationHold4.RegisterStatusUnit = false;
            this.cboCalibrationHold4.SelectedIndex = -1;
            this.cboCalibrationHold4.SelectedItem = null;
            this.cboCalibrationHold4.SelectedValue = null;
            this.cboCalibrationHold4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Locked;
            this.cboCalibrationHold4.ShowIcon = true;
            this.cboCalibrationHold4.Size = new System.Drawing.Size(362, 21);
            this.cboCalibrationHold4.Sorted = false;
            this.cboCalibrationHold4.SuppressResize = true;
            this.cboCalibrationHold4.TabIndex = 29;
            this.cboCalibrationHold4.ToolTipIcon = null;
            this.cboCalibrationHold4.ToolTipText = "";
            this.cboCalibrationHold4.UnitTextId = "";
            this.cboCalibrationHold4.VisibleLabel = true;
            this.cboCalibrationHold4.VisibleUnit = false;
            this.cboCalibrationHold4.WidthLabel = 110;
            this.cboCalibrationHold4.WidthUnit = 32;
            // 
            // txtOutputTypeLow4
            // 
            this.txtOutputTypeLow4.AcceptsReturn = false;
            this.txtOutputTypeLow4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputTypeLow4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputTypeLow4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutputTypeLow4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutputTypeLow4.AutoSize = true;
            this.txtOutputTypeLow4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutputTypeLow4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutputTypeLow4.CaptionLabel = "PRM_CUROUT_TYPE_LOW";
            this.txtOutputTypeLow4.CaptionUnit = "PRM_CURRENTOUTPUTS_MA";
            this.txtOutputTypeLow4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutputTypeLow4.CycleTimeText = ((short)(0));
            this.txtOutputTypeLow4.CycleTimeUnit = ((short)(0));
            this.txtOutputTypeLow4.HideSelection = true;
            this.txtOutputTypeLow4.LabelTextId = "PRM_CUROUT_TYPE_LOW";
            this.txtOutputTypeLow4.LeftLabel = 0;
            this.txtOutputTypeLow4.LeftText = 140;
            this.txtOutputTypeLow4.LeftUnit = 246;
            this.txtOutputTypeLow4.Lines = new string[0];
            this.txtOutputTypeLow4.Location = new System.Drawing.Point(5, 123);
            this.txtOutputTypeLow4.MaxLength = 32767;
            this.txtOutputTypeLow4.MaxLimt = "";
            this.txtOutputTypeLow4.MinLimt = "";
            this.txtOutputTypeLow4.Multiline = false;
            this.txtOutputTypeLow4.Name = "txtOutputTypeLow4";
            this.txtOutputTypeLow4.ObjectNameDispVal = "CURRENT_OUTPUT_4_TLOW_DISP";
            this.txtOutputTypeLow4.ObjectNameText = "CURRENT_OUTPUT_4_TLOW_DISP";
            this.txtOutputTypeLow4.ObjectNameUnit = "";
            this.txtOutputTypeLow4.PasswordChar = '\0';
            this.txtOutputTypeLow4.ReadOnly = false;
            this.txtOutputTypeLow4.RegisterStatusText = false;
            this.txtOutputTypeLow4.RegisterStatusUnit = false;
            this.txtOutputTypeLow4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutputTypeLow4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtOutputTypeLow4.SetPrecision = 2;
            this.txtOutputTypeLow4.ShowIcon = true;
            this.txtOutputTypeLow4.Size = new System.Drawing.Size(273, 20);
            this.txtOutputTypeLow4.SuppressResize = true;
            this.txtOutputTypeLow4.TabIndex = 28;
            this.txtOutputTypeLow4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutputTypeLow4.TextWidth = 100;
            this.txtOutputTypeLow4.ToolTipIcon = null;
            this.txtOutputTypeLow4.ToolTipText = "";
            this.txtOutputTypeLow4.UnitTextId = "PRM_CURRENTOUTPUTS_MA";
            this.txtOutputTypeLow4.UseSystemPasswordChar = false;
            this.txtOutputTypeLow4.VisibleLabel = true;
            this.txtOutputTypeLow4.VisibleUnit = true;
            this.txtOutputTypeLow4.WidthLabel = 110;
            this.txtOutputTypeLow4.WidthUnit = 25;
            this.txtOutputTypeLow4.WordWrap = true;
            // 
            // txtOutputTypeHigh4
            // 
            this.txtOutputTypeHigh4.AcceptsReturn = false;
            this.txtOutputTypeHigh4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputTypeHigh4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputTypeHigh4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutputTypeHigh4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutputTypeHigh4.AutoSize = true;
            this.txtOutputTypeHigh4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutputTypeHigh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutputTypeHigh4.CaptionLabel = "PRM_CUROUT_TYPE_HI";
            this.txtOutputTypeHigh4.CaptionUnit = "PRM_CURRENTOUTPUTS_MA";
            this.txtOutputTypeHigh4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutputTypeHigh4.CycleTimeText = ((short)(0));
            this.txtOutputTypeHigh4.CycleTimeUnit = ((short)(0));
            this.txtOutputTypeHigh4.HideSelection = true;
            this.txtOutputTypeHigh4.LabelTextId = "PRM_CUROUT_TYPE_HI";
            this.txtOutputTypeHigh4.LeftLabel = 0;
            this.txtOutputTypeHigh4.LeftText = 140;
            this.txtOutputTypeHigh4.LeftUnit = 246;
            this.txtOutputTypeHigh4.Lines = new string[0];
            this.txtOutputTypeHigh4.Location = new System.Drawing.Point(5, 97);
            this.txtOutputTypeHigh4.MaxLength = 32767;
            this.txtOutputTypeHigh4.MaxLimt = "";
            this.txtOutputTypeHigh4.MinLimt = "";
            this.txtOutputTypeHigh4.Multiline = false;
            this.txtOutputTypeHigh4.Name = "txtOutputTypeHigh4";
            this.txtOutputTypeHigh4.ObjectNameDispVal = "CURRENT_OUTPUT_4_THIGH_DISP";
            this.txtOutputTypeHigh4.ObjectNameText = "CURRENT_OUTPUT_4_THIGH_DISP";
            this.txtOutputTypeHigh4.ObjectNameUnit = "";
            this.txtOutputTypeHigh4.PasswordChar = '\0';
            this.txtOutputTypeHigh4.ReadOnly = false;
            this.txtOutputTypeHigh4.RegisterStatusText = false;
            this.txtOutputTypeHigh4.RegisterStatusUnit = false;
            this.txtOutputTypeHigh4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutputTypeHigh4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtOutputTypeHigh4.SetPrecision = 2;
            this.txtOutputTypeHigh4.ShowIcon = true;
            this.txtOutputTypeHigh4.Size = new System.Drawing.Size(273, 20);
            this.txtOutputTypeHigh4.SuppressResize = true;
            this.txtOutputTypeHigh4.TabIndex = 27;
            this.txtOutputTypeHigh4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutputTypeHigh4.TextWidth = 100;
            this.txtOutputTypeHigh4.ToolTipIcon = null;
            this.txtOutputTypeHigh4.ToolTipText = "";
            this.txtOutputTypeHigh4.UnitTextId = "PRM_CURRENTOUTPUTS_MA";
            this.txtOutputTypeHigh4.UseSystemPasswordChar = false;
            this.txtOutputTypeHigh4.VisibleLabel = true;
            this.txtOutputTypeHigh4.VisibleUnit = true;
            this.txtOutputTypeHigh4.WidthLabel = 110;
            this.txtOutputTypeHigh4.WidthUnit = 25;
            this.txtOutputTypeHigh4.WordWrap = true;
            // 
            // txtOutputRangeLow4
            // 
            this.txtOutputRangeLow4.AcceptsReturn = false;
            this.txtOutputRangeLow4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputRangeLow4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputRangeLow4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutputRangeLow4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutputRangeLow4.AutoSize = true;
            this.txtOutputRangeLow4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutputRangeLow4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutputRangeLow4.CaptionLabel = "PRM_CUROUT_RNG_LOW";
            this.txtOutputRangeLow4.CaptionUnit = null;
            this.txtOutputRangeLow4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutputRangeLow4.CycleTimeText = ((short)(0));
            this.txtOutputRangeLow4.CycleTimeUnit = ((short)(0));
            this.txtOutputRangeLow4.HideSelection = true;
            this.txtOutputRangeLow4.LabelTextId = "PRM_CUROUT_RNG_LOW";
            this.txtOutputRangeLow4.LeftLabel = 0;
            this.txtOutputRangeLow4.LeftText = 140;
            this.txtOutputRangeLow4.LeftUnit = 321;
            this.txtOutputRangeLow4.Lines = new string[0];
            this.txtOutputRangeLow4.Location = new System.Drawing.Point(5, 71);
            this.txtOutputRangeLow4.MaxLength = 32767;
            this.txtOutputRangeLow4.MaxLimt = "OUT_SCALE_HIGH_LIMIT_DOUBLE";
            this.txtOutputRangeLow4.MinLimt = "OUT_SCALE_LOW_LIMIT";
            this.txtOutputRangeLow4.Multiline = false;
            this.txtOutputRangeLow4.Name = "txtOutputRangeLow4";
            this.txtOutputRangeLow4.ObjectNameDispVal = "";
            this.txtOutputRangeLow4.ObjectNameText = "CURRENT_OUTPUT_4_RLOW";
            this.txtOutputRangeLow4.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtOutputRangeLow4.PasswordChar = '\0';
            this.txtOutputRangeLow4.ReadOnly = false;
            this.txtOutputRangeLow4.RegisterStatusText = false;
            this.txtOutputRangeLow4.RegisterStatusUnit = false;
            this.txtOutputRangeLow4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutputRangeLow4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtOutputRangeLow4.SetPrecision = 2;
            this.txtOutputRangeLow4.ShowIcon = true;
            this.txtOutputRangeLow4.Size = new System.Drawing.Size(362, 20);
            this.txtOutputRangeLow4.SuppressResize = true;
            this.txtOutputRangeLow4.TabIndex = 26;
            this.txtOutputRangeLow4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutputRangeLow4.TextWidth = 175;
            this.txtOutputRangeLow4.ToolTipIcon = null;
            this.txtOutputRangeLow4.ToolTipText = "";
            this.txtOutputRangeLow4.UnitTextId = "";
            this.txtOutputRangeLow4.UseSystemPasswordChar = false;
            this.txtOutputRangeLow4.VisibleLabel = true;
            this.txtOutputRangeLow4.VisibleUnit = true;
            this.txtOutputRangeLow4.WidthLabel = 110;
            this.txtOutputRangeLow4.WidthUnit = 40;
            this.txtOutputRangeLow4.WordWrap = true;
            // 
            // txtOutputRangeHigh4
            // 
            this.txtOutputRangeHigh4.AcceptsReturn = false;
            this.txtOutputRangeHigh4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputRangeHigh4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputRangeHigh4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutputRangeHigh4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutputRangeHigh4.AutoSize = true;
            this.txtOutputRangeHigh4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutputRangeHigh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutputRangeHigh4.CaptionLabel = "PRM_CUROUT_RNG_HI";
            this.txtOutputRangeHigh4.CaptionUnit = null;
            this.txtOutputRangeHigh4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutputRangeHigh4.CycleTimeText = ((short)(0));
            this.txtOutputRangeHigh4.CycleTimeUnit = ((short)(0));
            this.txtOutputRangeHigh4.HideSelection = true;
            this.txtOutputRangeHigh4.LabelTextId = "PRM_CUROUT_RNG_HI";
            this.txtOutputRangeHigh4.LeftLabel = 0;
            this.txtOutputRangeHigh4.LeftText = 140;
            this.txtOutputRangeHigh4.LeftUnit = 321;
            this.txtOutputRangeHigh4.Lines = new string[0];
            this.txtOutputRangeHigh4.Location = new System.Drawing.Point(5, 45);
            this.txtOutputRangeHigh4.MaxLength = 32767;
            this.txtOutputRangeHigh4.MaxLimt = "OUT_SCALE_HIGH_LIMIT_DOUBLE";
            this.txtOutputRangeHigh4.MinLimt = "OUT_SCALE_LOW_LIMIT";
            this.txtOutputRangeHigh4.Multiline = false;
            this.txtOutputRangeHigh4.Name = "txtOutputRangeHigh4";
            this.txtOutputRangeHigh4.ObjectNameDispVal = "";
            this.txtOutputRangeHigh4.ObjectNameText = "CURRENT_OUTPUT_4_RHIGH";
            this.txtOutputRangeHigh4.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtOutputRangeHigh4.PasswordChar = '\0';
            this.txtOutputRangeHigh4.ReadOnly = false;
            this.txtOutputRangeHigh4.RegisterStatusText = false;
            this.txtOutputRangeHigh4.RegisterStatusUnit = false;
            this.txtOutputRangeHigh4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutputRangeHigh4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtOutputRangeHigh4.SetPrecision = 2;
            this.txtOutputRangeHigh4.ShowIcon = true;
            this.txtOutputRangeHigh4.Size = new System.Drawing.Size(362, 20);
            this.txtOutputRangeHigh4.SuppressResize = true;
            this.txtOutputRangeHigh4.TabIndex = 25;
            this.txtOutputRangeHigh4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutputRangeHigh4.TextWidth = 175;
            this.txtOutputRangeHigh4.ToolTipIcon = null;
            this.txtOutputRangeHigh4.ToolTipText = "";
            this.txtOutputRangeHigh4.UnitTextId = "";
            this.txtOutputRangeHigh4.UseSystemPasswordChar = false;
            this.txtOutputRangeHigh4.VisibleLabel = true;
            this.txtOutputRangeHigh4.VisibleUnit = true;
            this.txtOutputRangeHigh4.WidthLabel = 110;
            this.txtOutputRangeHigh4.WidthUnit = 40;
            this.txtOutputRangeHigh4.WordWrap = true;
            // 
            // cboOutputSource4
            // 
            this.cboOutputSource4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputSource4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputSource4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputSource4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputSource4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputSource4.CaptionLabel = "PRM_CUROUT_OUTPT_SRC";
            this.cboOutputSource4.CaptionUnit = null;
            this.cboOutputSource4.ComboWidth = 221;
            this.cboOutputSource4.CycleTimeCombo = ((short)(0));
            this.cboOutputSource4.DataSource = null;
            this.cboOutputSource4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputSource4.DropDownHeight = 106;
            this.cboOutputSource4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputSource4.DropDownWidth = 93;
            this.cboOutputSource4.Editable = true;
            this.cboOutputSource4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputSource4.FormatInfo = null;
            this.cboOutputSource4.FormattingEnabled = true;
            this.cboOutputSource4.IntegralHeight = true;
            this.cboOutputSource4.ItemHeight = 13;
            this.cboOutputSource4.LabelTextId = "PRM_CUROUT_OUTPT_SRC";
            this.cboOutputSource4.LeftCombo = 140;
            this.cboOutputSource4.LeftLabel = 0;
            this.cboOutputSource4.LeftUnit = 367;
            this.cboOutputSource4.Location = new System.Drawing.Point(5, 18);
            this.cboOutputSource4.MaxDropDownItems = 8;
            this.cboOutputSource4.MaxLength = 0;
            this.cboOutputSource4.Name = "cboOutputSource4";
            this.cboOutputSource4.ObjectNameCombo = "CURRENT_OUTPUT_4_SOUR";
            this.cboOutputSource4.ObjectNameUnit = "";
            this.cboOutputSource4.RegisterStatusCombo = false;
            this.cboOutputSource4.RegisterStatusUnit = false;
            this.cboOutputSource4.SelectedIndex = -1;
            this.cboOutputSource4.SelectedItem = null;
            this.cboOutputSource4.SelectedValue = null;
            this.cboOutputSource4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Locked;
            this.cboOutputSource4.ShowIcon = true;
            this.cboOutputSource4.Size = new System.Drawing.Size(362, 21);
            this.cboOutputSource4.Sorted = false;
            this.cboOutputSource4.SuppressResize = true;
            this.cboOutputSource4.TabIndex = 24;
            this.cboOutputSource4.ToolTipIcon = null;
            this.cboOutputSource4.ToolTipText = "";
            this.cboOutputSource4.UnitTextId = "";
            this.cboOutputSource4.VisibleLabel = true;
            this.cboOutputSource4.VisibleUnit = false;
            this.cboOutputSource4.WidthLabel = 110;
            this.cboOutputSource4.WidthUnit = 32;
            // 
            // grpCurrentOutput5
            // 
            this.grpCurrentOutput5.Controls.Add(this.grpOutSampleIndication5);
            this.grpCurrentOutput5.Controls.Add(this.cboCalibrationHold5);
            this.grpCurrentOutput5.Controls.Add(this.txtOutputTypeLow5);
            this.grpCurrentOutput5.Controls.Add(this.txtOutputTypeHigh5);
            this.grpCurrentOutput5.Controls.Add(this.txtOutputRangeLow5);
            this.grpCurrentOutput5.Controls.Add(this.txtOutputRangeHigh5);
            this.grpCurrentOutput5.Controls.Add(this.cboOutputSource5);
            this.grpCurrentOutput5.Location = new System.Drawing.Point(3, 511);
            this.grpCurrentOutput5.Name = "grpCurrentOutput5";
            this.grpCurrentOutput5.Size = new System.Drawing.Size(295, 250);
            this.grpCurrentOutput5.TabIndex = 32;
            this.grpCurrentOutput5.TabStop = false;
            this.grpCurrentOutput5.Text = "Current Output 5";
            // 
            // grpOutSampleIndication5
            // 
            this.grpOutSampleIndication5.Controls.Add(this.txtDefaultOutput5);
            this.grpOutSampleIndication5.Controls.Add(this.chkEnable5);
            this.grpOutSampleIndication5.Location = new System.Drawing.Point(6, 173);
            this.grpOutSampleIndication5.Name = "grpOutSampleIndication5";
            this.grpOutSampleIndication5.Size = new System.Drawing.Size(282, 70);
            this.grpOutSampleIndication5.TabIndex = 38;
            this.grpOutSampleIndication5.TabStop = false;
            this.grpOutSampleIndication5.Text = "Out of Sample Indication";
            // 
            // txtDefaultOutput5
            // 
            this.txtDefaultOutput5.AcceptsReturn = false;
            this.txtDefaultOutput5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDefaultOutput5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDefaultOutput5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDefaultOutput5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDefaultOutput5.AutoSize = true;
            this.txtDefaultOutput5.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDefaultOutput5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDefaultOutput5.CaptionLabel = "PRM_CUROUT_DEFAULT_OUT";
            this.txtDefaultOutput5.CaptionUnit = "PRM_CURRENTOUTPUTS_MA";
            this.txtDefaultOutput5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDefaultOutput5.CycleTimeText = ((short)(0));
            this.txtDefaultOutput5.CycleTimeUnit = ((short)(0));
            this.txtDefaultOutput5.HideSelection = true;
            this.txtDefaultOutput5.LabelTextId = "PRM_CUROUT_DEFAULT_OUT";
            this.txtDefaultOutput5.LeftLabel = 0;
            this.txtDefaultOutput5.LeftText = 133;
            this.txtDefaultOutput5.LeftUnit = 239;
            this.txtDefaultOutput5.Lines = new string[0];
            this.txtDefaultOutput5.Location = new System.Drawing.Point(6, 36);
            this.txtDefaultOutput5.MaxLength = 32767;
            this.txtDefaultOutput5.MaxLimt = "";
            this.txtDefaultOutput5.MinLimt = "";
            this.txtDefaultOutput5.Multiline = false;
            this.txtDefaultOutput5.Name = "txtDefaultOutput5";
            this.txtDefaultOutput5.ObjectNameDispVal = "CURRENT_OUTPUT_5_CURRENT_DISP";
            this.txtDefaultOutput5.ObjectNameText = "CURRENT_OUTPUT_5_CURRENT_DISP";
            this.txtDefaultOutput5.ObjectNameUnit = "";
            this.txtDefaultOutput5.PasswordChar = '\0';
            this.txtDefaultOutput5.ReadOnly = false;
            this.txtDefaultOutput5.RegisterStatusText = false;
            this.txtDefaultOutput5.RegisterStatusUnit = false;
            this.txtDefaultOutput5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDefaultOutput5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Locked;
            this.txtDefaultOutput5.SetPrecision = 2;
            this.txtDefaultOutput5.ShowIcon = true;
            this.txtDefaultOutput5.Size = new System.Drawing.Size(262, 20);
            this.txtDefaultOutput5.SuppressResize = true;
            this.txtDefaultOutput5.TabIndex = 39;
            this.txtDefaultOutput5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDefaultOutput5.TextWidth = 100;
            this.txtDefaultOutput5.ToolTipIcon = null;
            this.txtDefaultOutput5.ToolTipText = "";
            this.txtDefaultOutput5.UnitTextId = "PRM_CURRENTOUTPUTS_MA";
            this.txtDefaultOutput5.UseSystemPasswordChar = false;
            this.txtDefaultOutput5.VisibleLabel = true;
            this.txtDefaultOutput5.VisibleUnit = true;
            this.txtDefaultOutput5.WidthLabel = 103;
            this.txtDefaultOutput5.WidthUnit = 22;
            this.txtDefaultOutput5.WordWrap = true;
            // 
            // chkEnable5
            // 
            this.chkEnable5.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkEnable5.CaptionTextID = "PRM_CUROUT_ENBL";
            this.chkEnable5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnable5.CheckBoxText = "PRM_CUROUT_ENBL";
            this.chkEnable5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnable5.CycleTimeCheck = ((short)(0));
            this.chkEnable5.Image = null;
            this.chkEnable5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEnable5.ImageList = null;
            this.chkEnable5.Location = new System.Drawing.Point(115, 14);
            this.chkEnable5.Name = "chkEnable5";
            this.chkEnable5.ObjectNameCheck = "CURRENT_OUTPUT_5_INDICATION";
            this.chkEnable5.RegisterStatus = false;
            this.chkEnable5.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.Locked;
            this.chkEnable5.ShowIcon = true;
            this.chkEnable5.Size = new System.Drawing.Size(89, 17);
            this.chkEnable5.TabIndex = 38;
            this.chkEnable5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnable5.ToolTipIcon = null;
            this.chkEnable5.ToolTipText = "";
            // 
            // cboCalibrationHold5
            // 
            this.cboCalibrationHold5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationHold5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCalibrationHold5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboCalibrationHold5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboCalibrationHold5.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboCalibrationHold5.CaptionLabel = "PRM_CUROUT_CAL_HOLD";
            this.cboCalibrationHold5.CaptionUnit = null;
            this.cboCalibrationHold5.ComboWidth = 221;
            this.cboCalibrationHold5.CycleTimeCombo = ((short)(0));
            this.cboCalibrationHold5.DataSource = null;
            this.cboCalibrationHold5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCalibrationHold5.DropDownHeight = 106;
            this.cboCalibrationHold5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalibrationHold5.DropDownWidth = 100;
            this.cboCalibrationHold5.Editable = true;
            this.cboCalibrationHold5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCalibrationHold5.FormatInfo = null;
            this.cboCalibrationHold5.FormattingEnabled = true;
            this.cboCalibrationHold5.IntegralHeight = true;
            this.cboCalibrationHold5.ItemHeight = 13;
            this.cboCalibrationHold5.LabelTextId = "PRM_CUROUT_CAL_HOLD";
            this.cboCalibrationHold5.LeftCombo = 140;
            this.cboCalibrationHold5.LeftLabel = 0;
            this.cboCalibrationHold5.LeftUnit = 367;
            this.cboCalibrationHold5.Location = new System.Drawing.Point(5, 149);
            this.cboCalibrationHold5.MaxDropDownItems = 8;
            this.cboCalibrationHold5.MaxLength = 0;
            this.cboCalibrationHold5.Name = "cboCalibrationHold5";
            this.cboCalibrationHold5.ObjectNameCombo = "CURRENT_OUTPUT_5_CAL_HOLD";
            this.cboCalibrationHold5.ObjectNameUnit = "";
            this.cboCalibrationHold5.RegisterStatusCombo = false;
            this.cboCalibrationHold5.RegisterStatusUnit = false;
            this.cboCalibrationHold5.SelectedIndex = -1;
            this.cboCalibrationHold5.SelectedItem = null;
            this.cboCalibrationHold5.SelectedValue = null;
            this.cboCalibrationHold5.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Locked;
            this.cboCalibrationHold5.ShowIcon = true;
            this.cboCalibrationHold5.Size = new System.Drawing.Size(362, 21);
            this.cboCalibrationHold5.Sorted = false;
            this.cboCalibrationHold5.SuppressResize = true;
            this.cboCalibrationHold5.TabIndex = 37;
        }
    }
}
