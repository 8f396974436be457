/*
 * Builds a settings panel for chat restriction, backed by chatOn and chatTime in the shared
 * ConfigData singleton. chatTime is a daily allowance in minutes, where 0 means chat is
 * prohibited. A radio group chooses between prohibiting chat (index 0) and a daily allowance
 * (index 1), and a time editor holds that allowance as hours and minutes. The time editor is
 * usable only while the toggle is on and index 1 is selected. Every handler writes straight back
 * to config and raises ChangeFlg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using UICore;
using DevExpress.XtraCharts;
using LanveRel.ViewsCH;

namespace LanveRel.ViewsEN
{
    public class Chat : BaseModule
    {
        #region Init
        public Chat()
        {
            InitializeComponent();
            InitShow();
        }

        private bool isFirst;
        IContainer components;
        private TimeEdit teChat;
        private RadioGroup rgChat;
        private ToggleSwitch tsIson;
        private LabelControl lcNote;
        private LabelControl lcChat;
        private LineChart lcChart;

        private void InitShow()
        {
            // Set before the radio group is changed, so the change event raised during loading is
            // skipped.
            isFirst = true;
            lcChart.LoadPoint("CHAT");
            int ctime = UICore.ConfigData.GetInstance().configData.chatTime;
            // In prohibit mode the editor shows 1:00 and stays disabled, and chatTime remains 0.
            if (ctime == 0)
            {
                rgChat.SelectedIndex = 0;
                teChat.Time = new DateTime(1, 1, 1, 1, 0, 0);
                teChat.Enabled = false;
            }
            else
            {
                rgChat.SelectedIndex = 1;
                // Converts minutes back to a time of day; for example, 90 gives 1:30.
                DateTime t = new DateTime(1, 1, 1, ctime / 60, ctime % 60, 0);
                teChat.Time = t;
            }

            // Cleared here as well, because selecting index 0 when it is already selected raises
            // no event to clear the flag.
            isFirst = false;
            tsIson.Tag = UICore.ConfigData.GetInstance().configData.chatOn;
            if (UICore.ConfigData.GetInstance().configData.chatOn.Equals("1"))
            {
                tsIson.IsOn = true;
                tsIson.Properties.Appearance.ForeColor = Color.Green;
                rgChat.Enabled = true;
            }
            else
            {
                tsIson.IsOn = false;
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                rgChat.Enabled = false;
                // Turning the feature off disables the time editor whatever the radio choice is.
                teChat.Enabled = false;
            }
        }
        #endregion

        #region Event
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            if (tsIson.IsOn == true)
            {
                tsIson.Tag = "1";
                tsIson.Properties.Appearance.ForeColor = Color.Green;
                // Turning on re-enables the time editor only in allowance mode.
                if (rgChat.SelectedIndex == 1)
                    teChat.Enabled = true;
            }
            else
            {
                tsIson.Tag = "0";
                tsIson.Properties.Appearance.ForeColor = Color.Black;
                teChat.Enabled = false;
            }
            // Only a real change updates the radio group and marks config dirty.
            if (!tsIson.Tag.ToString().Equals(UICore.ConfigData.GetInstance().configData.chatOn))
            {
                rgChat.Enabled = tsIson.IsOn;
                UICore.ConfigData.GetInstance().configData.chatOn = tsIson.Tag.ToString();
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void teChat_EditValueChanged(object sender, EventArgs e)
        {
            // In prohibit mode chatTime stays 0, and the editor's time is ignored.
            if (rgChat.SelectedIndex == 0) return;
            if (teChat.Time.Hour * 60 + teChat.Time.Minute != UICore.ConfigData.GetInstance().configData.chatTime)
            {
                DateTime t = teChat.Time;
                // A 0:00 allowance would read as 0, which means prohibited, so it is raised to
                // 0:01. Setting Time re-enters this handler, which stores 1, and the outer call
                // then stores 1 again.
                if (t.Hour == 0 && t.Minute == 0)
                {
                    teChat.Time = new DateTime(t.Year, t.Month, t.Day, 0, 1, 0);

                }
                UICore.ConfigData.GetInstance().configData.chatTime = teChat.Time.Hour * 60 + teChat.Time.Minute;
                UICore.ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void rgChat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the one event raised while InitShow sets the selection.
            if (isFirst)
            {
                isFirst = false;
                return;
            }
            if (rgChat.SelectedIndex == 0)
            {
                teChat.Enabled = false;
                // Prohibit stores 0, while allowance stores the editor's time; for example, 2:15
                // becomes 135. ChangeFlg is raised on every switch.
                UICore.ConfigData.GetInstance().configData.chatTime = 0;
            }
            else
            {
                teChat.Enabled = true;
                UICore.ConfigData.GetInstance().configData.chatTime = teChat.Time.Hour * 60 + teChat.Time.Minute;
            }
            UICore.ConfigData.GetInstance().ChangeFlg = true;
        }
        #endregion

        /// <summary>
        /// Releases the designer container, if one was created, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lcChart = new LineChart();
            teChat = new TimeEdit();
            rgChat = new RadioGroup();
            tsIson = new ToggleSwitch();
            lcNote = new LabelControl();
            lcChat = new LabelControl();
            ((ISupportInitialize)teChat.Properties).BeginInit();
            ((ISupportInitialize)rgChat.Properties).BeginInit();
            ((ISupportInitialize)tsIson.Properties).BeginInit();
            SuspendLayout();
            // 
            // lcChart
            // 
            lcChart.Appearance.BackColor = Color.Transparent;
            lcChart.Appearance.Options.UseBackColor = true;
            lcChart.Location = new Point(35, 210);
            lcChart.Name = "lcChart";
            lcChart.Size = new Size(400, 170);
            lcChart.TabIndex = 23;
            lcChart.ZoomFactor = 1F;
            // 
            // teChat
            // 
            teChat.EditValue = new DateTime(2014, 9, 25, 0, 0, 0, 0);
            teChat.Location = new Point(338, 142);
            teChat.Name = "teChat";
            teChat.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            teChat.Properties.Appearance.Options.UseFont = true;
            teChat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            teChat.Properties.Mask.EditMask = "t";
            teChat.Size = new Size(100, 24);
            teChat.TabIndex = 22;
            teChat.EditValueChanged += new EventHandler(teChat_EditValueChanged);
            // 
            // rgChat
            // 
            rgChat.EditValue = 0;
            rgChat.Location = new Point(35, 100);
            rgChat.Name = "rgChat";
            rgChat.Properties.Appearance.BackColor = Color.Transparent;
            rgChat.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rgChat.Properties.Appearance.Options.UseBackColor = true;
            rgChat.Properties.Appearance.Options.UseFont = true;
            rgChat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgChat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Prohibit chatting"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "The total time children can chat everyday (h:m)")});
            rgChat.Size = new Size(300, 75);
            rgChat.TabIndex = 21;
            rgChat.SelectedIndexChanged += new EventHandler(rgChat_SelectedIndexChanged);
            // 
            // tsIson
            // 
            tsIson.Location = new Point(33, 420);
            tsIson.Name = "tsIson";
            tsIson.Properties.AllowFocused = false;
            tsIson.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tsIson.Properties.Appearance.Options.UseFont = true;
            tsIson.Properties.OffText = "ChatRestriction Off";
            tsIson.Properties.OnText = "ChatRestriction On";
            tsIson.Size = new Size(206, 26);
            tsIson.TabIndex = 20;
            tsIson.Toggled += new EventHandler(tsIson_Toggled);
            // 
            // lcNote
            // 
            lcNote.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lcNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lcNote.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lcNote.Location = new Point(35, 50);
            lcNote.Name = "lcNote";
            lcNote.Size = new Size(466, 35);
            lcNote.TabIndex = 19;
            lcNote.Text = "Restrict children chatting.You can prohibit chatting or set total time children can chat everyday.";
            // 
            // lcChat
            // 
            lcChat.Appearance.Font = new Font("微软雅黑", 12F);
            lcChat.Appearance.ForeColor = Color.FromArgb(43, 87, 154);
            lcChat.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lcChat.Location = new Point(15, 15);
            lcChat.Name = "lcChat";
            lcChat.Size = new Size(250, 20);
            lcChat.TabIndex = 18;
            lcChat.Text = "Chat Restriction";
            // 
            // Chat
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lcChart);
            Controls.Add(teChat);
            Controls.Add(rgChat);
            Controls.Add(tsIson);
            Controls.Add(lcNote);
            Controls.Add(lcChat);
            Name = "Chat";
            Size = new Size(743, 474);
            ((ISupportInitialize)teChat.Properties).EndInit();
            ((ISupportInitialize)rgChat.Properties).EndInit();
            ((ISupportInitialize)tsIson.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
