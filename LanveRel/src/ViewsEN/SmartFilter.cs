using DevExpress.XtraEditors;
using LanveRel.Form;
using System;
using System.Linq;
using UICore;

namespace LanveRel.ViewsEN {
    /// <summary>
    /// 智能过滤
    /// </summary>
    public partial class SmartFilter : BaseModule {

        public SmartFilter() {
            InitializeComponent();

            InitShow();
        }

        private void InitShow() {
            linkKeywords.Text = string.Format("Block Keywords({0})", ConfigData.GetInstance().configData.webKeywords.Count);
            tsIson.Tag = ConfigData.GetInstance().configData.webOn;
            // Any stored value other than "1" is shown as off.
            if (ConfigData.GetInstance().configData.webOn.Equals("1")) {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;

                tbcSensitivity.Enabled = true;
                linkKeywords.Enabled = true;
            }
            else {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

                tbcSensitivity.Enabled = false;
                linkKeywords.Enabled = false;
            }

            // Assigning Value raises EditValueChanged only when it differs from the designer
            // default of 3, so the handler is also called directly to fill in the level text every
            // time.
            tbcSensitivity.Value = ConfigData.GetInstance().configData.Sensitivity;
            tbcSensitivity_EditValueChanged(null, null);
        }

        /// <summary>
        /// 过滤敏感度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbcSensitivity_EditValueChanged(object sender, EventArgs e) {
            // The track bar only allows 1 to 4, so every position has a case.
            switch (tbcSensitivity.Value) {
                case 1:
                    lcNote.Text = "*非常宽松";
                    lcLevelDes.Text = "仅过滤包含强烈的暴力、色情或者粗话的内容。\n\n适用年龄：16-18岁的青少年";
                    break;
                case 2:
                    lcNote.Text = "*比较宽松";
                    lcLevelDes.Text = "过滤含有较强烈的暴力、色情或者粗话的内容。\n\n适用年龄：12-16岁的青少年";
                    break;
                case 3:
                    lcNote.Text = "*比较严格 推荐设置";
                    lcLevelDes.Text = "过滤含有显著的暴力、色情或者粗话的内容。\n\n适用年龄：9-12岁的儿童";
                    break;
                case 4:
                    lcNote.Text = "*非常严格";
                    lcLevelDes.Text = "过滤所有含有暴力、色情或者粗话倾向的内容。\n\n适用年龄：不满8岁的儿童";
                    break;
            }

            // Only a real difference marks the settings unsaved, so the call from InitShow, where
            // both values already match, leaves ChangeFlg alone.
            if (tbcSensitivity.Value != ConfigData.GetInstance().configData.Sensitivity) {
                ConfigData.GetInstance().ChangeFlg = true;
                ConfigData.GetInstance().configData.Sensitivity = tbcSensitivity.Value;
            }
        }

        private void tsIson_Toggled(object sender, EventArgs e) {
            if (tsIson.IsOn) {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }

            // Setting IsOn in InitShow also raises Toggled. Tag was already set to the stored
            // value, so that call matches and nothing is marked unsaved.
            if (!tsIson.Tag.ToString().Equals(ConfigData.GetInstance().configData.webOn)) {
                tbcSensitivity.Enabled = tsIson.IsOn;
                linkKeywords.Enabled = tsIson.IsOn;

                ConfigData.GetInstance().configData.webOn = tsIson.Tag.ToString();
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void linkKeywords_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            BlockKeywords blk = new BlockKeywords();
            blk.ShowDialog();
            blk.Dispose();
            // ShowDialog blocks, so the count is read after the editor closes.
            linkKeywords.Text = string.Format("Block Keywords({0})", ConfigData.GetInstance().configData.webKeywords.Count);
        }
    }
}
