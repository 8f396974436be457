/*
 * Settings page for chat limits. A switch turns the limit on or off, a radio group picks between
 * forbidding chat and allowing a daily amount, and a time editor sets that amount as hours and
 * minutes. All state lives in the UICore.ConfigData singleton: chatTime holds minutes, with 0
 * meaning forbidden, and chatOn holds "1" or "0". Every stored change also sets ChangeFlg.
 * InitShow runs after InitializeComponent, and isFirst keeps the radio handler from treating
 * InitShow's own selection as a user edit.
 */
using System;
using System.Windows.Forms;

namespace LanveRel.ViewsCH
{
    public partial class Chat : BaseModule
    {
        #region 变量定义
        /// <summary>
        /// True only while InitShow sets the radio group, so that the first SelectedIndexChanged is
        /// skipped.
        /// </summary>
        private Boolean isFirst;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Chat()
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
            isFirst = true;

            lcChart.LoadPoint("CHAT");

            //允许聊天时间设定
            int chatTime = UICore.ConfigData.GetInstance().configData.chatTime;
            // Zero minutes means chat is forbidden; the editor gets a 1:00 placeholder and stays
            // disabled.
            if (chatTime == 0)
            {
                this.rgChat.SelectedIndex = 0;
                this.teChat.Time = new DateTime(1, 1, 1, 1, 0, 0);
                this.teChat.Enabled = false;
            }
            else
            {
                this.rgChat.SelectedIndex = 1;
                // Minutes are split into hours and minutes, e.g. 90 → 1:30. chatTime must stay
                // within 0–1439, or this DateTime constructor throws.
                DateTime date = new DateTime(1, 1, 1, chatTime / 60, chatTime % 60, 0);
                teChat.Time = date;
            }
            // Also cleared here, because selecting index 0, already the designer default, may
            // raise no event that would clear it in the handler.
            isFirst = false;

            //聊天限制开关
            tsIson.Tag = UICore.ConfigData.GetInstance().configData.chatOn;
            if (UICore.ConfigData.GetInstance().configData.chatOn.Equals("1"))
            {
                this.tsIson.IsOn = true;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
                this.rgChat.Enabled = true;
            }
            else
            {
                this.tsIson.IsOn = false;
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.rgChat.Enabled = false;
                this.teChat.Enabled = false;
            }
        }
        #endregion

        #region 开启聊天限制开关
        /// <summary>
        /// 开启聊天限制开关
        /// </summary>
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            //开关状态
            if (this.tsIson.IsOn)
            {
                tsIson.Tag = "1";
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
                // The time editor is reopened only in allowed-time mode; in forbid mode it stays
                // disabled.
                if (this.rgChat.SelectedIndex == 1)
                {
                    this.teChat.Enabled = true;
                }
            }
            else
            {
                tsIson.Tag = "0";
                this.tsIson.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.teChat.Enabled = false;
            }

            //更新配置文件
            if (!tsIson.Tag.ToString().Equals(UICore.ConfigData.GetInstance().configData.chatOn))
            {
                // The radio group follows the switch only on a real change, so a Toggled raised
                // while InitShow restores chatOn leaves the config and ChangeFlg alone.
                this.rgChat.Enabled = this.tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.chatOn = tsIson.Tag.ToString();
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }
        #endregion

        #region 允许聊天时间变更事件
        /// <summary>
        /// 允许聊天时间变更事件
        /// </summary>
        private void teChat_EditValueChanged(object sender, EventArgs e)
        {
            // In forbid mode chatTime stays 0, so edits to the placeholder time, including the one
            // InitShow makes, are ignored.
            if (this.rgChat.SelectedIndex == 0)
            {
                return;
            }

            //设定时间变更时记录配置文件
            if ((this.teChat.Time.Hour * 60 + this.teChat.Time.Minute) != UICore.ConfigData.GetInstance().configData.chatTime)
            {
                DateTime date = this.teChat.Time;

                // A value of 0:00 would be stored as 0 and read back as forbidden, so it is raised
                // to 0:01. Assigning Time may re-enter this handler, and both passes store 1.
                if (date.Hour == 0 && date.Minute == 0)
                {
                    teChat.Time = new DateTime(date.Year, date.Month, date.Day, 0, 1, 0);
                }

                UICore.ConfigData.GetInstance().configData.chatTime = this.teChat.Time.Hour * 60 + this.teChat.Time.Minute;
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
            
        }
        #endregion

        #region 允许聊天选项变更
        /// <summary>
        /// 允许聊天选项变更
        /// </summary>
        private void rgChat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //初期化时直接返回
            if (isFirst)
            {
                isFirst = false;
                return;
            }

            // Switching to forbid stores 0; switching to allowed stores the editor's current time,
            // e.g. 2:15 → 135 minutes.
            if (this.rgChat.SelectedIndex == 0)
            {
                this.teChat.Enabled = false;

                UICore.ConfigData.GetInstance().configData.chatTime = 0;
            }
            else
            {
                this.teChat.Enabled = true;

                UICore.ConfigData.GetInstance().configData.chatTime = this.teChat.Time.Hour*60 + teChat.Time.Minute;
            }

            UICore.ConfigData.GetInstance().ChangeFlg = true;
        }
        #endregion
    }
}
