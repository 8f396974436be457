namespace LanveRel.Form
{
    partial class Unistall
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Unistall));
            this.lcAsk = new DevExpress.XtraEditors.LabelControl();
            this.lcDes = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.linkUnistall = new LanveRel.Controls.Link();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkUnistall.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcAsk
            // 
            this.lcAsk.Appearance.Font = new System.Drawing.Font("微软雅黑 Light", 13F);
            this.lcAsk.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcAsk.Location = new System.Drawing.Point(104, 28);
            this.lcAsk.Name = "lcAsk";
            this.lcAsk.Size = new System.Drawing.Size(198, 24);
            this.lcAsk.TabIndex = 0;
            this.lcAsk.Text = "您确定要卸载小卫士吗？";
            // 
            // lcDes
            // 
            this.lcDes.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcDes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcDes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcDes.Location = new System.Drawing.Point(104, 68);
            this.lcDes.Name = "lcDes";
            this.lcDes.Size = new System.Drawing.Size(350, 40);
            this.lcDes.TabIndex = 1;
            this.lcDes.Text = "小卫士可以为孩子营造一个绿色的上网环境，确保孩子健康成长。卸载后孩子的上网安全得不到保障。";
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(415, 147);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.sbCancel.Size = new System.Drawing.Size(87, 29);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "取消";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // peLogo
            // 
            this.peLogo.EditValue = ((object)(resources.GetObject("peLogo.EditValue")));
            this.peLogo.Location = new System.Drawing.Point(12, 25);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.AllowFocused = false;
            this.peLogo.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.peLogo.Properties.AllowScrollViaMouseDrag = false;
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLogo.Properties.ReadOnly = true;
            this.peLogo.Size = new System.Drawing.Size(86, 83);
            this.peLogo.TabIndex = 35;
            // 
            // linkUnistall
            // 
            this.linkUnistall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkUnistall.EditValue = "继续卸载";
            this.linkUnistall.Location = new System.Drawing.Point(342, 152);
            this.linkUnistall.Name = "linkUnistall";
            this.linkUnistall.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkUnistall.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkUnistall.Properties.Appearance.Options.UseFont = true;
            this.linkUnistall.Properties.Appearance.Options.UseForeColor = true;
            this.linkUnistall.Size = new System.Drawing.Size(57, 24);
            this.linkUnistall.TabIndex = 34;
            this.linkUnistall.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkUnistall_OpenLink);
            // 
            // Unistall
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(514, 188);
            this.Controls.Add(this.peLogo);
            this.Controls.Add(this.linkUnistall);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.lcDes);
            this.Controls.Add(this.lcAsk);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Unistall";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卸载小卫士";
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkUnistall.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcAsk;
        private DevExpress.XtraEditors.LabelControl lcDes;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private Controls.Link linkUnistall;
        private DevExpress.XtraEditors.PictureEdit peLogo;
    }
}
