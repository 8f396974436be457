using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanveRel.Form
{
    public class SelfWeb : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.TextEdit teWeb;
        private DevExpress.XtraEditors.CheckEdit ceWeb;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.TextEdit teWebTmp;

        public SelfWeb(string url)
        {
            InitializeComponent();
            string relativeUrl = url;
            if (relativeUrl.StartsWith("http://"))
            {
                relativeUrl = relativeUrl.Substring(7);
            }
            this.teWeb.Text = relativeUrl;
            // This hidden box keeps the domain so `sbOk_Click` can use it without parsing the URL
            // again.
            this.teWebTmp.Text = LanveRel.Models.GetDomain.GetDomainFromUrl(url);
            this.ceWeb.Text = String.Format("禁止访问所有网址包含关键词 {0} 的网站",LanveRel.Models.GetDomain.GetDomainFromUrl(url));
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            string urlOrDomain = String.Empty;
            // When unchecked, the stored entry is the prefix-stripped URL from `teWeb`, not the
            // original argument.
            if (this.ceWeb.Checked)
            {
                urlOrDomain = this.teWebTmp.Text;
            }
            else
            {
                urlOrDomain = this.teWeb.Text;
            }

            if (UICore.ConfigData.GetInstance().configData.webbanOn == 0)
            {
                // Cancelling returns without closing the dialog or changing any setting.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "如果点击确认，您将开启黑名单功能", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                UICore.ConfigData.GetInstance().configData.webbanOn = 1;
                // This check only guards the add; the config is saved in any case, because
                // `webbanOn` has just changed.
                if (!UICore.ConfigData.GetInstance().configData.webBlack.Contains(urlOrDomain))
                {
                    UICore.ConfigData.GetInstance().configData.webBlack.Add(urlOrDomain);
                }
                UICore.ConfigData.GetInstance().SaveConfig(UICore.ConfigData.GetInstance().configData);
            }
            else if (UICore.ConfigData.GetInstance().configData.webbanOn == 1)
            {
                // In mode 1 the config is saved only when a new entry was added; a duplicate
                // leaves it untouched.
                if (!UICore.ConfigData.GetInstance().configData.webBlack.Contains(urlOrDomain))
                {
                    UICore.ConfigData.GetInstance().configData.webBlack.Add(urlOrDomain);
                    UICore.ConfigData.GetInstance().SaveConfig(UICore.ConfigData.GetInstance().configData);
                }
            }
            else if (UICore.ConfigData.GetInstance().configData.webbanOn == 2)
            {
                // Mode 2 works on the whitelist instead: the entry is removed, and the config
                // saved, only if it is present.
                if (UICore.ConfigData.GetInstance().configData.webWhite.Contains(urlOrDomain))
                {
                    UICore.ConfigData.GetInstance().configData.webWhite.Remove(urlOrDomain);
                    UICore.ConfigData.GetInstance().SaveConfig(UICore.ConfigData.GetInstance().configData);
                }
            }
            // Reached for every `webbanOn` value; any value other than 0, 1 or 2 closes the dialog
            // without changes.
            Close();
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
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.teWeb = new DevExpress.XtraEditors.TextEdit();
            this.ceWeb = new DevExpress.XtraEditors.CheckEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teWebTmp = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWebTmp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Location = new System.Drawing.Point(14, 124);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(204, 17);
            this.lcNote.TabIndex = 34;
            this.lcNote.Text = "点击确定禁用您选择网站，取消退出。";
            // 
            // teWeb
            // 
            this.teWeb.Location = new System.Drawing.Point(12, 12);
            this.teWeb.Name = "teWeb";
            this.teWeb.Properties.ReadOnly = true;
            this.teWeb.Size = new System.Drawing.Size(375, 20);
            this.teWeb.TabIndex = 39;
            // 
            // ceWeb
            // 
            this.ceWeb.Location = new System.Drawing.Point(12, 44);
            this.ceWeb.Name = "ceWeb";
            this.ceWeb.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceWeb.Properties.Appearance.Options.UseFont = true;
            this.ceWeb.Properties.Caption = "禁止包含此域名的所有网站";
            this.ceWeb.Size = new System.Drawing.Size(375, 21);
            this.ceWeb.TabIndex = 40;
            // 
            // sbOk
            // 
            this.sbOk.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbOk.Appearance.Options.UseFont = true;
            this.sbOk.Location = new System.Drawing.Point(231, 120);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(75, 23);
            this.sbOk.TabIndex = 41;
            this.sbOk.Text = "确定";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(312, 120);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 42;
            this.sbCancel.Text = "取消";
            // 
            // teWebTmp
            // 
            this.teWebTmp.Location = new System.Drawing.Point(12, 12);
            this.teWebTmp.Name = "teWebTmp";
            this.teWebTmp.Properties.ReadOnly = true;
            this.teWebTmp.Size = new System.Drawing.Size(375, 20);
            this.teWebTmp.TabIndex = 43;
            this.teWebTmp.Visible = false;
            // 
            // SelfWeb
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(399, 155);
            this.Controls.Add(this.teWeb);
            this.Controls.Add(this.teWebTmp);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.ceWeb);
            this.Controls.Add(this.lcNote);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelfWeb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "禁用网站";
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWebTmp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
