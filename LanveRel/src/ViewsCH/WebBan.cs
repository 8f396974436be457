/*
 * Edits the shared web-blocking settings held in the UICore.ConfigData singleton: one value,
 * webbanOn, for on/off and mode, plus the blacklist webBlack and the whitelist webWhite. InitShow
 * copies those settings into the controls. Each event handler writes its change straight back into
 * the same config object and sets ChangeFlg to mark it changed. The two list boxes sit in the same
 * spot, and blackOrWhite shows just the one for the current mode. The panel reloads from config
 * whenever it is invalidated while it has a parent.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace LanveRel.ViewsCH
{
    public class WebBan : LanveRel.BaseModule
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lcSubTitle;
        private DevExpress.XtraEditors.LabelControl lcBlack;
        private DevExpress.XtraEditors.RadioGroup rgBlackWhite;
        private DevExpress.XtraEditors.TextEdit teWeb;
        private DevExpress.XtraEditors.ListBoxControl lbcBlack;
        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.ListBoxControl lbcWhite;

        public WebBan()
        {
            // InitializeComponent must run first, since InitShow fills and sets controls it
            // creates.
            this.InitializeComponent();
            this.InitShow();
        }

        /// <summary>
        /// Rebuilds the panel from the shared settings. When blocking is off it returns early,
        /// after filling the lists, so the mode selector is not set.
        /// </summary>
        private void InitShow()
        {
            this.lbcBlack.Items.Clear();
            this.lbcWhite.Items.Clear();
            // webbanOn is 0 for off, 1 for blacklist and 2 for whitelist; the selector's index 0
            // and 1 map to 1 and 2 by adding one.
            int webbanOn = UICore.ConfigData.GetInstance().configData.webbanOn;
            // The tag mirrors the stored value so tsIson_Toggled can write it back with
            // Convert.ToInt32.
            this.tsIson.Tag = webbanOn;
            foreach (string web in UICore.ConfigData.GetInstance().configData.webBlack)
            {
                this.lbcBlack.Items.Add(web);
            }
            foreach (string web in UICore.ConfigData.GetInstance().configData.webWhite)
            {
                this.lbcWhite.Items.Add(web);
            }
            if (webbanOn == 0)
            {
                this.tsIson.IsOn = false;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.showView(false);
                return;
            }
            // Any nonzero value turns the switch on; a value other than 1 or 2 leaves the
            // selector, list visibility and note unchanged.
            this.tsIson.IsOn = true;
            this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.showView(true);
            if (webbanOn == 1)
            {
                // If setting the index raises SelectedIndexChanged, that handler sees 0 + 1 equal
                // to the stored 1 and changes nothing; index 1 against 2 below works the same way.
                this.rgBlackWhite.SelectedIndex = 0;
                this.blackOrWhite(true);
                this.lcNote.Text = "禁止访问列表中的网站。";
                return;
            }
            if (webbanOn == 2)
            {
                this.rgBlackWhite.SelectedIndex = 1;
                this.blackOrWhite(false);
                this.lcNote.Text = "只允许访问列表中网站。";
            }
        }

        /// <summary>
        /// The toggle switch is not in this set, so it stays usable while the other controls are
        /// disabled.
        /// </summary>
        private void showView(bool flg)
        {
            this.rgBlackWhite.Enabled = flg;
            this.teWeb.Enabled = flg;
            this.lbcBlack.Enabled = flg;
            this.lbcWhite.Enabled = flg;
            this.sbAdd.Enabled = flg;
            this.sbDelete.Enabled = flg;
        }

        private void tsIson_Toggled(object sender, EventArgs e)
        {
            // With no mode selected, toggling changes nothing in config.
            if (this.rgBlackWhite.SelectedIndex == -1)
            {
                return;
            }
            bool isOn = this.tsIson.IsOn;
            this.showView(isOn);
            if (isOn)
            {
                // The selector has two items, so past the guard the index is 0 or 1; for example,
                // index 1 stores 2 and shows the whitelist.
                if (this.rgBlackWhite.SelectedIndex == 0)
                {
                    this.tsIson.Tag = 1;
                    this.blackOrWhite(true);
                }
                else if (this.rgBlackWhite.SelectedIndex == 1)
                {
                    this.tsIson.Tag = 2;
                    this.blackOrWhite(false);
                }
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                // Turning off stores 0 but keeps both lists and the selector position, so turning
                // on again resumes the same mode.
                this.tsIson.Tag = 0;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            UICore.ConfigData.GetInstance().configData.webbanOn = System.Convert.ToInt32(this.tsIson.Tag);
            UICore.ConfigData.GetInstance().ChangeFlg = true;
        }

        /// <summary>
        /// The two boxes overlap, so true shows the blacklist box and hides the whitelist box, and
        /// false does the reverse.
        /// </summary>
        private void blackOrWhite(bool flg)
        {
            this.lbcBlack.Visible = flg;
            this.lbcWhite.Visible = !flg;
        }

        private void rgBlackWhite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only when the pick differs from the stored mode; for example, index 1 while
            // webbanOn is 2 does nothing.
            if (this.rgBlackWhite.SelectedIndex + 1 != UICore.ConfigData.GetInstance().configData.webbanOn)
            {
                this.teWeb.Text = string.Empty;
                if (this.rgBlackWhite.SelectedIndex == 0)
                {
                    this.lcNote.Text = "禁止访问列表中的网站。";
                    this.blackOrWhite(true);
                }
                else
                {
                    this.lcNote.Text = "只允许访问列表中网站。";
                    this.blackOrWhite(false);
                }
                UICore.ConfigData.GetInstance().configData.webbanOn = this.rgBlackWhite.SelectedIndex + 1;
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            // Only the list for the current mode is touched, and nothing happens when no entry is
            // selected.
            if (this.rgBlackWhite.SelectedIndex == 0 && this.lbcBlack.SelectedIndex != -1)
            {
                // Config is updated before RemoveAt, while the selection still points at the entry
                // being deleted.
                UICore.ConfigData.GetInstance().configData.webBlack.Remove(this.lbcBlack.SelectedValue.ToString());
                this.lbcBlack.Items.RemoveAt(this.lbcBlack.SelectedIndex);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
            if (this.rgBlackWhite.SelectedIndex == 1 && this.lbcWhite.SelectedIndex != -1)
            {
                UICore.ConfigData.GetInstance().configData.webWhite.Remove(this.lbcWhite.SelectedValue.ToString());
                this.lbcWhite.Items.RemoveAt(this.lbcWhite.SelectedIndex);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        /// <summary>
        /// Shares enterWeb with the Enter key in the text box.
        /// </summary>
        private void sbAdd_Click(object sender, EventArgs e)
        {
            this.enterWeb();
        }

        private void enterWeb()
        {
            // Empty text and exact duplicates are skipped; the check is a plain string match, so a
            // difference in case or spacing counts as a new entry.
            if (this.rgBlackWhite.SelectedIndex == 0 && !string.IsNullOrEmpty(this.teWeb.Text) && !this.lbcBlack.Items.Contains(this.teWeb.Text))
            {
                this.lbcBlack.Items.Add(this.teWeb.Text);
                UICore.ConfigData.GetInstance().configData.webBlack.Add(this.teWeb.Text);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
            if (this.rgBlackWhite.SelectedIndex == 1 && !string.IsNullOrEmpty(this.teWeb.Text) && !this.lbcWhite.Items.Contains(this.teWeb.Text))
            {
                this.lbcWhite.Items.Add(this.teWeb.Text);
                UICore.ConfigData.GetInstance().configData.webWhite.Add(this.teWeb.Text);
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
            // The box is cleared and refocused even when nothing was added.
            this.teWeb.Text = string.Empty;
            this.teWeb.Focus();
        }

        private void teWeb_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter adds the entry like the add button does.
            if (e.KeyCode == Keys.Enter)
            {
                this.enterWeb();
            }
        }

        private void WebBan_Invalidated(object sender, InvalidateEventArgs e)
        {
            // sender is the panel itself, since the handler is attached to its own Invalidated
            // event.
            Control control = (Control)sender;
            // Once parented, each Invalidate call refills both lists and resets the switch,
            // selector and note from config.
            if (control.Name != null && control.Name.Equals(base.Name) && control.Parent != null)
            {
                this.InitShow();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lbcWhite and lbcBlack share one location and size, so one covers the other. The
        /// selector's items carry values 1 and 2, and EditValue 1 preselects the blacklist at index
        /// 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbcWhite = new DevExpress.XtraEditors.ListBoxControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.lbcBlack = new DevExpress.XtraEditors.ListBoxControl();
            this.teWeb = new DevExpress.XtraEditors.TextEdit();
            this.rgBlackWhite = new DevExpress.XtraEditors.RadioGroup();
            this.lcBlack = new DevExpress.XtraEditors.LabelControl();
            this.lcSubTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lbcWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBlackWhite.Properties)).BeginInit();
            base.SuspendLayout();
            this.lbcWhite.Appearance.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbcWhite.Appearance.Options.UseFont = true;
            this.lbcWhite.Location = new System.Drawing.Point(47, 170);
            this.lbcWhite.Name = "lbcWhite";
            this.lbcWhite.Size = new System.Drawing.Size(348, 166);
            this.lbcWhite.TabIndex = 18;
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lcNote.Location = new System.Drawing.Point(47, 121);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(156, 17);
            this.lcNote.TabIndex = 17;
            this.lcNote.Text = "禁止孩子浏览列表中的网站。";
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.ButtonStyle = BorderStyles.UltraFlat;
            this.sbDelete.Image = Properties.Resources.remove;
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDelete.Location = new System.Drawing.Point(401, 171);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(20, 20);
            this.sbDelete.TabIndex = 16;
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            this.sbAdd.AllowFocus = false;
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.ButtonStyle = BorderStyles.UltraFlat;
            this.sbAdd.Image = Properties.Resources.add;
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAdd.Location = new System.Drawing.Point(401, 144);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(20, 20);
            this.sbAdd.TabIndex = 15;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "网站封堵已关闭";
            this.tsIson.Properties.OnText = "网站封堵已开启";
            this.tsIson.Size = new System.Drawing.Size(200, 26);
            this.tsIson.TabIndex = 14;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            this.lbcBlack.Appearance.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbcBlack.Appearance.Options.UseFont = true;
            this.lbcBlack.Location = new System.Drawing.Point(47, 170);
            this.lbcBlack.Name = "lbcBlack";
            this.lbcBlack.Size = new System.Drawing.Size(348, 166);
            this.lbcBlack.TabIndex = 13;
            this.teWeb.Location = new System.Drawing.Point(47, 144);
            this.teWeb.Name = "teWeb";
            this.teWeb.Size = new System.Drawing.Size(348, 20);
            this.teWeb.TabIndex = 12;
            this.teWeb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teWeb_KeyDown);
            this.rgBlackWhite.EditValue = 1;
            this.rgBlackWhite.Location = new System.Drawing.Point(45, 92);
            this.rgBlackWhite.Name = "rgBlackWhite";
            this.rgBlackWhite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBlackWhite.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rgBlackWhite.Properties.Appearance.Options.UseBackColor = true;
            this.rgBlackWhite.Properties.Appearance.Options.UseFont = true;
            this.rgBlackWhite.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rgBlackWhite.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(1, "黑名单"),
                new RadioGroupItem(2, "白名单")
            });
            this.rgBlackWhite.Size = new System.Drawing.Size(200, 23);
            this.rgBlackWhite.TabIndex = 10;
            this.rgBlackWhite.SelectedIndexChanged += new System.EventHandler(this.rgBlackWhite_SelectedIndexChanged);
            this.lcBlack.Appearance.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.lcBlack.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 87, 154);
            this.lcBlack.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcBlack.Location = new System.Drawing.Point(30, 30);
            this.lcBlack.Name = "lcBlack";
            this.lcBlack.Size = new System.Drawing.Size(250, 20);
            this.lcBlack.TabIndex = 8;
            this.lcBlack.Text = "网站封堵";
            this.lcSubTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lcSubTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lcSubTitle.Location = new System.Drawing.Point(45, 56);
            this.lcSubTitle.Name = "lcSubTitle";
            this.lcSubTitle.Size = new System.Drawing.Size(350, 20);
            this.lcSubTitle.TabIndex = 0;
            this.lcSubTitle.Text = "您可以通过网站封堵功能，手动限制孩子访问某些网站。";
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add(this.lbcWhite);
            base.Controls.Add(this.lcNote);
            base.Controls.Add(this.sbDelete);
            base.Controls.Add(this.sbAdd);
            base.Controls.Add(this.tsIson);
            base.Controls.Add(this.lbcBlack);
            base.Controls.Add(this.teWeb);
            base.Controls.Add(this.rgBlackWhite);
            base.Controls.Add(this.lcBlack);
            base.Controls.Add(this.lcSubTitle);
            base.Name = "WebBan";
            base.Size = new System.Drawing.Size(686, 417);
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.WebBan_Invalidated);
            ((System.ComponentModel.ISupportInitialize)(this.lbcWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBlackWhite.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
