namespace LanveRel.ViewsCH
{
    partial class Setting
    {
        private System.ComponentModel.IContainer components = null;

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
            this.linkRegister = new LanveRel.Controls.Link();
            this.lcRegisterDes = new DevExpress.XtraEditors.LabelControl();
            this.lcRegister = new DevExpress.XtraEditors.LabelControl();
            this.ceTray = new DevExpress.XtraEditors.CheckEdit();
            this.ceNoMessage = new DevExpress.XtraEditors.CheckEdit();
            this.sbUnistall = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sbPsw = new DevExpress.XtraEditors.SimpleButton();
            this.lcPsw = new DevExpress.XtraEditors.LabelControl();
            this.lcSetting = new DevExpress.XtraEditors.LabelControl();
            this.peUpdate = new DevExpress.XtraEditors.PictureEdit();
            this.link1 = new LanveRel.Controls.Link();
            ((System.ComponentModel.ISupportInitialize)(this.ceParentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTray.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceParentMode
            // 
            this.ceParentMode.EditValue = 0;
            this.ceParentMode.Location = new System.Drawing.Point(45, 105);
            this.ceParentMode.Name = "ceParentMode";
            this.ceParentMode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceParentMode.Properties.Appearance.Options.UseFont = true;
            this.ceParentMode.Properties.Caption = "家长模式 - 暂停全部功能";
            this.ceParentMode.Properties.ValueChecked = 1;
            this.ceParentMode.Properties.ValueUnchecked = 0;
            this.ceParentMode.Size = new System.Drawing.Size(159, 21);
            this.ceParentMode.TabIndex = 42;
            this.ceParentMode.CheckedChanged += new System.EventHandler(this.ceParentMode_CheckedChanged);
            // 
            // linkRegister
            // 
            this.linkRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkRegister.EditValue = "现在注册";
            this.linkRegister.Location = new System.Drawing.Point(538, 25);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRegister.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.linkRegister.Properties.Appearance.Options.UseFont = true;
            this.linkRegister.Properties.Appearance.Options.UseForeColor = true;
            this.linkRegister.Size = new System.Drawing.Size(55, 24);
            this.linkRegister.TabIndex = 41;
            this.linkRegister.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkRegister_OpenLink);
            // 
            // lcRegisterDes
            // 
            this.lcRegisterDes.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcRegisterDes.Location = new System.Drawing.Point(471, 54);
            this.lcRegisterDes.Name = "lcRegisterDes";
            this.lcRegisterDes.Size = new System.Drawing.Size(103, 17);
            this.lcRegisterDes.TabIndex = 40;
            this.lcRegisterDes.Text = "剩余试用天数：7天";
            // 
            // lcRegister
            // 
            this.lcRegister.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lcRegister.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 87, 154);
            this.lcRegister.Location = new System.Drawing.Point(454, 25);
            this.lcRegister.Name = "lcRegister";
            this.lcRegister.Size = new System.Drawing.Size(75, 20);
            this.lcRegister.TabIndex = 39;
            this.lcRegister.Text = "软件未注册";
            // 
            // ceTray
            // 
            this.ceTray.EditValue = 0;
            this.ceTray.Location = new System.Drawing.Point(45, 51);
            this.ceTray.Name = "ceTray";
            this.ceTray.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceTray.Properties.Appearance.Options.UseFont = true;
            this.ceTray.Properties.Caption = "不显示托盘图标";
            this.ceTray.Properties.ValueChecked = 1;
            this.ceTray.Properties.ValueUnchecked = 0;
            this.ceTray.Size = new System.Drawing.Size(285, 21);
            this.ceTray.TabIndex = 38;
            this.ceTray.CheckedChanged += new System.EventHandler(this.ceTray_CheckedChanged);
            // 
            // ceNoMessage
            // 
            this.ceNoMessage.EditValue = 0;
            this.ceNoMessage.Location = new System.Drawing.Point(45, 78);
            this.ceNoMessage.Name = "ceNoMessage";
            this.ceNoMessage.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceNoMessage.Properties.Appearance.Options.UseFont = true;
            this.ceNoMessage.Properties.Caption = "不显示任何提示信息";
            this.ceNoMessage.Properties.ValueChecked = 1;
            this.ceNoMessage.Properties.ValueUnchecked = 0;
            this.ceNoMessage.Size = new System.Drawing.Size(136, 21);
            this.ceNoMessage.TabIndex = 37;
            this.ceNoMessage.CheckedChanged += new System.EventHandler(this.ceNoMessage_CheckedChanged);
            // 
            // sbUnistall
            // 
            this.sbUnistall.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbUnistall.Appearance.Options.UseFont = true;
            this.sbUnistall.Location = new System.Drawing.Point(47, 346);
            this.sbUnistall.Name = "sbUnistall";
            this.sbUnistall.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbUnistall.Size = new System.Drawing.Size(75, 23);
            this.sbUnistall.TabIndex = 15;
            this.sbUnistall.Text = "立即卸载";
            this.sbUnistall.Click += new System.EventHandler(this.sbUnistall_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 87, 154);
            this.labelControl4.Location = new System.Drawing.Point(30, 320);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "卸载软件";
            // 
            // sbPsw
            // 
            this.sbPsw.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbPsw.Appearance.Options.UseFont = true;
            this.sbPsw.Location = new System.Drawing.Point(46, 224);
            this.sbPsw.Name = "sbPsw";
            this.sbPsw.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbPsw.Size = new System.Drawing.Size(75, 23);
            this.sbPsw.TabIndex = 13;
            this.sbPsw.Text = "修改密码...";
            this.sbPsw.Click += new System.EventHandler(this.sbPsw_Click);
            // 
            // lcPsw
            // 
            this.lcPsw.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lcPsw.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 87, 154);
            this.lcPsw.Location = new System.Drawing.Point(29, 198);
            this.lcPsw.Name = "lcPsw";
            this.lcPsw.Size = new System.Drawing.Size(60, 20);
            this.lcPsw.TabIndex = 11;
            this.lcPsw.Text = "修改密码";
            // 
            // lcSetting
            // 
            this.lcSetting.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lcSetting.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 87, 154);
            this.lcSetting.Location = new System.Drawing.Point(30, 25);
            this.lcSetting.Name = "lcSetting";
            this.lcSetting.Size = new System.Drawing.Size(60, 20);
            this.lcSetting.TabIndex = 0;
            this.lcSetting.Text = "常规设置";
            // 
            // peUpdate
            // 
            this.peUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peUpdate.EditValue = LanveRel.Properties.Resources.update_normal;
            this.peUpdate.Location = new System.Drawing.Point(454, 85);
            this.peUpdate.Name = "peUpdate";
            this.peUpdate.Properties.AllowFocused = false;
            this.peUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUpdate.Properties.ReadOnly = true;
            this.peUpdate.Size = new System.Drawing.Size(24, 24);
            this.peUpdate.TabIndex = 43;
            this.peUpdate.Click += new System.EventHandler(this.peUpdate_Click);
            this.peUpdate.MouseHover += new System.EventHandler(this.peUpdate_MouseHoverEventHandler);
            this.peUpdate.MouseLeave += new System.EventHandler(this.peUpdate_MouseLeaveEventHandler);
            // 
            // link1
            // 
            this.link1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link1.EditValue = "用户协议";
            this.link1.Location = new System.Drawing.Point(45, 400);
            this.link1.Name = "link1";
            this.link1.Size = new System.Drawing.Size(60, 24);
            this.link1.TabIndex = 44;
            this.link1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.link1_OpenLink);
            // 
            // Setting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ceParentMode);
            this.Controls.Add(this.linkRegister);
            this.Controls.Add(this.lcRegisterDes);
            this.Controls.Add(this.lcRegister);
            this.Controls.Add(this.ceTray);
            this.Controls.Add(this.ceNoMessage);
            this.Controls.Add(this.sbUnistall);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.sbPsw);
            this.Controls.Add(this.lcPsw);
            this.Controls.Add(this.lcSetting);
            this.Controls.Add(this.peUpdate);
            this.Controls.Add(this.link1);
            this.Name = "Setting";
            this.Size = new System.Drawing.Size(955, 513);
            this.Load += new System.EventHandler(this.Setting_Load);
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.InvalidatedAgent);
            ((System.ComponentModel.ISupportInitialize)(this.ceParentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTray.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lcSetting;
        private DevExpress.XtraEditors.LabelControl lcPsw;
        private DevExpress.XtraEditors.SimpleButton sbPsw;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton sbUnistall;
        private DevExpress.XtraEditors.CheckEdit ceNoMessage;
        private DevExpress.XtraEditors.CheckEdit ceTray;
        private DevExpress.XtraEditors.LabelControl lcRegister;
        private DevExpress.XtraEditors.LabelControl lcRegisterDes;
        private LanveRel.Controls.Link linkRegister;
        private DevExpress.XtraEditors.CheckEdit ceParentMode;
        private DevExpress.XtraEditors.PictureEdit peUpdate;
        private LanveRel.Controls.Link link1;
    }
}
