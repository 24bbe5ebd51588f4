namespace VELMETO
{
    partial class Opert_CurrentReadings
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
            this.grpStream1 = new System.Windows.Forms.GroupBox();
            this.txtValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblTimeCaption1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblTurbidityTimeCaption1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTurbidityTime1 = new System.Windows.Forms.Label();
            this.grpStream2 = new System.Windows.Forms.GroupBox();
            this.txtValue2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblTimeCaption2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblTurbidityTimeCaption2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTurbidityTime2 = new System.Windows.Forms.Label();
            this.grpStream3 = new System.Windows.Forms.GroupBox();
            this.txtValue3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblTimeCaption3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblTurbidityTimeCaption3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblTurbidityTime3 = new System.Windows.Forms.Label();
            this.grpStream1.SuspendLayout();
            this.grpStream2.SuspendLayout();
            this.grpStream3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStream1
            // 
            this.grpStream1.Controls.Add(this.txtValue1);
            this.grpStream1.Controls.Add(this.lblTimeCaption1);
            this.grpStream1.Controls.Add(this.lblTime1);
            this.grpStream1.Controls.Add(this.lblTurbidityTimeCaption1);
            this.grpStream1.Controls.Add(this.lblTurbidityTime1);
            this.grpStream1.Location = new System.Drawing.Point(3, 3);
            this.grpStream1.Name = "grpStream1";
            this.grpStream1.Size = new System.Drawing.Size(355, 94);
            this.grpStream1.Text = "Stream 1";
            // 
            // txtValue1
            // 
            this.txtValue1.LabelTextId = "OPERT_CURRDNG_VALUE";
            this.txtValue1.LeftText = 165;
            this.txtValue1.LeftUnit = 270;
            this.txtValue1.Location = new System.Drawing.Point(10, 20);
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.ObjectNameText = "STREAM_1_VALUE";
            this.txtValue1.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtValue1.SetPrecision = 2;
            this.txtValue1.Size = new System.Drawing.Size(335, 20);
            this.txtValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue1.TextWidth = 100;
            this.txtValue1.WidthLabel = 160;
            this.txtValue1.WidthUnit = 65;
            // 
            // lblTimeCaption1
            // 
            this.lblTimeCaption1.LabelTextID = "OPERT_CURRDNG_TIME";
            this.lblTimeCaption1.Location = new System.Drawing.Point(10, 44);
            this.lblTimeCaption1.Name = "lblTimeCaption1";
            this.lblTimeCaption1.Size = new System.Drawing.Size(160, 20);
            this.lblTimeCaption1.TabIndex = 1;
            // 
            // lblTime1
            // 
            this.lblTime1.BackColor = System.Drawing.SystemColors.Window;
            this.lblTime1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTime1.Location = new System.Drawing.Point(175, 44);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(170, 20);
            this.lblTime1.TabIndex = 2;
            // 
            // lblTurbidityTimeCaption1
            // 
            this.lblTurbidityTimeCaption1.LabelTextID = "OPERT_CURRDNG_TURBIDITY_TIME";
            this.lblTurbidityTimeCaption1.Location = new System.Drawing.Point(10, 68);
            this.lblTurbidityTimeCaption1.Name = "lblTurbidityTimeCaption1";
            this.lblTurbidityTimeCaption1.Size = new System.Drawing.Size(160, 20);
            this.lblTurbidityTimeCaption1.TabIndex = 3;
            // 
            // lblTurbidityTime1
            // 
            this.lblTurbidityTime1.BackColor = System.Drawing.SystemColors.Window;
            this.lblTurbidityTime1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTurbidityTime1.Location = new System.Drawing.Point(175, 68);
            this.lblTurbidityTime1.Name = "lblTurbidityTime1";
            this.lblTurbidityTime1.Size = new System.Drawing.Size(170, 20);
            this.lblTurbidityTime1.TabIndex = 4;
            // 
            // grpStream2
            // 
            this.grpStream2.Controls.Add(this.txtValue2);
            this.grpStream2.Controls.Add(this.lblTimeCaption2);
            this.grpStream2.Controls.Add(this.lblTime2);
            this.grpStream2.Controls.Add(this.lblTurbidityTimeCaption2);
            this.grpStream2.Controls.Add(this.lblTurbidityTime2);
            this.grpStream2.Location = new System.Drawing.Point(3, 103);
            this.grpStream2.Name = "grpStream2";
            this.grpStream2.Size = new System.Drawing.Size(355, 94);
            this.grpStream2.TabIndex = 1;
            this.grpStream2.Text = "Stream 2";
            // 
            // txtValue2
            // 
            this.txtValue2.LabelTextId = "OPERT_CURRDNG_VALUE";
            this.txtValue2.LeftText = 165;
            this.txtValue2.LeftUnit = 270;
            this.txtValue2.Location = new System.Drawing.Point(10, 20);
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.ObjectNameText = "STREAM_2_VALUE";
            this.txtValue2.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtValue2.SetPrecision = 2;
            this.txtValue2.Size = new System.Drawing.Size(335, 20);
            this.txtValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue2.TextWidth = 100;
            this.txtValue2.WidthLabel = 160;
            this.txtValue2.WidthUnit = 65;
            // 
            // lblTimeCaption2
            // 
            this.lblTimeCaption2.LabelTextID = "OPERT_CURRDNG_TIME";
            this.lblTimeCaption2.Location = new System.Drawing.Point(10, 44);
            this.lblTimeCaption2.Name = "lblTimeCaption2";
            this.lblTimeCaption2.Size = new System.Drawing.Size(160, 20);
            this.lblTimeCaption2.TabIndex = 1;
            // 
            // lblTime2
            // 
            this.lblTime2.BackColor = System.Drawing.SystemColors.Window;
            this.lblTime2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTime2.Location = new System.Drawing.Point(175, 44);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(170, 20);
            this.lblTime2.TabIndex = 2;
            // 
            // lblTurbidityTimeCaption2
            // 
            this.lblTurbidityTimeCaption2.LabelTextID = "OPERT_CURRDNG_TURBIDITY_TIME";
            this.lblTurbidityTimeCaption2.Location = new System.Drawing.Point(10, 68);
            this.lblTurbidityTimeCaption2.Name = "lblTurbidityTimeCaption2";
            this.lblTurbidityTimeCaption2.Size = new System.Drawing.Size(160, 20);
            this.lblTurbidityTimeCaption2.TabIndex = 3;
            // 
            // lblTurbidityTime2
            // 
            this.lblTurbidityTime2.BackColor = System.Drawing.SystemColors.Window;
            this.lblTurbidityTime2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTurbidityTime2.Location = new System.Drawing.Point(175, 68);
            this.lblTurbidityTime2.Name = "lblTurbidityTime2";
            this.lblTurbidityTime2.Size = new System.Drawing.Size(170, 20);
            this.lblTurbidityTime2.TabIndex = 4;
            // 
            // grpStream3
            // 
            this.grpStream3.Controls.Add(this.txtValue3);
            this.grpStream3.Controls.Add(this.lblTimeCaption3);
            this.grpStream3.Controls.Add(this.lblTime3);
            this.grpStream3.Controls.Add(this.lblTurbidityTimeCaption3);
            this.grpStream3.Controls.Add(this.lblTurbidityTime3);
            this.grpStream3.Location = new System.Drawing.Point(3, 203);
            this.grpStream3.Name = "grpStream3";
            this.grpStream3.Size = new System.Drawing.Size(355, 94);
            this.grpStream3.TabIndex = 2;
            this.grpStream3.Text = "Stream 3";
            // 
            // txtValue3
            // 
            this.txtValue3.LabelTextId = "OPERT_CURRDNG_VALUE";
            this.txtValue3.LeftText = 165;
            this.txtValue3.LeftUnit = 270;
            this.txtValue3.Location = new System.Drawing.Point(10, 20);
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.ObjectNameText = "STREAM_3_VALUE";
            this.txtValue3.ObjectNameUnit = "MEASUREMENT_UNITS";
            this.txtValue3.SetPrecision = 2;
            this.txtValue3.Size = new System.Drawing.Size(335, 20);
            this.txtValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue3.TextWidth = 100;
            this.txtValue3.WidthLabel = 160;
            this.txtValue3.WidthUnit = 65;
            // 
            // lblTimeCaption3
            // 
            this.lblTimeCaption3.LabelTextID = "OPERT_CURRDNG_TIME";
            this.lblTimeCaption3.Location = new System.Drawing.Point(10, 44);
            this.lblTimeCaption3.Name = "lblTimeCaption3";
            this.lblTimeCaption3.Size = new System.Drawing.Size(160, 20);
            this.lblTimeCaption3.TabIndex = 1;
            // 
            // lblTime3
            // 
            this.lblTime3.BackColor = System.Drawing.SystemColors.Window;
            this.lblTime3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTime3.Location = new System.Drawing.Point(175, 44);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(170, 20);
            this.lblTime3.TabIndex = 2;
            // 
            // lblTurbidityTimeCaption3
            // 
            this.lblTurbidityTimeCaption3.LabelTextID = "OPERT_CURRDNG_TURBIDITY_TIME";
            this.lblTurbidityTimeCaption3.Location = new System.Drawing.Point(10, 68);
            this.lblTurbidityTimeCaption3.Name = "lblTurbidityTimeCaption3";
            this.lblTurbidityTimeCaption3.Size = new System.Drawing.Size(160, 20);
            this.lblTurbidityTimeCaption3.TabIndex = 3;
            // 
            // lblTurbidityTime3
            // 
            this.lblTurbidityTime3.BackColor = System.Drawing.SystemColors.Window;
            this.lblTurbidityTime3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTurbidityTime3.Location = new System.Drawing.Point(175, 68);
            this.lblTurbidityTime3.Name = "lblTurbidityTime3";
            this.lblTurbidityTime3.Size = new System.Drawing.Size(170, 20);
            this.lblTurbidityTime3.TabIndex = 4;
            // 
            // Opert_CurrentReadings
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grpStream1);
            this.Controls.Add(this.grpStream2);
            this.Controls.Add(this.grpStream3);
            this.Name = "Opert_CurrentReadings";
            this.grpStream1.ResumeLayout(false);
            this.grpStream1.PerformLayout();
            this.grpStream2.ResumeLayout(false);
            this.grpStream2.PerformLayout();
            this.grpStream3.ResumeLayout(false);
            this.grpStream3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpStream1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtValue1;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTimeCaption1;
        private System.Windows.Forms.Label lblTime1;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTurbidityTimeCaption1;
        private System.Windows.Forms.Label lblTurbidityTime1;
        private System.Windows.Forms.GroupBox grpStream2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtValue2;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTimeCaption2;
        private System.Windows.Forms.Label lblTime2;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTurbidityTimeCaption2;
        private System.Windows.Forms.Label lblTurbidityTime2;
        private System.Windows.Forms.GroupBox grpStream3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtValue3;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTimeCaption3;
        private System.Windows.Forms.Label lblTime3;
        private DRAVEVIO.DTM500.Library.DTGLabel lblTurbidityTimeCaption3;
        private System.Windows.Forms.Label lblTurbidityTime3;
    }
}
