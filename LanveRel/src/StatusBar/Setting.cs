/*
 * A 940×26 status-bar strip with a thin, disabled divider docked along its top and two hand-cursor
 * links, one at each end; the constructor builds the layout once, and each link's OpenLink handler
 * passes its own fixed address to Process.Start.
 */
using System.Windows.Forms;

namespace LanveRel.StatusBar
{
    public class Setting : BaseModule
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Splitter splitter1;
        private LanveRel.Controls.Link linkService;
        private LanveRel.Controls.Link linkFeedback;

        public Setting()
        {
            InitializeComponent();
        }

        private void linkService_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            System.Diagnostics.Process.Start("http://service.example/chat");
        }

        private void linkFeedback_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            System.Diagnostics.Process.Start("http://kid.example/feedback.php");
        }

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because nothing here assigns components, so disposal
            // normally goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.linkService = new LanveRel.Controls.Link();
            this.linkFeedback = new LanveRel.Controls.Link();
            ((System.ComponentModel.ISupportInitialize)(this.linkService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkFeedback.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(213, 213, 213);
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(940, 1);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // linkService
            // 
            this.linkService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkService.EditValue = "在线客服";
            this.linkService.Location = new System.Drawing.Point(12, 5);
            this.linkService.Name = "linkService";
            this.linkService.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkService.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.linkService.Properties.Appearance.Options.UseFont = true;
            this.linkService.Properties.Appearance.Options.UseForeColor = true;
            this.linkService.Size = new System.Drawing.Size(55, 20);
            this.linkService.TabIndex = 42;
            this.linkService.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkService_OpenLink);
            // 
            // linkFeedback
            // 
            this.linkFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkFeedback.EditValue = "反馈建议";
            this.linkFeedback.Location = new System.Drawing.Point(824, 5);
            this.linkFeedback.Name = "linkFeedback";
            this.linkFeedback.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFeedback.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.linkFeedback.Properties.Appearance.Options.UseFont = true;
            this.linkFeedback.Properties.Appearance.Options.UseForeColor = true;
            this.linkFeedback.Size = new System.Drawing.Size(55, 20);
            this.linkFeedback.TabIndex = 43;
            this.linkFeedback.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkFeedback_OpenLink);
            // 
            // Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.linkFeedback);
            this.Controls.Add(this.linkService);
            this.Controls.Add(this.splitter1);
            this.Name = "Setting";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.linkService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkFeedback.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
