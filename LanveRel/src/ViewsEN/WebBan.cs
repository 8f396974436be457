/*
 * Edits the web blocking settings held in the shared ConfigData instance: an on/off switch, a
 * choice between a block list and an allow list, and the sites in each list. InitShow copies the
 * stored values into the controls, and each event handler writes one change straight back into
 * configData and sets ChangeFlg. The two list boxes mirror webBlack and webWhite, so each add or
 * delete touches both the box and its config list. InitShow runs from the constructor and again
 * when this module is invalidated while it has a parent.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using UICore;

namespace LanveRel.ViewsEN {
    public partial class WebBan : BaseModule {
        public WebBan() {
            InitializeComponent();
            InitShow();
        }

        private void InitShow() {
            // Clearing first lets InitShow run again on invalidation without doubling the entries.
            this.lbcBlack.Items.Clear();
            this.lbcWhite.Items.Clear();
            int status = ConfigData.GetInstance().configData.webbanOn;
            int blackorwhite = ConfigData.GetInstance().configData.blackOrwhite;
            // Tag holds the stored int, and tsIson_Toggled replaces it with 1 or 0 before
            // converting it back into configData; any nonzero stored value counts as on.
            this.tsIson.Tag = status;
            if (status == 0) {
                this.tsIson.IsOn = false;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                showView(false);
            }
            else {
                this.tsIson.IsOn = true;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
                showView(true);
            }
            foreach (string str in ConfigData.GetInstance().configData.webBlack) {
                this.lbcBlack.Items.Add(str);
            }
            foreach (string str in ConfigData.GetInstance().configData.webWhite) {
                this.lbcWhite.Items.Add(str);
            }
            // Both lists share one spot: the list of the stored mode is shown and the other hidden.
            // Any other stored value leaves them as they are.
            if (blackorwhite == 0) {
                this.rgBlackWhite.SelectedIndex = 0;
                this.blackOrWhite(true);
                this.lcNote.Text = "禁止访问列表中的网站。";
            }
            else if (blackorwhite == 1) {
                this.rgBlackWhite.SelectedIndex = 1;
                this.blackOrWhite(false);
                this.lcNote.Text = "只允许访问列表中网站。";
            }
        }

        /// <summary>
        /// Enables or disables every editing control together, so with the switch off the mode,
        /// text box, lists and buttons can't be changed.
        /// </summary>
        private void showView(bool flg) {
            this.rgBlackWhite.Enabled = flg;
            this.teWeb.Enabled = flg;
            this.lbcBlack.Enabled = flg;
            this.lbcWhite.Enabled = flg;
            this.sbAdd.Enabled = flg;
            this.sbDelete.Enabled = flg;
        }

        private void tsIson_Toggled(object sender, EventArgs e) {
            // With no mode chosen, as when the stored mode is neither 0 nor 1, a toggle leaves the
            // controls, the Tag and the config untouched.
            if (this.rgBlackWhite.SelectedIndex == -1) return;
            bool bf = this.tsIson.IsOn;
            this.showView(bf);
            if (bf) {
                this.tsIson.Tag = 1;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else {
                this.tsIson.Tag = 0;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            ConfigData.GetInstance().configData.webbanOn = Convert.ToInt32(this.tsIson.Tag);
            ConfigData.GetInstance().ChangeFlg = true;
        }

        private void blackOrWhite(bool flg) {
            this.lbcBlack.Visible = flg;
            this.lbcWhite.Visible = !flg;
        }

        private void rgBlackWhite_SelectedIndexChanged(object sender, EventArgs e) {
            // Setting SelectedIndex in InitShow also raises this event; because it then equals the
            // stored mode, this return keeps a reload from clearing teWeb or setting ChangeFlg.
            if (this.rgBlackWhite.SelectedIndex == ConfigData.GetInstance().configData.blackOrwhite) return;
            this.teWeb.Text = string.Empty;
            if (this.rgBlackWhite.SelectedIndex == 0) {
                this.lcNote.Text = "禁止访问列表中的网站。";
                this.blackOrWhite(true);
            }
            else {
                this.lcNote.Text = "只允许访问列表中网站。";
                this.blackOrWhite(false);
            }
            ConfigData.GetInstance().configData.blackOrwhite = this.rgBlackWhite.SelectedIndex;
            ConfigData.GetInstance().ChangeFlg = true;
        }

        private void sbDelete_Click(object sender, EventArgs e) {
            // Only the list of the current mode is edited: the config list loses the first entry
            // equal to the selected value, then the box loses the selected row.
            if (this.rgBlackWhite.SelectedIndex == 0 && this.lbcBlack.SelectedIndex != -1) {
                ConfigData.GetInstance().configData.webBlack.Remove(this.lbcBlack.SelectedValue.ToString());
                this.lbcBlack.Items.RemoveAt(this.lbcBlack.SelectedIndex);
                ConfigData.GetInstance().ChangeFlg = true;
                return;
            }
            if (this.rgBlackWhite.SelectedIndex == 1 && this.lbcWhite.SelectedIndex != -1) {
                ConfigData.GetInstance().configData.webWhite.Remove(this.lbcWhite.SelectedValue.ToString());
                this.lbcWhite.Items.RemoveAt(this.lbcWhite.SelectedIndex);
                ConfigData.GetInstance().ChangeFlg = true;
                return;
            }
        }

        private void sbAdd_Click(object sender, EventArgs e) {
            this.enterWeb();
        }

        private void enterWeb() {
            // An entry is added only if the text is non-empty and the shown box doesn't hold it
            // yet, so entering the same text twice keeps one copy; the box check also guards the
            // config list because both are filled together.
            if (this.rgBlackWhite.SelectedIndex == 0 && !string.IsNullOrEmpty(this.teWeb.Text) && !this.lbcBlack.Items.Contains(this.teWeb.Text)) {
                this.lbcBlack.Items.Add(this.teWeb.Text);
                ConfigData.GetInstance().configData.webBlack.Add(this.teWeb.Text);
                ConfigData.GetInstance().ChangeFlg = true;
            }
            if (this.rgBlackWhite.SelectedIndex == 1 && !string.IsNullOrEmpty(this.teWeb.Text) && !this.lbcWhite.Items.Contains(this.teWeb.Text)) {
                this.lbcWhite.Items.Add(this.teWeb.Text);
                ConfigData.GetInstance().configData.webWhite.Add(this.teWeb.Text);
                ConfigData.GetInstance().ChangeFlg = true;
            }
            // The text box is cleared and refocused even when nothing was added, such as on a
            // duplicate.
            this.teWeb.Text = string.Empty;
            this.teWeb.Focus();
        }

        private void teWeb_KeyDown(object sender, KeyEventArgs e) {
            // Enter adds the typed site the same way as the add button.
            if (e.KeyCode == Keys.Enter)
                this.enterWeb();
        }

        private void WebBan_Invalidated(object sender, InvalidateEventArgs e) {
            Control c = (Control)sender;
            // Only an invalidation of this module itself, matched by name and while it has a
            // parent, reloads the controls from configData.
            if (c.Name != null && c.Name.Equals(this.Name) && c.Parent != null) {
                InitShow();
            }
        }
    }
}
