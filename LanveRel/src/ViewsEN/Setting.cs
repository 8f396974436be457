using System;
using System.Windows.Forms;
using System.Drawing;

namespace LanveRel.ViewsEN
{
    public class Setting : BaseModule
    {


        #region 控件

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit ceParentMode;
        private DevExpress.XtraEditors.CheckEdit ceTray;
        private DevExpress.XtraEditors.CheckEdit ceNoMessage;
        private DevExpress.XtraEditors.SimpleButton sbUnistall;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton sbPsw;
        private DevExpress.XtraEditors.LabelControl lcPsw;
        private DevExpress.XtraEditors.LabelControl lcSetting;
        #endregion

        public Setting()
        {
            InitializeComponent();
            // Must run after InitializeComponent: setting EditValue here raises the CheckedChanged
            // handlers wired there, which also set the tray caption.
            InitShow();

        }
        //设置界面的参数
        void InitShow()
        {
            ceTray.EditValue = UICore.ConfigData.GetInstance().configData.Tray;

            ceNoMessage.EditValue = UICore.ConfigData.GetInstance().configData.SetNotice;

            ceParentMode.EditValue = UICore.ConfigData.GetInstance().configData.ParentMode;

        }
        //修改密码操作
        private void sbPsw_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the helper, such as a missing file, ends up in the catch.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Core\Linker.exe", "-reset");

            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("找不到linker", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //卸载产品
        private void sbUnistall_Click(object sender, EventArgs e)
        {
            LanveRel.Form.Unistall unistall = new LanveRel.Form.Unistall();
            // The dialog is modal, so this page waits until it closes.
            unistall.ShowDialog();
        }
        private void ceParentMode_CheckedChanged(object sender, EventArgs e)
        {
            // EditValue is 1 when checked and 0 when unchecked, so it compares directly with the
            // stored int. The check keeps the loading in InitShow from marking the settings as
            // changed.
            if (Convert.ToInt32(ceParentMode.EditValue) != UICore.ConfigData.GetInstance().configData.ParentMode)
            {
                UICore.ConfigData.GetInstance().configData.ParentMode = Convert.ToInt32(ceParentMode.EditValue);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void ceNoMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ceNoMessage.EditValue) != UICore.ConfigData.GetInstance().configData.SetNotice)
            {
                UICore.ConfigData.GetInstance().configData.SetNotice = Convert.ToInt32(ceNoMessage.EditValue);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void ceTray_CheckedChanged(object sender, EventArgs e)
        {
            // As with the other two switches, the settings change only when the value differs, so
            // the toggle raised by InitShow changes nothing; the text follows every toggle.
            if (Convert.ToInt32(ceTray.EditValue) != UICore.ConfigData.GetInstance().configData.Tray)
            {
                UICore.ConfigData.GetInstance().configData.Tray = Convert.ToInt32(ceTray.EditValue);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
            if (ceTray.Checked)
            {
                ceTray.Text = "Hide tray icon (Ctrl + Alt + K open management window)";
            }
            else
            {
                ceTray.Text = "Hide tray icon";
            }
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
            this.ceParentMode = new DevExpress.XtraEditors.CheckEdit();
            this.ceTray = new DevExpress.XtraEditors.CheckEdit();
            this.ceNoMessage = new DevExpress.XtraEditors.CheckEdit();
            this.sbUnistall = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sbPsw = new DevExpress.XtraEditors.SimpleButton();
            this.lcPsw = new DevExpress.XtraEditors.LabelControl();
            this.lcSetting = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceParentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTray.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceParentMode
            // 
            this.ceParentMode.EditValue = 0;
            this.ceParentMode.Location = new System.Drawing.Point(30, 95);
            this.ceParentMode.Name = "ceParentMode";
            this.ceParentMode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceParentMode.Properties.Appearance.Options.UseFont = true;
            this.ceParentMode.Properties.Caption = "家长模式 - 停止所有功能";
            this.ceParentMode.Properties.ValueChecked = 1;
            this.ceParentMode.Properties.ValueUnchecked = 0;
            this.ceParentMode.Size = new System.Drawing.Size(232, 21);
            this.ceParentMode.TabIndex = 50;
            this.ceParentMode.CheckedChanged += new System.EventHandler(this.ceParentMode_CheckedChanged);
            // 
            // ceTray
            // 
            this.ceTray.EditValue = 0;
            this.ceTray.Location = new System.Drawing.Point(30, 41);
            this.ceTray.Name = "ceTray";
            this.ceTray.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceTray.Properties.Appearance.Options.UseFont = true;
            this.ceTray.Properties.Caption = "隐藏托盘图标";
            this.ceTray.Properties.ValueChecked = 1;
            this.ceTray.Properties.ValueUnchecked = 0;
            this.ceTray.Size = new System.Drawing.Size(403, 21);
            this.ceTray.TabIndex = 49;
            this.ceTray.CheckedChanged += new System.EventHandler(this.ceTray_CheckedChanged);
            // 
            // ceNoMessage
            // 
            this.ceNoMessage.EditValue = 0;
            this.ceNoMessage.Location = new System.Drawing.Point(30, 68);
            this.ceNoMessage.Name = "ceNoMessage";
            this.ceNoMessage.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceNoMessage.Properties.Appearance.Options.UseFont = true;
            this.ceNoMessage.Properties.Caption = "隐藏提示信息";
            this.ceNoMessage.Properties.ValueChecked = 1;
            this.ceNoMessage.Properties.ValueUnchecked = 0;
            this.ceNoMessage.Size = new System.Drawing.Size(176, 21);
            this.ceNoMessage.TabIndex = 48;
            this.ceNoMessage.CheckedChanged += new System.EventHandler(this.ceNoMessage_CheckedChanged);
            // 
            // sbUnistall
            // 
            this.sbUnistall.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbUnistall.Appearance.Options.UseFont = true;
            this.sbUnistall.Location = new System.Drawing.Point(32, 385);
            this.sbUnistall.Name = "sbUnistall";
            this.sbUnistall.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbUnistall.Size = new System.Drawing.Size(75, 23);
            this.sbUnistall.TabIndex = 47;
            this.sbUnistall.Text = "卸载";
            this.sbUnistall.Click += new System.EventHandler(this.sbUnistall_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.labelControl4.Location = new System.Drawing.Point(15, 359);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 46;
            this.labelControl4.Text = "卸载产品";
            // 
            // sbPsw
            // 
            this.sbPsw.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbPsw.Appearance.Options.UseFont = true;
            this.sbPsw.Location = new System.Drawing.Point(31, 223);
            this.sbPsw.Name = "sbPsw";
            this.sbPsw.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbPsw.Size = new System.Drawing.Size(76, 23);
            this.sbPsw.TabIndex = 45;
            this.sbPsw.Text = "密码...";
            this.sbPsw.Click += new System.EventHandler(this.sbPsw_Click);
            // 
            // lcPsw
            // 
            this.lcPsw.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lcPsw.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcPsw.Location = new System.Drawing.Point(14, 197);
            this.lcPsw.Name = "lcPsw";
            this.lcPsw.Size = new System.Drawing.Size(60, 20);
            this.lcPsw.TabIndex = 44;
            this.lcPsw.Text = "修改密码";
            // 
            // lcSetting
            // 
            this.lcSetting.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lcSetting.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcSetting.Location = new System.Drawing.Point(15, 15);
            this.lcSetting.Name = "lcSetting";
            this.lcSetting.Size = new System.Drawing.Size(60, 20);
            this.lcSetting.TabIndex = 43;
            this.lcSetting.Text = "常规设置";
            // 
            // Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ceParentMode);
            this.Controls.Add(this.ceTray);
            this.Controls.Add(this.ceNoMessage);
            this.Controls.Add(this.sbUnistall);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.sbPsw);
            this.Controls.Add(this.lcPsw);
            this.Controls.Add(this.lcSetting);
            this.Name = "Setting";
            this.Size = new System.Drawing.Size(730, 506);
            ((System.ComponentModel.ISupportInitialize)(this.ceParentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTray.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoMessage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
