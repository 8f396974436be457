namespace LanveRel.StatusBar
{
    partial class Empty
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ad1 = new LanveRel.StatusBar.AD();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.SuspendLayout();
            // 
            // ad1
            // 
            this.ad1.Location = new System.Drawing.Point(6, 4);
            this.ad1.Name = "ad1";
            this.ad1.Size = new System.Drawing.Size(579, 21);
            this.ad1.TabIndex = 45;
            this.ad1.ZoomFactor = 1F;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(940, 1);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // Empty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ad1);
            this.Controls.Add(this.splitter1);
            this.Name = "Empty";
            this.Size = new System.Drawing.Size(940, 26);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Splitter splitter1;
        private LanveRel.StatusBar.AD ad1;



    }
}
