/*
 * A 940×26 status-bar strip with a top divider, an AD control across most of the left side and a
 * right-side link; the constructor lays these out once, and the link's OpenLink handler passes a
 * fixed address to Process.Start, ignoring the event data.
 */
using System.Windows.Forms;
using LanveRel.StatusBar;

namespace LanveRel.StatusBar
{
    public class Web : BaseModule
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Splitter splitter1;
        private LanveRel.Controls.Link linkFeedbackWeb;
        private AD ad1;

        public Web()
        {
            InitializeComponent();
        }

        private void linkFeedbackWeb_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            System.Diagnostics.Process.Start("http://kid.example/subweb.php");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ad1 = new AD();
            this.linkFeedbackWeb = new LanveRel.Controls.Link();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.linkFeedbackWeb.Properties)).BeginInit();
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
            // linkFeedbackWeb
            // 
            this.linkFeedbackWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkFeedbackWeb.EditValue = "提交不健康网站";
            this.linkFeedbackWeb.Location = new System.Drawing.Point(791, 5);
            this.linkFeedbackWeb.Name = "linkFeedbackWeb";
            this.linkFeedbackWeb.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFeedbackWeb.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.linkFeedbackWeb.Properties.Appearance.Options.UseFont = true;
            this.linkFeedbackWeb.Properties.Appearance.Options.UseForeColor = true;
            this.linkFeedbackWeb.Size = new System.Drawing.Size(92, 24);
            this.linkFeedbackWeb.TabIndex = 44;
            this.linkFeedbackWeb.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkFeedbackWeb_OpenLink);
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
            // Web
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ad1);
            this.Controls.Add(this.linkFeedbackWeb);
            this.Controls.Add(this.splitter1);
            this.Name = "Web";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.linkFeedbackWeb.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
