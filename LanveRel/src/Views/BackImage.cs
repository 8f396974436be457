using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanveRel.Properties;
using DevExpress.XtraEditors.Controls;

namespace LanveRel.Views
{
    public class BackImage : BaseModule
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit pePic;
        private BackImage.BackColorSetting backColorSetting;
        /// <summary>
        /// These values are cast straight to SelectPicture in SetPicture, so they must stay 0, 1, 2
        /// in the same order as that enum.
        /// </summary>
        public const int NORECORD = 0;
        public const int NOCAPTURE = 1;
        public const int DRAGFOLDER = 2;

        public BackImage(PanelControl panel, BackImage.BackColorSetting backColorSetting)
        {
            this.InitializeComponent();
            this.backColorSetting = backColorSetting;
            if (this.backColorSetting == BackImage.BackColorSetting.TransParent)
                this.pePic.BackColor = System.Drawing.Color.Transparent;

            // The control is centred once here. The SizeChanged subscription then re-centres it on
            // every resize of the host panel.
            this.ChangeLocation(panel.Size.Height, panel.Size.Width);
            panel.SizeChanged += new System.EventHandler(this.PanelSizeChanged);
        }

        private void ChangeLocation(int parentHeight, int parentWidth)
        {
            // For example, a 625-wide panel and the 225-wide control give Left = 200. A panel
            // narrower than the control gives a negative Left.
            this.Left = (parentWidth - this.Size.Width) / 2;
            if (this.backColorSetting == BackImage.BackColorSetting.TransParent)
                this.Top = (parentHeight - this.Size.Height) / 2;
            else
                this.Top = (parentHeight - this.Size.Height) / 2 + 20;
        }

        private void PanelSizeChanged(object sender, System.EventArgs e)
        {
            // This handler is only attached to a PanelControl's SizeChanged, so the cast is
            // expected to succeed.
            PanelControl panel = sender as PanelControl;
            this.ChangeLocation(panel.Size.Height, panel.Size.Width);
        }

        public enum BackColorSetting
        {
            White,
            TransParent,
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
            this.pePic = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pePic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pePic
            // 
            this.pePic.AllowDrop = true;
            this.pePic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pePic.Location = new System.Drawing.Point(0, 0);
            this.pePic.Name = "pePic";
            this.pePic.Properties.AllowFocused = false;
            this.pePic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pePic.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.pePic.Properties.ReadOnly = true;
            this.pePic.Properties.ShowMenu = false;
            this.pePic.Size = new System.Drawing.Size(225, 129);
            this.pePic.TabIndex = 0;
            // 
            // BackImage
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pePic);
            this.Name = "BackImage";
            this.Size = new System.Drawing.Size(225, 129);
            ((System.ComponentModel.ISupportInitialize)(this.pePic.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #region 设定色盘
        /// <summary>
        /// 设定背景图片
        /// </summary>
        /// <param name="picIndex">索引</param>
        public void SetPicture(int picIndex)
        {
            // Any index outside 0–2 falls to the default branch and leaves the current picture
            // unchanged.
            switch ((SelectPicture)picIndex)
            {
                case SelectPicture.Norecord:
                    this.pePic.EditValue = Resources.norecord;
                    break;
                case SelectPicture.Nocapture:
                    this.pePic.EditValue = Resources.nocapture;
                    break;
                case SelectPicture.DragFolder:
                    this.pePic.EditValue = Resources.dragadd;
                    break;
                default: break;
            }
        }
        #endregion

        private enum SelectPicture
        {
            Norecord,
            Nocapture,
            DragFolder,
        }
    }
}
