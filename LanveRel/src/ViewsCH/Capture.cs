/*
 * Settings page for timed screen capture. It loads the on/off switch, the capture interval in
 * minutes and the retention days from the shared UICore.ConfigData singleton, then writes each
 * user change back to that object. The constructor must build the controls before InitShow fills
 * them. Each handler compares its control with the stored value and only on a difference updates
 * configData and sets ChangeFlg. Values pushed in by InitShow, which may raise the same events,
 * therefore leave the flag untouched.
 */
using System;
using System.Windows.Forms;

namespace LanveRel.ViewsCH
{
    public partial class Capture : BaseModule
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Capture()
        {
            InitializeComponent();
            InitShow();
        }
        #endregion

        #region 画面初期化
        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitShow()
        {
            //定时截屏开关
            tsIson.Tag = UICore.ConfigData.GetInstance().configData.captureOn;
            // captureOn is a string flag, and only "1" counts as on; any other value, including
            // empty, shows the switch off and locks both spin edits.
            if (UICore.ConfigData.GetInstance().configData.captureOn.Equals("1"))
            {
                this.tsIson.IsOn = true;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
                this.seInterval.Enabled = true;
                this.seClear.Enabled = true;
            }
            else
            {
                this.tsIson.IsOn = false;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.seInterval.Enabled = false;
                this.seClear.Enabled = false;
            }

            //定时截屏时间设定
            seInterval.Value = UICore.ConfigData.GetInstance().configData.captureInterval;

            //定时截屏保存设定
            seClear.Value = UICore.ConfigData.GetInstance().configData.captureClear;
        }
        #endregion

        #region 开启定时截屏开关
        /// <summary>
        /// 开启定时截屏开关
        /// </summary>
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            //开关状态
            if (this.tsIson.IsOn)
            {
                // Tag carries the switch state in the same "1"/"0" form as captureOn, so the
                // string comparison below can detect a real change.
                tsIson.Tag = "1";
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                tsIson.Tag = "0";
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            }

            //更新配置文件
            if (!tsIson.Tag.ToString().Equals(UICore.ConfigData.GetInstance().configData.captureOn))
            {
                // The spin edits follow the switch only when the state actually changed. A Toggled
                // raised while InitShow restores the stored flag falls through without touching
                // the config.
                this.seInterval.Enabled = this.tsIson.IsOn;
                this.seClear.Enabled = this.tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.captureOn = tsIson.Tag.ToString();
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }

        }
        #endregion

        #region 时间间隔变更事件
        /// <summary>
        /// 时间间隔变更事件
        /// </summary>
        private void seInterval_EditValueChanged(object sender, EventArgs e)
        {
            // The spin range is 1–60 minutes. Comparing first means that writing back the stored
            // value, as InitShow does, marks nothing as changed.
            if (!seInterval.Value.Equals(UICore.ConfigData.GetInstance().configData.captureInterval))
            {
                UICore.ConfigData.GetInstance().ChangeFlg = true;
                UICore.ConfigData.GetInstance().configData.captureInterval = seInterval.Value;
            }

        }
        #endregion

        #region 截屏清理间隔变更事件
        /// <summary>
        /// 截屏清理间隔变更事件
        /// </summary>
        private void seClear_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern for retention days (1–90): only a differing value is copied to
            // captureClear and flagged.
            if (!seClear.Value.Equals(UICore.ConfigData.GetInstance().configData.captureClear))
            {
                UICore.ConfigData.GetInstance().ChangeFlg = true;
                UICore.ConfigData.GetInstance().configData.captureClear = seClear.Value;
            }
        }
        #endregion


    }
}
