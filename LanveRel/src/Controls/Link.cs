#define Enable

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace LanveRel.Controls
{
    public class Link : HyperLinkEdit
    {
        private System.ComponentModel.IContainer components;

        public Link()
        {
#if Enable
            InitializeComponent();
#endif
        }

        private void hle_MouseHover(object sender, EventArgs e)
        {
            HyperLinkEdit hle = (HyperLinkEdit)sender;

            hle.ForeColor = Color.FromArgb(48, 151, 254);
            Font font = hle.Properties.Appearance.Font;
            hle.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            font.Dispose();
        }

        private void hle_MouseLeave(object sender, EventArgs e)
        {
            HyperLinkEdit hle = (HyperLinkEdit)sender;

            hle.ForeColor = Color.FromArgb(0, 102, 204);
            Font font = hle.Properties.Appearance.Font;
            hle.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            font.Dispose();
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
            this.SuspendLayout();
            this.Name = "Link";
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.BackColor = Color.Transparent;
            this.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Properties.Appearance.ForeColor = Color.FromArgb(0, 102, 204);
            this.Properties.Appearance.Options.UseBackColor = true;
            this.Properties.Appearance.Options.UseFont = true;
            this.Properties.Appearance.Options.UseForeColor = true;
            this.Properties.AppearanceDisabled.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Properties.AppearanceDisabled.ForeColor = Color.FromArgb(125, 125, 125);
            this.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Properties.BorderStyle = BorderStyles.NoBorder;
            this.Cursor = Cursors.Hand;
            this.MouseLeave += new EventHandler(this.hle_MouseLeave);
            this.MouseHover += new EventHandler(this.hle_MouseHover);
            this.ResumeLayout(false);
        }
    }
}
