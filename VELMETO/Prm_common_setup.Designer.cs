namespace VELMETO
{
    partial class Prm_common_setup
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
            this.grpDateTime = new System.Windows.Forms.GroupBox();
            this.cboDateFormat = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboTimeFormat = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDaylightSave = new System.Windows.Forms.GroupBox();
            this.chkDaylightSaving = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtStartTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboStartOccur = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboStartDay = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboStartMonth = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtEndTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboEndOccur = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEndDay = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEndMonth = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDateTime.SuspendLayout();
            this.grpDaylightSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDateTime
            // 
            this.grpDateTime.Controls.Add(this.cboDateFormat);
            this.grpDateTime.Controls.Add(this.cboTimeFormat);
            this.grpDateTime.Location = new System.Drawing.Point(3, 3);
            this.grpDateTime.Name = "grpDateTime";
            this.grpDateTime.Size = new System.Drawing.Size(590, 76);
            // 
            // cboDateFormat
            // 
            this.cboDateFormat.ComboWidth = 160;
            this.cboDateFormat.LabelTextId = "PRM_SETUP_DATE_FORMAT";
            this.cboDateFormat.LeftCombo = 176;
            this.cboDateFormat.Location = new System.Drawing.Point(6, 20);
            this.cboDateFormat.Name = "cboDateFormat";
            this.cboDateFormat.ObjectNameCombo = "DATE_FORMAT";
            this.cboDateFormat.Size = new System.Drawing.Size(340, 21);
            this.cboDateFormat.VisibleUnit = false;
            this.cboDateFormat.WidthLabel = 170;
            // 
            // cboTimeFormat
            // 
            this.cboTimeFormat.ComboWidth = 160;
            this.cboTimeFormat.LabelTextId = "PRM_SETUP_TIME_FORMAT";
            this.cboTimeFormat.LeftCombo = 176;
            this.cboTimeFormat.Location = new System.Drawing.Point(6, 46);
            this.cboTimeFormat.Name = "cboTimeFormat";
            this.cboTimeFormat.ObjectNameCombo = "TIME_FORMAT";
            this.cboTimeFormat.Size = new System.Drawing.Size(340, 21);
            this.cboTimeFormat.TabIndex = 1;
            this.cboTimeFormat.VisibleUnit = false;
            this.cboTimeFormat.WidthLabel = 170;
            // 
            // grpDaylightSave
            // 
            this.grpDaylightSave.Controls.Add(this.chkDaylightSaving);
            this.grpDaylightSave.Controls.Add(this.txtStartTime);
            this.grpDaylightSave.Controls.Add(this.cboStartOccur);
            this.grpDaylightSave.Controls.Add(this.cboStartDay);
            this.grpDaylightSave.Controls.Add(this.cboStartMonth);
            this.grpDaylightSave.Controls.Add(this.txtEndTime);
            this.grpDaylightSave.Controls.Add(this.cboEndOccur);
            this.grpDaylightSave.Controls.Add(this.cboEndDay);
            this.grpDaylightSave.Controls.Add(this.cboEndMonth);
            this.grpDaylightSave.Location = new System.Drawing.Point(3, 85);
            this.grpDaylightSave.Name = "grpDaylightSave";
            this.grpDaylightSave.Size = new System.Drawing.Size(590, 270);
            this.grpDaylightSave.TabIndex = 1;
            // 
            // chkDaylightSaving
            // 
            this.chkDaylightSaving.CaptionTextID = "PRM_SETUP_DAYLIGHT_SAVING";
            this.chkDaylightSaving.Location = new System.Drawing.Point(6, 20);
            this.chkDaylightSaving.Name = "chkDaylightSaving";
            this.chkDaylightSaving.ObjectNameCheck = "DAYLIGHT_SAVING";
            this.chkDaylightSaving.Size = new System.Drawing.Size(300, 20);
            // 
            // txtStartTime
            // 
            this.txtStartTime.LabelTextId = "PRM_SETUP_DST_START_TIME";
            this.txtStartTime.LeftText = 176;
            this.txtStartTime.Location = new System.Drawing.Point(6, 46);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ObjectNameText = "DAYLIGHT_SAVING_STIME";
            this.txtStartTime.Size = new System.Drawing.Size(340, 20);
            this.txtStartTime.TabIndex = 1;
            this.txtStartTime.TextWidth = 160;
            this.txtStartTime.VisibleUnit = false;
            this.txtStartTime.WidthLabel = 170;
            // 
            // cboStartOccur
            // 
            this.cboStartOccur.ComboWidth = 160;
            this.cboStartOccur.LabelTextId = "PRM_SETUP_DST_START_OCCUR";
            this.cboStartOccur.LeftCombo = 176;
            this.cboStartOccur.Location = new System.Drawing.Point(6, 72);
            this.cboStartOccur.Name = "cboStartOccur";
            this.cboStartOccur.ObjectNameCombo = "DAYLIGHT_SAVING_SOCCUR";
            this.cboStartOccur.Size = new System.Drawing.Size(340, 21);
            this.cboStartOccur.TabIndex = 2;
            this.cboStartOccur.VisibleUnit = false;
            this.cboStartOccur.WidthLabel = 170;
            // 
            // cboStartDay
            // 
            this.cboStartDay.ComboWidth = 160;
            this.cboStartDay.LabelTextId = "PRM_SETUP_DST_START_DAY";
            this.cboStartDay.LeftCombo = 176;
            this.cboStartDay.Location = new System.Drawing.Point(6, 98);
            this.cboStartDay.Name = "cboStartDay";
            this.cboStartDay.ObjectNameCombo = "DAYLIGHT_SAVING_SDAY";
            this.cboStartDay.Size = new System.Drawing.Size(340, 21);
            this.cboStartDay.TabIndex = 3;
            this.cboStartDay.VisibleUnit = false;
            this.cboStartDay.WidthLabel = 170;
            // 
            // cboStartMonth
            // 
            this.cboStartMonth.ComboWidth = 160;
            this.cboStartMonth.LabelTextId = "PRM_SETUP_DST_START_MONTH";
            this.cboStartMonth.LeftCombo = 176;
            this.cboStartMonth.Location = new System.Drawing.Point(6, 124);
            this.cboStartMonth.Name = "cboStartMonth";
            this.cboStartMonth.ObjectNameCombo = "DAYLIGHT_SAVING_SMON";
            this.cboStartMonth.Size = new System.Drawing.Size(340, 21);
            this.cboStartMonth.TabIndex = 4;
            this.cboStartMonth.VisibleUnit = false;
            this.cboStartMonth.WidthLabel = 170;
            // 
            // txtEndTime
            // 
            this.txtEndTime.LabelTextId = "PRM_SETUP_DST_END_TIME";
            this.txtEndTime.LeftText = 176;
            this.txtEndTime.Location = new System.Drawing.Point(6, 150);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.ObjectNameText = "DAYLIGHT_SAVING_ETIME";
            this.txtEndTime.Size = new System.Drawing.Size(340, 20);
            this.txtEndTime.TabIndex = 5;
            this.txtEndTime.TextWidth = 160;
            this.txtEndTime.VisibleUnit = false;
            this.txtEndTime.WidthLabel = 170;
            // 
            // cboEndOccur
            // 
            this.cboEndOccur.ComboWidth = 160;
            this.cboEndOccur.LabelTextId = "PRM_SETUP_DST_END_OCCUR";
            this.cboEndOccur.LeftCombo = 176;
            this.cboEndOccur.Location = new System.Drawing.Point(6, 176);
            this.cboEndOccur.Name = "cboEndOccur";
            this.cboEndOccur.ObjectNameCombo = "DAYLIGHT_SAVING_EOCCUR";
            this.cboEndOccur.Size = new System.Drawing.Size(340, 21);
            this.cboEndOccur.TabIndex = 6;
            this.cboEndOccur.VisibleUnit = false;
            this.cboEndOccur.WidthLabel = 170;
            // 
            // cboEndDay
            // 
            this.cboEndDay.ComboWidth = 160;
            this.cboEndDay.LabelTextId = "PRM_SETUP_DST_END_DAY";
            this.cboEndDay.LeftCombo = 176;
            this.cboEndDay.Location = new System.Drawing.Point(6, 202);
            this.cboEndDay.Name = "cboEndDay";
            this.cboEndDay.ObjectNameCombo = "DAYLIGHT_SAVING_EDAY";
            this.cboEndDay.Size = new System.Drawing.Size(340, 21);
            this.cboEndDay.TabIndex = 7;
            this.cboEndDay.VisibleUnit = false;
            this.cboEndDay.WidthLabel = 170;
            // 
            // cboEndMonth
            // 
            this.cboEndMonth.ComboWidth = 160;
            this.cboEndMonth.LabelTextId = "PRM_SETUP_DST_END_MONTH";
            this.cboEndMonth.LeftCombo = 176;
            this.cboEndMonth.Location = new System.Drawing.Point(6, 228);
            this.cboEndMonth.Name = "cboEndMonth";
            this.cboEndMonth.ObjectNameCombo = "DAYLIGHT_SAVING_EMON";
            this.cboEndMonth.Size = new System.Drawing.Size(340, 21);
            this.cboEndMonth.TabIndex = 8;
            this.cboEndMonth.VisibleUnit = false;
            this.cboEndMonth.WidthLabel = 170;
            // 
            // Prm_common_setup
            // 
            this.Controls.Add(this.grpDateTime);
            this.Controls.Add(this.grpDaylightSave);
            this.Name = "Prm_common_setup";
            this.Size = new System.Drawing.Size(598, 360);
            this.grpDateTime.ResumeLayout(false);
            this.grpDateTime.PerformLayout();
            this.grpDaylightSave.ResumeLayout(false);
            this.grpDaylightSave.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDateTime;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDateFormat;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTimeFormat;
        private System.Windows.Forms.GroupBox grpDaylightSave;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkDaylightSaving;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStartTime;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStartOccur;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStartDay;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStartMonth;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEndTime;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEndOccur;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEndDay;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEndMonth;
    }
}
