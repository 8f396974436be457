/*
 * Edits a game-time limit kept in the shared ConfigData singleton: InitShow reads gameTime1,
 * gameTime2 and gameOn into the toggle, radio group, time editors and mode link, and each event
 * handler writes the user's change back and sets ChangeFlg. Limits are stored as minutes (hour *
 * 60 + minute). Both values at zero mean games are forbidden, equal values mean one daily limit,
 * and differing values mean separate weekday and weekend limits. link1.Tag (0 or 1) records which
 * limit mode is shown and decides whether gameTime2 follows teTime1 or teTime2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using UICore;
using LanveRel.Form;

namespace LanveRel.ViewsCH
{
    /// <summary>
    /// 游戏限制 Game
    /// </summary>
    public partial class Game : BaseModule
    {

        /// <summary>
        /// While true, the next SelectedIndexChanged is ignored. This keeps InitShow's own
        /// selection from writing the config or setting ChangeFlg.
        /// </summary>
        private bool isFirst = false;

        public Game()
        {
            InitializeComponent();
            // InitShow reads and sets the designer's controls, so it must run after
            // InitializeComponent.
            InitShow();
        }

        private void InitShow()
        {
            isFirst = true;
            lcChart.LoadPoint("GAME");

            int time1 = ConfigData.GetInstance().configData.gameTime1;
            int time2 = ConfigData.GetInstance().configData.gameTime2;
            // For example, 90 and 90 take the second branch with teTime1 at 01:30, while 120 and
            // 240 take the third; any unequal pair, including one with a zero, takes the third.
            if (time1 == 0 && time2 == 0)
            {
                rgGame.SelectedIndex = 0;
                // Only the time of day matters here, so year 1 is used; with games forbidden the
                // editors show a one-hour default.
                teTime1.Time = new DateTime(1, 01, 01, 1, 00, 00);
                teTime2.Time = new DateTime(1, 01, 01, 1, 00, 00);
                teTime1.Enabled = false;
                link1.Enabled = false;
            }
            else if (time1 != 0 && time1 == time2)
            {
                rgGame.SelectedIndex = 1;
                // Splits stored minutes into hours and minutes, e.g. 150 gives 2:30; a stored
                // value of 1440 or more would make the DateTime constructor throw.
                teTime1.Time = new DateTime(1, 01, 01, time1 / 60, time1 % 60, 00);
                teTime2.Time = new DateTime(1, 01, 01, 1, 00, 00);
                link1.Text = "高级";
                // Tag 0 marks one limit for every day; link1_OpenLink and the time handlers branch
                // on it.
                link1.Tag = 0;
            }
            else if (time1 != time2)
            {
                rgGame.SelectedIndex = 1;
                link1.Text = "常规";
                link1.Tag = 1;
                pcRest.Visible = true;
                // Relabels the second radio item so teTime1 reads as the weekday limit beside the
                // weekend panel.
                rgGame.Properties.Items[1].Description = "周一至周五（时:分）";
                teTime1.Time = new DateTime(1, 01, 01, time1 / 60, time1 % 60, 00);
                teTime2.Time = new DateTime(1, 01, 01, time2 / 60, time2 % 60, 00);
            }

            isFirst = false;
            // Tag keeps the "1" or "0" string that tsIson_Toggled compares against the stored
            // gameOn to detect a real change.
            tsIson.Tag = ConfigData.GetInstance().configData.gameOn;
            if (ConfigData.GetInstance().configData.gameOn.Equals("1"))
            {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = Color.Green;
            }
            else
            {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                // When the limit is off, every editing control is disabled, and pcRest only if it
                // is shown.
                rgGame.Enabled = false;
                link1.Enabled = false;
                teTime1.Enabled = false;
                if (pcRest.Visible)
                {
                    pcRest.Enabled = false;
                }
            }
            // The link text shows how many entries configData.gameList holds.
            linkGameList.Text = string.Format("游戏列表({0})", UICore.ConfigData.GetInstance().configData.gameList.Count);
        }

        private void tsIson_Toggled(object sender, EventArgs e)
        {
            // Time editors are re-enabled only when the daily-limit option is selected; with games
            // forbidden they stay disabled.
            if (tsIson.IsOn)
            {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = Color.Green;

                if (rgGame.SelectedIndex == 1)
                {
                    teTime1.Enabled = true;
                    link1.Enabled = true;
                }

                if (pcRest.Visible)
                {
                    pcRest.Enabled = true;
                }
            }
            else
            {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                teTime1.Enabled = false;
                pcRest.Enabled = false;
                link1.Enabled = false;
            }

            // Writes only when the new state differs from the stored gameOn, so setting the same
            // state again leaves ChangeFlg untouched.
            if (!tsIson.Tag.ToString().Equals(ConfigData.GetInstance().configData.gameOn))
            {
                rgGame.Enabled = tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.gameOn = tsIson.Tag.ToString();
                ConfigData.GetInstance().ChangeFlg = true;
            }

        }

        private void rgGame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Swallows one event raised by InitShow's own selection and clears the flag so later
            // clicks are handled.
            if (isFirst)
            {
                isFirst = false;
                return;
            }

            if (rgGame.SelectedIndex == 0)
            {
                link1.Enabled = false;
                teTime1.Enabled = false;
                if (teTime2.Visible)
                {
                    teTime2.Enabled = false;
                }

                // Both times at zero is how the forbidden choice is stored and how InitShow
                // recognises it.
                ConfigData.GetInstance().configData.gameTime1 = 0;
                ConfigData.GetInstance().configData.gameTime2 = 0;
            }
            else
            {
                link1.Enabled = true;
                teTime1.Enabled = true;
                
                // With one limit, both stored values come from teTime1, e.g. 01:30 stores 90 and
                // 90.
                if (Convert.ToInt32(link1.Tag) == 0)
                {
                    pcRest.Visible = false;
                    ConfigData.GetInstance().configData.gameTime1 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                    ConfigData.GetInstance().configData.gameTime2 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                }
                else
                {
                    // With separate limits, the weekend panel is shown and each editor supplies
                    // its own value.
                    pcRest.Visible = true;
                    teTime2.Enabled = true;
                    ConfigData.GetInstance().configData.gameTime1 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                    ConfigData.GetInstance().configData.gameTime2 = this.teTime2.Time.Hour * 60 + teTime2.Time.Minute;
                }

            }
            ConfigData.GetInstance().ChangeFlg = true;
        }

        private void link1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Switches from one daily limit to separate weekday and weekend limits, storing
            // teTime1 and teTime2 separately.
            if (Convert.ToInt32(link1.Tag) == 0)
            {
                link1.Text = "常规";
                link1.Tag = 1;
                pcRest.Visible = true;
                pcRest.Enabled = true;

                rgGame.Properties.Items[1].Description = "周一至周五（时:分）";

                //时间复制
                ConfigData.GetInstance().configData.gameTime1 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                ConfigData.GetInstance().configData.gameTime2 = this.teTime2.Time.Hour * 60 + teTime2.Time.Minute;
            }
            else
            {
                // Switches back to one daily limit: hides the weekend panel and stores teTime1 for
                // both days.
                link1.Text = "高级";
                link1.Tag = 0;
                pcRest.Visible = false;

                rgGame.Properties.Items[1].Description = "每天允许玩游戏时间（时:分）";

                //时间复制
                ConfigData.GetInstance().configData.gameTime1 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                ConfigData.GetInstance().configData.gameTime2 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
            }

            ConfigData.GetInstance().ChangeFlg = true;

        }

        private void teTime1_EditValueChanged(object sender, EventArgs e)
        {
            // With games forbidden the stored zeros stand, so edits are ignored.
            if (rgGame.SelectedIndex == 0)
            {
                return;
            }

            // Acts only when the shown minutes differ from the stored value, which keeps repeated
            // events from setting ChangeFlg.
            if ((teTime1.Time.Hour * 60 + teTime1.Time.Minute) != ConfigData.GetInstance().configData.gameTime1)
            {
                DateTime dt = this.teTime1.Time;

                // 00:00 becomes 00:01, so an allowed limit stays above zero; two zero values would
                // be read back as forbidden.
                if (dt.Hour == 00 && dt.Minute == 00)
                {
                    teTime1.Time = new DateTime(dt.Year, dt.Month, dt.Day, 00, 01, 00);
                }

                ConfigData.GetInstance().configData.gameTime1 = this.teTime1.Time.Hour * 60 + teTime1.Time.Minute;
                // With one limit for every day (link1.Tag 0), the second time follows the first.
                if (Convert.ToInt32(link1.Tag) == 0)
                {
                    ConfigData.GetInstance().configData.gameTime2 = ConfigData.GetInstance().configData.gameTime1;
                }
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void teTime2_EditValueChanged(object sender, EventArgs e)
        {
            // The weekend editor counts only with separate limits (link1.Tag 1); with one limit
            // it holds a hidden placeholder.
            if (rgGame.SelectedIndex == 0 || Convert.ToInt32(link1.Tag) == 0)
            {
                return;
            }

            // As with teTime1, only a real change is stored, and 00:00 becomes 00:01.
            if ((teTime2.Time.Hour * 60 + teTime2.Time.Minute) != ConfigData.GetInstance().configData.gameTime2)
            {
                DateTime dt = this.teTime2.Time;

                if (dt.Hour == 00 && dt.Minute == 00)
                {
                    teTime2.Time = new DateTime(dt.Year, dt.Month, dt.Day, 00, 01, 00);
                }

                ConfigData.GetInstance().configData.gameTime2 = this.teTime2.Time.Hour * 60 + teTime2.Time.Minute;
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void linkGameList_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // ShowDialog blocks until the list window closes, so the count below reflects any
            // edits made there.
            GameList gameList = new GameList();
            gameList.ShowDialog();
            // The form is disposed explicitly because a form shown with ShowDialog is not disposed
            // when it closes.
            gameList.Dispose();
            linkGameList.Text = string.Format("游戏列表({0})", UICore.ConfigData.GetInstance().configData.gameList.Count);
        }
    }
}
