namespace VELMETO
{
    partial class Prm_Logging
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
            this.grpArchive = new System.Windows.Forms.GroupBox();
            this.cboArchiveDefinition = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtNewInterval = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkWrap = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpFileEnables = new System.Windows.Forms.GroupBox();
            this.chkData = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.chkAlarmEvent = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.chkAudit = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpArchive.SuspendLayout();
            this.grpFileEnables.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpArchive
            // 
            this.grpArchive.Controls.Add(this.cboArchiveDefinition);
            this.grpArchive.Controls.Add(this.txtNewInterval);
            this.grpArchive.Controls.Add(this.chkWrap);
            this.grpArchive.Location = new System.Drawing.Point(3, 3);
            this.grpArchive.Name = "grpArchive";
            this.grpArchive.Size = new System.Drawing.Size(590, 104);
            // 
            // cboArchiveDefinition
            // 
            this.cboArchiveDefinition.ComboWidth = 160;
            this.cboArchiveDefinition.LabelTextId = "PRM_LOGING_ARCHIVE_DEFINITION";
            this.cboArchiveDefinition.LeftCombo = 176;
            this.cboArchiveDefinition.Location = new System.Drawing.Point(6, 20);
            this.cboArchiveDefinition.Name = "cboArchiveDefinition";
            this.cboArchiveDefinition.ObjectNameCombo = "ARCHIVE_DEFINITION";
            this.cboArchiveDefinition.Size = new System.Drawing.Size(340, 21);
            this.cboArchiveDefinition.VisibleUnit = false;
            this.cboArchiveDefinition.WidthLabel = 170;
            // 
            // txtNewInterval
            // 
            this.txtNewInterval.LabelTextId = "PRM_LOGING_NEW_INTERVAL";
            this.txtNewInterval.LeftText = 176;
            this.txtNewInterval.LeftUnit = 340;
            this.txtNewInterval.Location = new System.Drawing.Point(6, 46);
            this.txtNewInterval.Name = "txtNewInterval";
            this.txtNewInterval.ObjectNameText = "ARCHIVE_DEFINITION_NEWINTVEL";
            this.txtNewInterval.Size = new System.Drawing.Size(400, 20);
            this.txtNewInterval.TabIndex = 1;
            this.txtNewInterval.TextWidth = 160;
            this.txtNewInterval.UnitTextId = "PRM_LOGING_DAYS";
            this.txtNewInterval.WidthLabel = 170;
            this.txtNewInterval.WidthUnit = 60;
            // 
            // chkWrap
            // 
            this.chkWrap.CaptionTextID = "PRM_LOGING_WRAP";
            this.chkWrap.Location = new System.Drawing.Point(10, 72);
            this.chkWrap.Name = "chkWrap";
            this.chkWrap.ObjectNameCheck = "ARCHIVE_DEFINITION_WRAP";
            this.chkWrap.Size = new System.Drawing.Size(330, 20);
            this.chkWrap.TabIndex = 2;
            // 
            // grpFileEnables
            // 
            this.grpFileEnables.Controls.Add(this.chkData);
            this.grpFileEnables.Controls.Add(this.chkAlarmEvent);
            this.grpFileEnables.Controls.Add(this.chkAudit);
            this.grpFileEnables.Location = new System.Drawing.Point(3, 113);
            this.grpFileEnables.Name = "grpFileEnables";
            this.grpFileEnables.Size = new System.Drawing.Size(590, 100);
            this.grpFileEnables.TabIndex = 1;
            // 
            // chkData
            // 
            this.chkData.CaptionTextID = "PRM_LOGING_DATA";
            this.chkData.Location = new System.Drawing.Point(10, 20);
            this.chkData.Name = "chkData";
            this.chkData.ObjectNameCheck = "ARCHIVE_DEFINITION_DATA";
            this.chkData.Size = new System.Drawing.Size(330, 20);
            // 
            // chkAlarmEvent
            // 
            this.chkAlarmEvent.CaptionTextID = "PRM_LOGING_ALARMEVENT";
            this.chkAlarmEvent.Location = new System.Drawing.Point(10, 44);
            this.chkAlarmEvent.Name = "chkAlarmEvent";
            this.chkAlarmEvent.ObjectNameCheck = "ARCHIVE_DEFINITION_ALARMEVENT";
            this.chkAlarmEvent.Size = new System.Drawing.Size(330, 20);
            this.chkAlarmEvent.TabIndex = 1;
            // 
            // chkAudit
            // 
            this.chkAudit.CaptionTextID = "PRM_LOGING_AUDIT";
            this.chkAudit.Location = new System.Drawing.Point(10, 68);
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.ObjectNameCheck = "ARCHIVE_DEFINITION_AUDIT";
            this.chkAudit.Size = new System.Drawing.Size(330, 20);
            this.chkAudit.TabIndex = 2;
            // 
            // Prm_Logging
            // 
            this.Controls.Add(this.grpArchive);
            this.Controls.Add(this.grpFileEnables);
            this.Name = "Prm_Logging";
            this.Size = new System.Drawing.Size(604, 303);
            this.grpArchive.ResumeLayout(false);
            this.grpArchive.PerformLayout();
            this.grpFileEnables.ResumeLayout(false);
            this.grpFileEnables.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpArchive;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboArchiveDefinition;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtNewInterval;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkWrap;
        private System.Windows.Forms.GroupBox grpFileEnables;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkData;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAlarmEvent;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAudit;
    }
}
