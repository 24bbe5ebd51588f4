namespace VELMETO
{
    partial class Prm_measurment_setup_1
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
            this.grpEconomyMode = new System.Windows.Forms.GroupBox();
            this.txtSampleRate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboFilterType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpClean = new System.Windows.Forms.GroupBox();
            this.cboCleaningMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpEconomyMode.SuspendLayout();
            this.grpClean.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEconomyMode
            // 
            this.grpEconomyMode.Controls.Add(this.txtSampleRate);
            this.grpEconomyMode.Controls.Add(this.cboFilterType);
            this.grpEconomyMode.Location = new System.Drawing.Point(3, 3);
            this.grpEconomyMode.Name = "grpEconomyMode";
            this.grpEconomyMode.Size = new System.Drawing.Size(590, 76);
            // 
            // txtSampleRate
            // 
            this.txtSampleRate.LabelTextId = "PRM_MESMNT_SAMPLE_RATE";
            this.txtSampleRate.LeftText = 176;
            this.txtSampleRate.LeftUnit = 340;
            this.txtSampleRate.Location = new System.Drawing.Point(6, 20);
            this.txtSampleRate.Name = "txtSampleRate";
            this.txtSampleRate.ObjectNameText = "SAMPLE_RATE_DISP";
            this.txtSampleRate.Size = new System.Drawing.Size(400, 20);
            this.txtSampleRate.TextWidth = 160;
            this.txtSampleRate.UnitTextId = "PRM_MESMNT_HHMMSS";
            this.txtSampleRate.WidthLabel = 170;
            this.txtSampleRate.WidthUnit = 60;
            // 
            // cboFilterType
            // 
            this.cboFilterType.ComboWidth = 160;
            this.cboFilterType.LabelTextId = "PRM_MESMNT_FILTER_TYPE";
            this.cboFilterType.LeftCombo = 176;
            this.cboFilterType.Location = new System.Drawing.Point(6, 46);
            this.cboFilterType.Name = "cboFilterType";
            this.cboFilterType.ObjectNameCombo = "FILTER_TYPE";
            this.cboFilterType.Size = new System.Drawing.Size(340, 21);
            this.cboFilterType.TabIndex = 1;
            this.cboFilterType.VisibleUnit = false;
            this.cboFilterType.WidthLabel = 170;
            // 
            // grpClean
            // 
            this.grpClean.Controls.Add(this.cboCleaningMode);
            this.grpClean.Location = new System.Drawing.Point(3, 85);
            this.grpClean.Name = "grpClean";
            this.grpClean.Size = new System.Drawing.Size(590, 50);
            this.grpClean.TabIndex = 1;
            // 
            // cboCleaningMode
            // 
            this.cboCleaningMode.ComboWidth = 160;
            this.cboCleaningMode.LabelTextId = "PRM_MESMNT_CLEANING_MODE";
            this.cboCleaningMode.LeftCombo = 176;
            this.cboCleaningMode.Location = new System.Drawing.Point(6, 20);
            this.cboCleaningMode.Name = "cboCleaningMode";
            this.cboCleaningMode.ObjectNameCombo = "CLEANING_MODE";
            this.cboCleaningMode.Size = new System.Drawing.Size(340, 21);
            this.cboCleaningMode.VisibleUnit = false;
            this.cboCleaningMode.WidthLabel = 170;
            // 
            // Prm_measurment_setup_1
            // 
            this.Controls.Add(this.grpEconomyMode);
            this.Controls.Add(this.grpClean);
            this.Name = "Prm_measurment_setup_1";
            this.Size = new System.Drawing.Size(655, 393);
            this.grpEconomyMode.ResumeLayout(false);
            this.grpEconomyMode.PerformLayout();
            this.grpClean.ResumeLayout(false);
            this.grpClean.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpEconomyMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSampleRate;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFilterType;
        private System.Windows.Forms.GroupBox grpClean;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboCleaningMode;
    }
}
