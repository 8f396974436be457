/*
 * Lets the user turn smart filtering on or off and choose a sensitivity from 1 to 4, both held in
 * the shared ConfigData instance. The constructor loads the stored values through InitShow, and
 * the two handlers then write edits back, setting ChangeFlg only when a value really differs.
 */
using System;
using System.Windows.Forms;

namespace LanveRel.ViewsCH
{
    public partial class SmartFilter : BaseModule
    {
        public SmartFilter()
        {
            InitializeComponent();
            InitShow();
        }



        private void InitShow()
        {
            // Tag keeps the toggle state in the same string form as webOn, so tsIson_Toggled can
            // compare the two directly.
            tsIson.Tag = UICore.ConfigData.GetInstance().configData.webOn;

            if (UICore.ConfigData.GetInstance().configData.webOn.Equals("1"))
            {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
                tbcSensitivity.Enabled = true;
            }
            else
            {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                tbcSensitivity.Enabled = false;
            }
            tbcSensitivity.Value = UICore.ConfigData.GetInstance().configData.Sensitivity;
            // Called directly because setting Value to the designer default 3 raises no change
            // event, which would leave the level texts unrefreshed; since Sensitivity already
            // equals Value, nothing is flagged.
            tbcSensitivity_EditValueChanged(null, null);
        }

        private void tbcSensitivity_EditValueChanged(object sender, EventArgs e)
        {
            // Only 1 to 4 occur because Minimum and Maximum bound the track bar; the 0–10 designer
            // labels set no limit.
            switch (tbcSensitivity.Value)
            {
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

            // Comparing first means reloading the stored level, as InitShow does, marks nothing as
            // changed.
            if (tbcSensitivity.Value != UICore.ConfigData.GetInstance().configData.Sensitivity)
            {
                UICore.ConfigData.GetInstance().ChangeFlg = true;
                UICore.ConfigData.GetInstance().configData.Sensitivity = tbcSensitivity.Value;
            }
        }

        private void tsIson_Toggled(object sender, EventArgs e)
        {
            if (tsIson.IsOn)
            {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }

            // Track bar enablement, the stored webOn and ChangeFlg update together only when the
            // new state differs from webOn.
            if (!tsIson.Tag.ToString().Equals(UICore.ConfigData.GetInstance().configData.webOn))
            {
                tbcSensitivity.Enabled = tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.webOn = tsIson.Tag.ToString();
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }
    }
}
