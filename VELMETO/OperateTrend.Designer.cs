namespace VELMETO
{
    partial class OperateTrend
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
            this.components = new System.ComponentModel.Container();
            this.tmrSample = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrSample
            // 
            this.tmrSample.Interval = 1000;
            this.tmrSample.Tick += new System.EventHandler(this.tmrSample_Tick);
            // 
            // OperateTrend
            // 
            this.DoubleBuffered = true;
            this.Name = "OperateTrend";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OperateTrend_Paint);
            this.VisibleChanged += new System.EventHandler(this.OperateTrend_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer tmrSample;
    }
}
