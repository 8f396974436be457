namespace LanveRel.Form
{
    partial class Update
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update));
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lcUpdate = new DevExpress.XtraEditors.LabelControl();
            this.lcDes = new DevExpress.XtraEditors.LabelControl();
            this.pcBottom = new DevExpress.XtraEditors.PanelControl();
            this.lcVersion = new DevExpress.XtraEditors.LabelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbCmd = new DevExpress.XtraEditors.SimpleButton();
            this.lcThisVersion = new DevExpress.XtraEditors.LabelControl();
            this.peUpdate = new DevExpress.XtraEditors.PictureEdit();
            this.bgwUpdate = new System.ComponentModel.BackgroundWorker();
            this.bgwInstall = new System.ComponentModel.BackgroundWorker();
            this.pbcUpdate = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).BeginInit();
            this.pcBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcUpdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(-2, 227);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(384, 6);
            this.progressBar.TabIndex = 0;
            // 
            // lcUpdate
            // 
            this.lcUpdate.Appearance.Font = new System.Drawing.Font("微软雅黑 Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcUpdate.Location = new System.Drawing.Point(113, 264);
            this.lcUpdate.Name = "lcUpdate";
            this.lcUpdate.Size = new System.Drawing.Size(162, 28);
            this.lcUpdate.TabIndex = 1;
            this.lcUpdate.Text = "正在检查新版本...";
            // 
            // lcDes
            // 
            this.lcDes.Appearance.Font = new System.Drawing.Font("微软雅黑 Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcDes.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcDes.Location = new System.Drawing.Point(88, 298);
            this.lcDes.Name = "lcDes";
            this.lcDes.Size = new System.Drawing.Size(221, 19);
            this.lcDes.TabIndex = 4;
            this.lcDes.Text = "及时更新到最新版本，享受最优体验。";
            // 
            // pcBottom
            // 
            this.pcBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pcBottom.Appearance.Options.UseBackColor = true;
            this.pcBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcBottom.Controls.Add(this.lcVersion);
            this.pcBottom.Controls.Add(this.splitter1);
            this.pcBottom.Controls.Add(this.sbCmd);
            this.pcBottom.Controls.Add(this.lcThisVersion);
            this.pcBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcBottom.Location = new System.Drawing.Point(0, 347);
            this.pcBottom.Name = "pcBottom";
            this.pcBottom.Size = new System.Drawing.Size(381, 56);
            this.pcBottom.TabIndex = 5;
            // 
            // lcVersion
            // 
            this.lcVersion.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVersion.Location = new System.Drawing.Point(80, 20);
            this.lcVersion.Name = "lcVersion";
            this.lcVersion.Size = new System.Drawing.Size(51, 17);
            this.lcVersion.TabIndex = 7;
            this.lcVersion.Text = "3.1.1.105";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(381, 1);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // sbCmd
            // 
            this.sbCmd.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCmd.Appearance.Options.UseFont = true;
            this.sbCmd.Location = new System.Drawing.Point(283, 15);
            this.sbCmd.Name = "sbCmd";
            this.sbCmd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.sbCmd.Size = new System.Drawing.Size(86, 29);
            this.sbCmd.TabIndex = 5;
            this.sbCmd.Text = "取消";
            this.sbCmd.Click += new System.EventHandler(this.sbCmd_Click);
            // 
            // lcThisVersion
            // 
            this.lcThisVersion.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcThisVersion.Location = new System.Drawing.Point(19, 20);
            this.lcThisVersion.Name = "lcThisVersion";
            this.lcThisVersion.Size = new System.Drawing.Size(60, 17);
            this.lcThisVersion.TabIndex = 4;
            this.lcThisVersion.Text = "当前版本：";
            // 
            // peUpdate
            // 
            this.peUpdate.EditValue = ((object)(resources.GetObject("peUpdate.EditValue")));
            this.peUpdate.Location = new System.Drawing.Point(-2, 2);
            this.peUpdate.Name = "peUpdate";
            this.peUpdate.Properties.AllowFocused = false;
            this.peUpdate.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.peUpdate.Properties.AllowScrollViaMouseDrag = false;
            this.peUpdate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUpdate.Properties.Appearance.Options.UseBackColor = true;
            this.peUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUpdate.Properties.ReadOnly = true;
            this.peUpdate.Size = new System.Drawing.Size(383, 226);
            this.peUpdate.TabIndex = 21;
            // 
            // bgwUpdate
            // 
            this.bgwUpdate.WorkerReportsProgress = true;
            this.bgwUpdate.WorkerSupportsCancellation = true;
            this.bgwUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdate_DoWork);
            this.bgwUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdate_RunWorkerCompleted);
            // 
            // bgwInstall
            // 
            this.bgwInstall.WorkerReportsProgress = true;
            this.bgwInstall.WorkerSupportsCancellation = true;
            this.bgwInstall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwInstall_DoWork);
            this.bgwInstall.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwInstall_ProgressChanged);
            this.bgwInstall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwInstall_RunWorkerCompleted);
            // 
            // pbcUpdate
            // 
            this.pbcUpdate.Location = new System.Drawing.Point(-2, 227);
            this.pbcUpdate.Name = "pbcUpdate";
            this.pbcUpdate.Size = new System.Drawing.Size(384, 6);
            this.pbcUpdate.TabIndex = 22;
            this.pbcUpdate.Visible = false;
            // 
            // Update
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(381, 403);
            this.Controls.Add(this.pbcUpdate);
            this.Controls.Add(this.peUpdate);
            this.Controls.Add(this.pcBottom);
            this.Controls.Add(this.lcDes);
            this.Controls.Add(this.lcUpdate);
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "儿童上网小卫士 - 升级";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Update_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).EndInit();
            this.pcBottom.ResumeLayout(false);
            this.pcBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcUpdate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
        private DevExpress.XtraEditors.LabelControl lcUpdate;
        private DevExpress.XtraEditors.LabelControl lcDes;
        private DevExpress.XtraEditors.PanelControl pcBottom;
        private DevExpress.XtraEditors.SimpleButton sbCmd;
        private DevExpress.XtraEditors.LabelControl lcThisVersion;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.PictureEdit peUpdate;
        private System.ComponentModel.BackgroundWorker bgwUpdate;
        private DevExpress.XtraEditors.LabelControl lcVersion;
        private System.ComponentModel.BackgroundWorker bgwInstall;
        private DevExpress.XtraEditors.ProgressBarControl pbcUpdate;
    }
}
