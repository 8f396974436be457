/*
 * Eye is a settings panel for eye-protection reminders. It loads the on/off flag and the working
 * and break minutes from the shared ConfigData singleton into a toggle and two spin editors. Each
 * user change is written back to that same configuration object, and ChangeFlg is set. The
 * toggle's Tag holds "1" or "0", the same string form as eyeOn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UICore;

namespace LanveRel.ViewsEN
{
    /// <summary>
    /// 护眼提醒
    /// </summary>
    public partial class Eye : BaseModule
    {
        public Eye()
        {
            InitializeComponent();
            // InitShow must follow InitializeComponent because it reads the created controls.
            InitShow();
        }
        /// <summary>
        /// 初始化显示
        /// </summary>
        private void InitShow()
        {
            //是否开启护眼提示
            tsIson.Tag = ConfigData.GetInstance().configData.eyeOn;
            // Any stored value other than "1", "0" included, shows the switch off with both
            // editors disabled.
            if (ConfigData.GetInstance().configData.eyeOn.Equals("1"))
            {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = Color.Green;
                seUse.Enabled = true;
                seSleep.Enabled = true;
            }
            else
            {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                seUse.Enabled = false;
                seSleep.Enabled = false;
                
            }
            // The designer limits seUse to 60–1440 and seSleep to 1–1440 minutes.
            seUse.Value = ConfigData.GetInstance().configData.eyeUse;
            seSleep.Value = ConfigData.GetInstance().configData.eyeSleep;
        }
      
        /// <summary>
        /// 开启护眼事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            //是否关闭护眼提示
            if (tsIson.IsOn)
            {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = Color.Green;
            }
            else
            {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = Color.Black;
            }
            // Setting IsOn in InitShow also runs this handler, but Tag then equals eyeOn, so
            // nothing is written. Example: switching on while eyeOn is "0" sets Tag to "1",
            // enables both editors and stores "1".
            if (!tsIson.Tag.ToString().Equals(ConfigData.GetInstance().configData.eyeOn))
            {
                seUse.Enabled = tsIson.IsOn;
                seSleep.Enabled = tsIson.IsOn;
                ConfigData.GetInstance().configData.eyeOn = tsIson.Tag.ToString();
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }
        /// <summary>
        /// 改变使用时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seUse_EditValueChanged(object sender, EventArgs e)
        {
            // Only a real difference updates eyeUse and marks the configuration changed.
            if (!seUse.Value.Equals(ConfigData.GetInstance().configData.eyeUse))
            {
                ConfigData.GetInstance().ChangeFlg = true;
                ConfigData.GetInstance().configData.eyeUse = seUse.Value;
            }
        }
        /// <summary>
        /// 改变休息时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seSleep_EditValueChanged(object sender, EventArgs e)
        {
            // This works the same way for eyeSleep.
            if (!seSleep.Value.Equals(ConfigData.GetInstance().configData.eyeSleep))
            {
                ConfigData.GetInstance().ChangeFlg = true;
                ConfigData.GetInstance().configData.eyeSleep = seSleep.Value;
            }
        }
    }
}
