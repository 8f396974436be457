using LanveRel.Controls;

namespace LanveRel.StatusBar
{
    partial class Chat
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
            this.ad1 = new AD();
            this.linkChatMon = new LanveRel.Controls.Link();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.linkChatMon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ad1
            // 
            this.ad1.Location = new System.Drawing.Point(6, 4);
            this.ad1.Name = "ad1";
            this.ad1.Size = new System.Drawing.Size(579, 21);
            this.ad1.TabIndex = 44;
            this.ad1.ZoomFactor = 1F;
            // 
            // linkChatMon
            // 
            this.linkChatMon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkChatMon.EditValue = "聊天监控";
            this.linkChatMon.Location = new System.Drawing.Point(824, 5);
            this.linkChatMon.Name = "linkChatMon";
            this.linkChatMon.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkChatMon.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkChatMon.Properties.Appearance.Options.UseFont = true;
            this.linkChatMon.Properties.Appearance.Options.UseForeColor = true;
            this.linkChatMon.Size = new System.Drawing.Size(55, 24);
            this.linkChatMon.TabIndex = 43;
            this.linkChatMon.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkChatMon_OpenLink);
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
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // Chat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ad1);
            this.Controls.Add(this.linkChatMon);
            this.Controls.Add(this.splitter1);
            this.Name = "Chat";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.linkChatMon.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Splitter splitter1;
        private Link linkChatMon;
        private AD ad1;
    }
}
