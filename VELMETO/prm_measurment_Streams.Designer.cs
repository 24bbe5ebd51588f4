using DRAVEVIO.DTM500.Library;

namespace VELMETO
{
    partial class prm_measurment_Streams
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpStream2 = new System.Windows.Forms.GroupBox();
            this.cboDilutionRatio2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTag2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpStream3 = new System.Windows.Forms.GroupBox();
            this.cboDilutionRatio3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTag3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpStream1 = new System.Windows.Forms.GroupBox();
            this.cboDilutionRatio1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpStream2.SuspendLayout();
            this.grpStream3.SuspendLayout();
            this.grpStream1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStream2
            // 
            this.grpStream2.Controls.Add(this.cboDilutionRatio2);
            this.grpStream2.Controls.Add(this.txtTag2);
            this.grpStream2.Location = new System.Drawing.Point(3, 52);
            this.grpStream2.Name = "grpStream2";
            this.grpStream2.Size = new System.Drawing.Size(596, 48);
            this.grpStream2.TabIndex = 1;
            this.grpStream2.TabStop = false;
            this.grpStream2.Text = "Stream 2";
            // 
            // cboDilutionRatio2
            // 
            this.cboDilutionRatio2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDilutionRatio2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDilutionRatio2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDilutionRatio2.CaptionLabel = "DILUTION_RATIO";
            this.cboDilutionRatio2.CaptionUnit = null;
            this.cboDilutionRatio2.ComboWidth = 186;
            this.cboDilutionRatio2.CycleTimeCombo = 0;
            this.cboDilutionRatio2.DataSource = null;
            this.cboDilutionRatio2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDilutionRatio2.DropDownHeight = 106;
            this.cboDilutionRatio2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDilutionRatio2.DropDownWidth = 100;
            this.cboDilutionRatio2.Editable = true;
            this.cboDilutionRatio2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDilutionRatio2.FormatInfo = null;
            this.cboDilutionRatio2.FormattingEnabled = true;
            this.cboDilutionRatio2.IntegralHeight = true;
            this.cboDilutionRatio2.ItemHeight = 13;
            this.cboDilutionRatio2.LabelTextId = "DILUTION_RATIO";
            this.cboDilutionRatio2.LeftCombo = 120;
            this.cboDilutionRatio2.LeftLabel = 0;
            this.cboDilutionRatio2.LeftUnit = 312;
            this.cboDilutionRatio2.Location = new System.Drawing.Point(338, 17);
            this.cboDilutionRatio2.MaxDropDownItems = 8;
            this.cboDilutionRatio2.MaxLength = 0;
            this.cboDilutionRatio2.Name = "cboDilutionRatio2";
            this.cboDilutionRatio2.ObjectNameCombo = "SAMPLE_SET_UP_2";
            this.cboDilutionRatio2.ObjectNameUnit = "";
            this.cboDilutionRatio2.RegisterStatusCombo = false;
            this.cboDilutionRatio2.RegisterStatusUnit = false;
            this.cboDilutionRatio2.SelectedIndex = -1;
            this.cboDilutionRatio2.SelectedItem = null;
            this.cboDilutionRatio2.SelectedValue = null;
            this.cboDilutionRatio2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.cboDilutionRatio2.ShowIcon = true;
            this.cboDilutionRatio2.Size = new System.Drawing.Size(307, 21);
            this.cboDilutionRatio2.Sorted = false;
            this.cboDilutionRatio2.SuppressResize = true;
            this.cboDilutionRatio2.TabIndex = 6;
            this.cboDilutionRatio2.ToolTipIcon = null;
            this.cboDilutionRatio2.ToolTipText = "";
            this.cboDilutionRatio2.UnitTextId = "";
            this.cboDilutionRatio2.VisibleLabel = true;
            this.cboDilutionRatio2.VisibleUnit = false;
            this.cboDilutionRatio2.WidthLabel = 90;
            this.cboDilutionRatio2.WidthUnit = 27;
            // 
            // txtTag2
            // 
            this.txtTag2.AcceptsReturn = false;
            this.txtTag2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag2.AutoSize = true;
            this.txtTag2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag2.CaptionLabel = "PRM_MESMNT_TAG";
            this.txtTag2.CaptionUnit = null;
            this.txtTag2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag2.CycleTimeText = 0;
            this.txtTag2.CycleTimeUnit = 0;
            this.txtTag2.HideSelection = true;
            this.txtTag2.LabelTextId = "PRM_MESMNT_TAG";
            this.txtTag2.LeftLabel = 0;
            this.txtTag2.LeftText = 110;
            this.txtTag2.LeftUnit = 285;
            this.txtTag2.Lines = new string[0];
            this.txtTag2.Location = new System.Drawing.Point(5, 17);
            this.txtTag2.MaxLength = 20;
            this.txtTag2.MaxLimt = "";
            this.txtTag2.MinLimt = "";
            this.txtTag2.Multiline = false;
            this.txtTag2.Name = "txtTag2";
            this.txtTag2.ObjectNameDispVal = "";
            this.txtTag2.ObjectNameText = "STREAM_2_TAG";
            this.txtTag2.ObjectNameUnit = "";
            this.txtTag2.PasswordChar = '\0';
            this.txtTag2.ReadOnly = false;
            this.txtTag2.RegisterStatusText = false;
            this.txtTag2.RegisterStatusUnit = false;
            this.txtTag2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtTag2.SetPrecision = 0;
            this.txtTag2.ShowIcon = true;
            this.txtTag2.Size = new System.Drawing.Size(280, 20);
            this.txtTag2.SuppressResize = true;
            this.txtTag2.TabIndex = 3;
            this.txtTag2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag2.TextWidth = 169;
            this.txtTag2.ToolTipIcon = null;
            this.txtTag2.ToolTipText = "";
            this.txtTag2.UnitTextId = "";
            this.txtTag2.UseSystemPasswordChar = false;
            this.txtTag2.VisibleLabel = true;
            this.txtTag2.VisibleUnit = false;
            this.txtTag2.WidthLabel = 80;
            this.txtTag2.WidthUnit = 30;
            this.txtTag2.WordWrap = true;
            // 
            // grpStream3
            // 
            this.grpStream3.Controls.Add(this.cboDilutionRatio3);
            this.grpStream3.Controls.Add(this.txtTag3);
            this.grpStream3.Location = new System.Drawing.Point(3, 103);
            this.grpStream3.Name = "grpStream3";
            this.grpStream3.Size = new System.Drawing.Size(596, 48);
            this.grpStream3.TabIndex = 2;
            this.grpStream3.TabStop = false;
            this.grpStream3.Text = "Stream 3";
            // 
            // cboDilutionRatio3
            // 
            this.cboDilutionRatio3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDilutionRatio3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDilutionRatio3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDilutionRatio3.CaptionLabel = "DILUTION_RATIO";
            this.cboDilutionRatio3.CaptionUnit = null;
            this.cboDilutionRatio3.ComboWidth = 184;
            this.cboDilutionRatio3.CycleTimeCombo = 0;
            this.cboDilutionRatio3.DataSource = null;
            this.cboDilutionRatio3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDilutionRatio3.DropDownHeight = 106;
            this.cboDilutionRatio3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDilutionRatio3.DropDownWidth = 100;
            this.cboDilutionRatio3.Editable = true;
            this.cboDilutionRatio3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDilutionRatio3.FormatInfo = null;
            this.cboDilutionRatio3.FormattingEnabled = true;
            this.cboDilutionRatio3.IntegralHeight = true;
            this.cboDilutionRatio3.ItemHeight = 13;
            this.cboDilutionRatio3.LabelTextId = "DILUTION_RATIO";
            this.cboDilutionRatio3.LeftCombo = 120;
            this.cboDilutionRatio3.LeftLabel = 0;
            this.cboDilutionRatio3.LeftUnit = 310;
            this.cboDilutionRatio3.Location = new System.Drawing.Point(338, 17);
            this.cboDilutionRatio3.MaxDropDownItems = 8;
            this.cboDilutionRatio3.MaxLength = 0;
            this.cboDilutionRatio3.Name = "cboDilutionRatio3";
            this.cboDilutionRatio3.ObjectNameCombo = "SAMPLE_SET_UP_3";
            this.cboDilutionRatio3.ObjectNameUnit = "";
            this.cboDilutionRatio3.RegisterStatusCombo = false;
            this.cboDilutionRatio3.RegisterStatusUnit = false;
            this.cboDilutionRatio3.SelectedIndex = -1;
            this.cboDilutionRatio3.SelectedItem = null;
            this.cboDilutionRatio3.SelectedValue = null;
            this.cboDilutionRatio3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.cboDilutionRatio3.ShowIcon = true;
            this.cboDilutionRatio3.Size = new System.Drawing.Size(305, 21);
            this.cboDilutionRatio3.Sorted = false;
            this.cboDilutionRatio3.SuppressResize = true;
            this.cboDilutionRatio3.TabIndex = 7;
            this.cboDilutionRatio3.ToolTipIcon = null;
            this.cboDilutionRatio3.ToolTipText = "";
            this.cboDilutionRatio3.UnitTextId = "";
            this.cboDilutionRatio3.VisibleLabel = true;
            this.cboDilutionRatio3.VisibleUnit = false;
            this.cboDilutionRatio3.WidthLabel = 90;
            this.cboDilutionRatio3.WidthUnit = 27;
            // 
            // txtTag3
            // 
            this.txtTag3.AcceptsReturn = false;
            this.txtTag3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag3.AutoSize = true;
            this.txtTag3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag3.CaptionLabel = "PRM_MESMNT_TAG";
            this.txtTag3.CaptionUnit = null;
            this.txtTag3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag3.CycleTimeText = 0;
            this.txtTag3.CycleTimeUnit = 0;
            this.txtTag3.HideSelection = true;
            this.txtTag3.LabelTextId = "PRM_MESMNT_TAG";
            this.txtTag3.LeftLabel = 0;
            this.txtTag3.LeftText = 110;
            this.txtTag3.LeftUnit = 285;
            this.txtTag3.Lines = new string[0];
            this.txtTag3.Location = new System.Drawing.Point(5, 17);
            this.txtTag3.MaxLength = 20;
            this.txtTag3.MaxLimt = "";
            this.txtTag3.MinLimt = "";
            this.txtTag3.Multiline = false;
            this.txtTag3.Name = "txtTag3";
            this.txtTag3.ObjectNameDispVal = "";
            this.txtTag3.ObjectNameText = "STREAM_3_TAG";
            this.txtTag3.ObjectNameUnit = "";
            this.txtTag3.PasswordChar = '\0';
            this.txtTag3.ReadOnly = false;
            this.txtTag3.RegisterStatusText = false;
            this.txtTag3.RegisterStatusUnit = false;
            this.txtTag3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtTag3.SetPrecision = 0;
            this.txtTag3.ShowIcon = true;
            this.txtTag3.Size = new System.Drawing.Size(280, 20);
            this.txtTag3.SuppressResize = true;
            this.txtTag3.TabIndex = 6;
            this.txtTag3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag3.TextWidth = 169;
            this.txtTag3.ToolTipIcon = null;
            this.txtTag3.ToolTipText = "";
            this.txtTag3.UnitTextId = "";
            this.txtTag3.UseSystemPasswordChar = false;
            this.txtTag3.VisibleLabel = true;
            this.txtTag3.VisibleUnit = false;
            this.txtTag3.WidthLabel = 80;
            this.txtTag3.WidthUnit = 30;
            this.txtTag3.WordWrap = true;
            // 
            // txtTag1
            // 
            this.txtTag1.AcceptsReturn = false;
            this.txtTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag1.AutoSize = true;
            this.txtTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag1.CaptionLabel = "PRM_MESMNT_TAG";
            this.txtTag1.CaptionUnit = null;
            this.txtTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag1.CycleTimeText = 0;
            this.txtTag1.CycleTimeUnit = 0;
            this.txtTag1.HideSelection = true;
            this.txtTag1.LabelTextId = "PRM_MESMNT_TAG";
            this.txtTag1.LeftLabel = 0;
            this.txtTag1.LeftText = 110;
            this.txtTag1.LeftUnit = 285;
            this.txtTag1.Lines = new string[0];
            this.txtTag1.Location = new System.Drawing.Point(5, 17);
            this.txtTag1.MaxLength = 20;
            this.txtTag1.MaxLimt = "";
            this.txtTag1.MinLimt = "";
            this.txtTag1.Multiline = false;
            this.txtTag1.Name = "txtTag1";
            this.txtTag1.ObjectNameDispVal = "";
            this.txtTag1.ObjectNameText = "STREAM_1_TAG";
            this.txtTag1.ObjectNameUnit = "";
            this.txtTag1.PasswordChar = '\0';
            this.txtTag1.ReadOnly = false;
            this.txtTag1.RegisterStatusText = false;
            this.txtTag1.RegisterStatusUnit = false;
            this.txtTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtTag1.SetPrecision = 0;
            this.txtTag1.ShowIcon = true;
            this.txtTag1.Size = new System.Drawing.Size(280, 20);
            this.txtTag1.SuppressResize = true;
            this.txtTag1.TabIndex = 0;
            this.txtTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag1.TextWidth = 169;
            this.txtTag1.ToolTipIcon = null;
            this.txtTag1.ToolTipText = "";
            this.txtTag1.UnitTextId = "";
            this.txtTag1.UseSystemPasswordChar = false;
            this.txtTag1.VisibleLabel = true;
            this.txtTag1.VisibleUnit = false;
            this.txtTag1.WidthLabel = 80;
            this.txtTag1.WidthUnit = 30;
            this.txtTag1.WordWrap = true;
            // 
            // grpStream1
            // 
            this.grpStream1.Controls.Add(this.cboDilutionRatio1);
            this.grpStream1.Controls.Add(this.txtTag1);
            this.grpStream1.Location = new System.Drawing.Point(3, 1);
            this.grpStream1.Name = "grpStream1";
            this.grpStream1.Size = new System.Drawing.Size(596, 48);
            this.grpStream1.TabIndex = 0;
            this.grpStream1.TabStop = false;
            this.grpStream1.Text = "Stream 1";
            // 
            // cboDilutionRatio1
            // 
            this.cboDilutionRatio1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDilutionRatio1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDilutionRatio1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDilutionRatio1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDilutionRatio1.CaptionLabel = "DILUTION_RATIO";
            this.cboDilutionRatio1.CaptionUnit = null;
            this.cboDilutionRatio1.ComboWidth = 189;
            this.cboDilutionRatio1.CycleTimeCombo = 0;
            this.cboDilutionRatio1.DataSource = null;
            this.cboDilutionRatio1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDilutionRatio1.DropDownHeight = 106;
            this.cboDilutionRatio1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDilutionRatio1.DropDownWidth = 100;
            this.cboDilutionRatio1.Editable = true;
            this.cboDilutionRatio1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDilutionRatio1.FormatInfo = null;
            this.cboDilutionRatio1.FormattingEnabled = true;
            this.cboDilutionRatio1.IntegralHeight = true;
            this.cboDilutionRatio1.ItemHeight = 13;
            this.cboDilutionRatio1.LabelTextId = "DILUTION_RATIO";
            this.cboDilutionRatio1.LeftCombo = 120;
            this.cboDilutionRatio1.LeftLabel = 0;
            this.cboDilutionRatio1.LeftUnit = 315;
            this.cboDilutionRatio1.Location = new System.Drawing.Point(338, 17);
            this.cboDilutionRatio1.MaxDropDownItems = 8;
            this.cboDilutionRatio1.MaxLength = 0;
            this.cboDilutionRatio1.Name = "cboDilutionRatio1";
            this.cboDilutionRatio1.ObjectNameCombo = "SAMPLE_SET_UP_1";
            this.cboDilutionRatio1.ObjectNameUnit = "";
            this.cboDilutionRatio1.RegisterStatusCombo = false;
            this.cboDilutionRatio1.RegisterStatusUnit = false;
            this.cboDilutionRatio1.SelectedIndex = -1;
            this.cboDilutionRatio1.SelectedItem = null;
            this.cboDilutionRatio1.SelectedValue = null;
            this.cboDilutionRatio1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.cboDilutionRatio1.ShowIcon = true;
            this.cboDilutionRatio1.Size = new System.Drawing.Size(310, 21);
            this.cboDilutionRatio1.Sorted = false;
            this.cboDilutionRatio1.SuppressResize = true;
            this.cboDilutionRatio1.TabIndex = 5;
            this.cboDilutionRatio1.ToolTipIcon = null;
            this.cboDilutionRatio1.ToolTipText = "";
            this.cboDilutionRatio1.UnitTextId = "";
            this.cboDilutionRatio1.VisibleLabel = true;
            this.cboDilutionRatio1.VisibleUnit = false;
            this.cboDilutionRatio1.WidthLabel = 90;
            this.cboDilutionRatio1.WidthUnit = 27;
            // 
            // prm_measurment_Streams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpStream3);
            this.Controls.Add(this.grpStream2);
            this.Controls.Add(this.grpStream1);
            this.Name = "prm_measurment_Streams";
            this.Size = new System.Drawing.Size(606, 160);
            this.grpStream2.ResumeLayout(false);
            this.grpStream2.PerformLayout();
            this.grpStream3.ResumeLayout(false);
            this.grpStream3.PerformLayout();
            this.grpStream1.ResumeLayout(false);
            this.grpStream1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpStream2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag2;
        private System.Windows.Forms.GroupBox grpStream3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag1;
        private System.Windows.Forms.GroupBox grpStream1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDilutionRatio2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDilutionRatio3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDilutionRatio1;
    }
}
