/*
 * A 940×26 status-bar strip holding a top divider and one right-side link that starts hidden, with
 * a zero count in its text; nothing here shows it, changes its text or handles its clicks.
 */
using System.Windows.Forms;

namespace LanveRel.StatusBar
{
    public class SmartFilter : BaseModule
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Splitter splitter1;
        private LanveRel.Controls.Link linkSmartFilter;

        public SmartFilter()
        {
            InitializeComponent();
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
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.linkSmartFilter = new LanveRel.Controls.Link();
            ((System.ComponentModel.ISupportInitialize)(this.linkSmartFilter.Properties)).BeginInit();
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
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // linkSmartFilter
            // 
            this.linkSmartFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkSmartFilter.EditValue = "智能过滤(0)";
            this.linkSmartFilter.Location = new System.Drawing.Point(806, 6);
            this.linkSmartFilter.Name = "linkSmartFilter";
            this.linkSmartFilter.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSmartFilter.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.linkSmartFilter.Properties.Appearance.Options.UseFont = true;
            this.linkSmartFilter.Properties.Appearance.Options.UseForeColor = true;
            this.linkSmartFilter.Size = new System.Drawing.Size(99, 24);
            this.linkSmartFilter.TabIndex = 44;
            this.linkSmartFilter.Visible = false;
            // 
            // SmartFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.linkSmartFilter);
            this.Controls.Add(this.splitter1);
            this.Name = "SmartFilter";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.linkSmartFilter.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
