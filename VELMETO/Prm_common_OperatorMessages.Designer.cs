namespace VELMETO
{
    partial class Prm_common_OperatorMessages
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
            this.grpMessages = new System.Windows.Forms.GroupBox();
            this.txtMessage1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage7 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage8 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage9 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage11 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage12 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage13 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage14 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage15 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage16 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage17 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage18 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage19 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage20 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage21 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage22 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage23 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage24 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMessages
            // 
            this.grpMessages.Controls.Add(this.txtMessage1);
            this.grpMessages.Controls.Add(this.txtMessage2);
            this.grpMessages.Controls.Add(this.txtMessage3);
            this.grpMessages.Controls.Add(this.txtMessage4);
            this.grpMessages.Controls.Add(this.txtMessage5);
            this.grpMessages.Controls.Add(this.txtMessage6);
            this.grpMessages.Controls.Add(this.txtMessage7);
            this.grpMessages.Controls.Add(this.txtMessage8);
            this.grpMessages.Controls.Add(this.txtMessage9);
            this.grpMessages.Controls.Add(this.txtMessage10);
            this.grpMessages.Controls.Add(this.txtMessage11);
            this.grpMessages.Controls.Add(this.txtMessage12);
            this.grpMessages.Controls.Add(this.txtMessage13);
            this.grpMessages.Controls.Add(this.txtMessage14);
            this.grpMessages.Controls.Add(this.txtMessage15);
            this.grpMessages.Controls.Add(this.txtMessage16);
            this.grpMessages.Controls.Add(this.txtMessage17);
            this.grpMessages.Controls.Add(this.txtMessage18);
            this.grpMessages.Controls.Add(this.txtMessage19);
            this.grpMessages.Controls.Add(this.txtMessage20);
            this.grpMessages.Controls.Add(this.txtMessage21);
            this.grpMessages.Controls.Add(this.txtMessage22);
            this.grpMessages.Controls.Add(this.txtMessage23);
            this.grpMessages.Controls.Add(this.txtMessage24);
            this.grpMessages.Location = new System.Drawing.Point(3, 3);
            this.grpMessages.Name = "grpMessages";
            this.grpMessages.Size = new System.Drawing.Size(596, 340);
            // 
            // txtMessage1
            // 
            this.txtMessage1.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage1.LeftText = 88;
            this.txtMessage1.Location = new System.Drawing.Point(6, 20);
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.ObjectNameText = "MESSAGE_1";
            this.txtMessage1.Size = new System.Drawing.Size(284, 20);
            this.txtMessage1.TextWidth = 190;
            this.txtMessage1.VisibleUnit = false;
            this.txtMessage1.WidthLabel = 84;
            // 
            // txtMessage2
            // 
            this.txtMessage2.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage2.LeftText = 88;
            this.txtMessage2.Location = new System.Drawing.Point(6, 46);
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.ObjectNameText = "MESSAGE_2";
            this.txtMessage2.Size = new System.Drawing.Size(284, 20);
            this.txtMessage2.TabIndex = 1;
            this.txtMessage2.TextWidth = 190;
            this.txtMessage2.VisibleUnit = false;
            this.txtMessage2.WidthLabel = 84;
            // 
            // txtMessage3
            // 
            this.txtMessage3.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage3.LeftText = 88;
            this.txtMessage3.Location = new System.Drawing.Point(6, 72);
            this.txtMessage3.Name = "txtMessage3";
            this.txtMessage3.ObjectNameText = "MESSAGE_3";
            this.txtMessage3.Size = new System.Drawing.Size(284, 20);
            this.txtMessage3.TabIndex = 2;
            this.txtMessage3.TextWidth = 190;
            this.txtMessage3.VisibleUnit = false;
            this.txtMessage3.WidthLabel = 84;
            // 
            // txtMessage4
            // 
            this.txtMessage4.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage4.LeftText = 88;
            this.txtMessage4.Location = new System.Drawing.Point(6, 98);
            this.txtMessage4.Name = "txtMessage4";
            this.txtMessage4.ObjectNameText = "MESSAGE_4";
            this.txtMessage4.Size = new System.Drawing.Size(284, 20);
            this.txtMessage4.TabIndex = 3;
            this.txtMessage4.TextWidth = 190;
            this.txtMessage4.VisibleUnit = false;
            this.txtMessage4.WidthLabel = 84;
            // 
            // txtMessage5
            // 
            this.txtMessage5.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage5.LeftText = 88;
            this.txtMessage5.Location = new System.Drawing.Point(6, 124);
            this.txtMessage5.Name = "txtMessage5";
            this.txtMessage5.ObjectNameText = "MESSAGE_5";
            this.txtMessage5.Size = new System.Drawing.Size(284, 20);
            this.txtMessage5.TabIndex = 4;
            this.txtMessage5.TextWidth = 190;
            this.txtMessage5.VisibleUnit = false;
            this.txtMessage5.WidthLabel = 84;
            // 
            // txtMessage6
            // 
            this.txtMessage6.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage6.LeftText = 88;
            this.txtMessage6.Location = new System.Drawing.Point(6, 150);
            this.txtMessage6.Name = "txtMessage6";
            this.txtMessage6.ObjectNameText = "MESSAGE_6";
            this.txtMessage6.Size = new System.Drawing.Size(284, 20);
            this.txtMessage6.TabIndex = 5;
            this.txtMessage6.TextWidth = 190;
            this.txtMessage6.VisibleUnit = false;
            this.txtMessage6.WidthLabel = 84;
            // 
            // txtMessage7
            // 
            this.txtMessage7.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage7.LeftText = 88;
            this.txtMessage7.Location = new System.Drawing.Point(6, 176);
            this.txtMessage7.Name = "txtMessage7";
            this.txtMessage7.ObjectNameText = "MESSAGE_7";
            this.txtMessage7.Size = new System.Drawing.Size(284, 20);
            this.txtMessage7.TabIndex = 6;
            this.txtMessage7.TextWidth = 190;
            this.txtMessage7.VisibleUnit = false;
            this.txtMessage7.WidthLabel = 84;
            // 
            // txtMessage8
            // 
            this.txtMessage8.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage8.LeftText = 88;
            this.txtMessage8.Location = new System.Drawing.Point(6, 202);
            this.txtMessage8.Name = "txtMessage8";
            this.txtMessage8.ObjectNameText = "MESSAGE_8";
            this.txtMessage8.Size = new System.Drawing.Size(284, 20);
            this.txtMessage8.TabIndex = 7;
            this.txtMessage8.TextWidth = 190;
            this.txtMessage8.VisibleUnit = false;
            this.txtMessage8.WidthLabel = 84;
            // 
            // txtMessage9
            // 
            this.txtMessage9.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage9.LeftText = 88;
            this.txtMessage9.Location = new System.Drawing.Point(6, 228);
            this.txtMessage9.Name = "txtMessage9";
            this.txtMessage9.ObjectNameText = "MESSAGE_9";
            this.txtMessage9.Size = new System.Drawing.Size(284, 20);
            this.txtMessage9.TabIndex = 8;
            this.txtMessage9.TextWidth = 190;
            this.txtMessage9.VisibleUnit = false;
            this.txtMessage9.WidthLabel = 84;
            // 
            // txtMessage10
            // 
            this.txtMessage10.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage10.LeftText = 88;
            this.txtMessage10.Location = new System.Drawing.Point(6, 254);
            this.txtMessage10.Name = "txtMessage10";
            this.txtMessage10.ObjectNameText = "MESSAGE_10";
            this.txtMessage10.Size = new System.Drawing.Size(284, 20);
            this.txtMessage10.TabIndex = 9;
            this.txtMessage10.TextWidth = 190;
            this.txtMessage10.VisibleUnit = false;
            this.txtMessage10.WidthLabel = 84;
            // 
            // txtMessage11
            // 
            this.txtMessage11.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage11.LeftText = 88;
            this.txtMessage11.Location = new System.Drawing.Point(6, 280);
            this.txtMessage11.Name = "txtMessage11";
            this.txtMessage11.ObjectNameText = "MESSAGE_11";
            this.txtMessage11.Size = new System.Drawing.Size(284, 20);
            this.txtMessage11.TabIndex = 10;
            this.txtMessage11.TextWidth = 190;
            this.txtMessage11.VisibleUnit = false;
            this.txtMessage11.WidthLabel = 84;
            // 
            // txtMessage12
            // 
            this.txtMessage12.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage12.LeftText = 88;
            this.txtMessage12.Location = new System.Drawing.Point(6, 306);
            this.txtMessage12.Name = "txtMessage12";
            this.txtMessage12.ObjectNameText = "MESSAGE_12";
            this.txtMessage12.Size = new System.Drawing.Size(284, 20);
            this.txtMessage12.TabIndex = 11;
            this.txtMessage12.TextWidth = 190;
            this.txtMessage12.VisibleUnit = false;
            this.txtMessage12.WidthLabel = 84;
            // 
            // txtMessage13
            // 
            this.txtMessage13.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage13.LeftText = 88;
            this.txtMessage13.Location = new System.Drawing.Point(298, 20);
            this.txtMessage13.Name = "txtMessage13";
            this.txtMessage13.ObjectNameText = "MESSAGE_13";
            this.txtMessage13.Size = new System.Drawing.Size(284, 20);
            this.txtMessage13.TabIndex = 12;
            this.txtMessage13.TextWidth = 190;
            this.txtMessage13.VisibleUnit = false;
            this.txtMessage13.WidthLabel = 84;
            // 
            // txtMessage14
            // 
            this.txtMessage14.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage14.LeftText = 88;
            this.txtMessage14.Location = new System.Drawing.Point(298, 46);
            this.txtMessage14.Name = "txtMessage14";
            this.txtMessage14.ObjectNameText = "MESSAGE_14";
            this.txtMessage14.Size = new System.Drawing.Size(284, 20);
            this.txtMessage14.TabIndex = 13;
            this.txtMessage14.TextWidth = 190;
            this.txtMessage14.VisibleUnit = false;
            this.txtMessage14.WidthLabel = 84;
            // 
            // txtMessage15
            // 
            this.txtMessage15.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage15.LeftText = 88;
            this.txtMessage15.Location = new System.Drawing.Point(298, 72);
            this.txtMessage15.Name = "txtMessage15";
            this.txtMessage15.ObjectNameText = "MESSAGE_15";
            this.txtMessage15.Size = new System.Drawing.Size(284, 20);
            this.txtMessage15.TabIndex = 14;
            this.txtMessage15.TextWidth = 190;
            this.txtMessage15.VisibleUnit = false;
            this.txtMessage15.WidthLabel = 84;
            // 
            // txtMessage16
            // 
            this.txtMessage16.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage16.LeftText = 88;
            this.txtMessage16.Location = new System.Drawing.Point(298, 98);
            this.txtMessage16.Name = "txtMessage16";
            this.txtMessage16.ObjectNameText = "MESSAGE_16";
            this.txtMessage16.Size = new System.Drawing.Size(284, 20);
            this.txtMessage16.TabIndex = 15;
            this.txtMessage16.TextWidth = 190;
            this.txtMessage16.VisibleUnit = false;
            this.txtMessage16.WidthLabel = 84;
            // 
            // txtMessage17
            // 
            this.txtMessage17.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage17.LeftText = 88;
            this.txtMessage17.Location = new System.Drawing.Point(298, 124);
            this.txtMessage17.Name = "txtMessage17";
            this.txtMessage17.ObjectNameText = "MESSAGE_17";
            this.txtMessage17.Size = new System.Drawing.Size(284, 20);
            this.txtMessage17.TabIndex = 16;
            this.txtMessage17.TextWidth = 190;
            this.txtMessage17.VisibleUnit = false;
            this.txtMessage17.WidthLabel = 84;
            // 
            // txtMessage18
            // 
            this.txtMessage18.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage18.LeftText = 88;
            this.txtMessage18.Location = new System.Drawing.Point(298, 150);
            this.txtMessage18.Name = "txtMessage18";
            this.txtMessage18.ObjectNameText = "MESSAGE_18";
            this.txtMessage18.Size = new System.Drawing.Size(284, 20);
            this.txtMessage18.TabIndex = 17;
            this.txtMessage18.TextWidth = 190;
            this.txtMessage18.VisibleUnit = false;
            this.txtMessage18.WidthLabel = 84;
            // 
            // txtMessage19
            // 
            this.txtMessage19.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage19.LeftText = 88;
            this.txtMessage19.Location = new System.Drawing.Point(298, 176);
            this.txtMessage19.Name = "txtMessage19";
            this.txtMessage19.ObjectNameText = "MESSAGE_19";
            this.txtMessage19.Size = new System.Drawing.Size(284, 20);
            this.txtMessage19.TabIndex = 18;
            this.txtMessage19.TextWidth = 190;
            this.txtMessage19.VisibleUnit = false;
            this.txtMessage19.WidthLabel = 84;
            // 
            // txtMessage20
            // 
            this.txtMessage20.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage20.LeftText = 88;
            this.txtMessage20.Location = new System.Drawing.Point(298, 202);
            this.txtMessage20.Name = "txtMessage20";
            this.txtMessage20.ObjectNameText = "MESSAGE_20";
            this.txtMessage20.Size = new System.Drawing.Size(284, 20);
            this.txtMessage20.TabIndex = 19;
            this.txtMessage20.TextWidth = 190;
            this.txtMessage20.VisibleUnit = false;
            this.txtMessage20.WidthLabel = 84;
            // 
            // txtMessage21
            // 
            this.txtMessage21.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage21.LeftText = 88;
            this.txtMessage21.Location = new System.Drawing.Point(298, 228);
            this.txtMessage21.Name = "txtMessage21";
            this.txtMessage21.ObjectNameText = "MESSAGE_21";
            this.txtMessage21.Size = new System.Drawing.Size(284, 20);
            this.txtMessage21.TabIndex = 20;
            this.txtMessage21.TextWidth = 190;
            this.txtMessage21.VisibleUnit = false;
            this.txtMessage21.WidthLabel = 84;
            // 
            // txtMessage22
            // 
            this.txtMessage22.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage22.LeftText = 88;
            this.txtMessage22.Location = new System.Drawing.Point(298, 254);
            this.txtMessage22.Name = "txtMessage22";
            this.txtMessage22.ObjectNameText = "MESSAGE_22";
            this.txtMessage22.Size = new System.Drawing.Size(284, 20);
            this.txtMessage22.TabIndex = 21;
            this.txtMessage22.TextWidth = 190;
            this.txtMessage22.VisibleUnit = false;
            this.txtMessage22.WidthLabel = 84;
            // 
            // txtMessage23
            // 
            this.txtMessage23.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage23.LeftText = 88;
            this.txtMessage23.Location = new System.Drawing.Point(298, 280);
            this.txtMessage23.Name = "txtMessage23";
            this.txtMessage23.ObjectNameText = "MESSAGE_23";
            this.txtMessage23.Size = new System.Drawing.Size(284, 20);
            this.txtMessage23.TabIndex = 22;
            this.txtMessage23.TextWidth = 190;
            this.txtMessage23.VisibleUnit = false;
            this.txtMessage23.WidthLabel = 84;
            // 
            // txtMessage24
            // 
            this.txtMessage24.LabelTextId = "PRM_OPRTOR_MSG";
            this.txtMessage24.LeftText = 88;
            this.txtMessage24.Location = new System.Drawing.Point(298, 306);
            this.txtMessage24.Name = "txtMessage24";
            this.txtMessage24.ObjectNameText = "MESSAGE_24";
            this.txtMessage24.Size = new System.Drawing.Size(284, 20);
            this.txtMessage24.TabIndex = 23;
            this.txtMessage24.TextWidth = 190;
            this.txtMessage24.VisibleUnit = false;
            this.txtMessage24.WidthLabel = 84;
            // 
            // Prm_common_OperatorMessages
            // 
            this.Controls.Add(this.grpMessages);
            this.Name = "Prm_common_OperatorMessages";
            this.Size = new System.Drawing.Size(606, 349);
            this.grpMessages.ResumeLayout(false);
            this.grpMessages.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpMessages;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage11;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage13;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage14;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage15;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage16;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage17;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage18;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage19;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage20;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage21;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage22;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage23;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage24;
    }
}
