/*
 * Shows a home panel with the current parent/child mode and three figures read from the registry:
 * the protection-day count, plus today's identify and intercept counts, which come from a subkey
 * named after the local date. The constructor builds the controls, sets the mode text, fills the
 * figures once, then starts a 10-second timer that refills them. The timer belongs to the
 * components container, so disposing the panel stops it. The switch link flips ParentMode in the
 * shared config singleton and redraws the mode text. Two clickable controls open the Report and
 * Weixin dialogs modally.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LanveRel.Form;
using LanveRel.Properties;

#endregion

namespace LanveRel.ViewsCH
{
    public class Home : BaseModule
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent; it owns the refresh timer and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        private LabelControl lcMode;
        private LabelControl lcModeDes;
        private LabelControl labelControl6;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private SimpleButton simpleButton1;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl lcIdentify;
        private LabelControl lcIntercept;
        private LabelControl lcDay;
        private LabelControl lcIdentify1;
        private LabelControl lcIntercept1;
        private LabelControl lcDay1;
        private PictureEdit peWeixin;
        private Label lbScore;
        private LanveRel.Controls.Link linkSwitch;

        /// <summary>
        /// Taken at each tick, so after midnight the counts come from the new day's subkey.
        /// </summary>
        private string today => DateTime.Now.ToString("yyyy-MM-dd");

        public Home()
        {
            InitializeComponent();
            InitShow();

            //添加10秒刷新事件
            OnTick(null, null);
            components = new Container();
            var timer = new Timer(components) { Interval = 10000 };
            timer.Tick += OnTick;
            timer.Start();
        }

        private void InitShow()
        {
            SetModeText();
        }

        /// <summary>
        ///     设定模式下面的文本框
        /// </summary>
        private void SetModeText()
        {
            // Only a value of 1 counts as parent mode; 0 or any other value shows child mode.
            if (UICore.ConfigData.GetInstance().configData.ParentMode == 1)
            {
                //家长模式
                lcMode.Text = "家长模式";
                lcModeDes.Text = "已经停止软件全部功能";
                lcMode.ForeColor = Color.OrangeRed;
            }
            else
            {
                lcMode.Text = "儿童模式";
                lcModeDes.Text = "正在保护孩子健康上网";
                lcMode.ForeColor = Color.FromArgb(64, 64, 64);
            }
        }

        /// <summary>
        ///     10秒刷新数据
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            //保护天数
            int dayCount = 0;
            //上网鉴定次数
            int identifyTimes = 0;
            //上网阻止次数
            int interceptTimes = 0;

            // If the Stat key is absent, all three figures stay 0. A missing value or a missing
            // date subkey also leaves its figure at 0.
            var data = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\EvleBex\LanveRel\Stat");
            if (data != null)
            {
                foreach (var key in data.GetValueNames())
                {
                    if (key.Equals("ProtectDays"))
                    {
                        dayCount = Convert.ToInt32(data.GetValue("ProtectDays"));
                    }
                }

                // The subkey is looked up by the current local date in yyyy-MM-dd form, so each
                // day starts with its own counts.
                var todayData = data.OpenSubKey(today);
                if (todayData != null)
                {
                    foreach (var key in todayData.GetValueNames())
                    {
                        if (key.Equals("IdentifyTimes"))
                        {
                            identifyTimes = Convert.ToInt32(todayData.GetValue("IdentifyTimes"));
                        }
                        if (key.Equals("InterceptTimes"))
                        {
                            interceptTimes = Convert.ToInt32(todayData.GetValue("InterceptTimes"));
                        }
                    }
                    // Both keys are closed on every path that opened them.
                    todayData.Close();
                }
                data.Close();
            }
            
            lcDay.Text = dayCount.ToString();
            // The unit label is placed after the number's current position and width. For example,
            // with lcDay at (343,307) and width 20, lcDay1 moves to (368,309).
            labelLocation(lcDay, lcDay1);

            // N0 adds the current culture's group separators. For example, 12345 shows as "12,345"
            // under en-US.
            lcIntercept.Text = string.Format("{0:N0}", interceptTimes);
            labelLocation(lcIntercept, lcIntercept1);

            lcIdentify.Text = string.Format("{0:N0}", identifyTimes);
            labelLocation(lcIdentify, lcIdentify1);
        }

        /// <summary>
        /// 移动位置为一个文本框的右边
        /// </summary>
        /// <param name="lcSource">文本框一</param>
        /// <param name="lcDes">文本框二</param>
        private void labelLocation(LabelControl lcSource, LabelControl lcDes)
        {
            //位置（x+width,y）
            lcDes.Location = new Point(lcSource.Location.X + lcSource.Size.Width + 5, lcSource.Location.Y + 2);
        }

        private void peWeixin_Click(object sender, EventArgs e)
        {
            var weixin = new Weixin();
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed on
            // close, so it is disposed here.
            weixin.ShowDialog();
            weixin.Dispose();
        }

        private void peWeixin_MouseHoverEventHandler(object sender, EventArgs e)
        {
            // The hover image is shown while the pointer rests on it, and the leave handler below
            // restores the normal image.
            peWeixin.Image = Resources.weixinhover;
        }

        private void peWeixin_MouseLeaveEventHandler(object sender, EventArgs e)
        {
            peWeixin.Image = Resources.weixin;
        }

        private void linkSwitch_OpenLink(object sender, OpenLinkEventArgs e)
        {
            //切换模式
            UICore.ConfigData.GetInstance().configData.ParentMode = 
                UICore.ConfigData.GetInstance().configData.ParentMode == 0 ? 1 : 0;
            //本地以生效显示
            SetModeText();
            //重新写配置
            UICore.ConfigData.GetInstance().ChangeFlg = true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var report = new Report();
            report.ShowDialog();
            report.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposing the container also disposes the timer, so OnTick no longer runs on a
                // disposed panel.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Home));
            linkSwitch = new LanveRel.Controls.Link();
            lbScore = new Label();
            peWeixin = new PictureEdit();
            lcDay1 = new LabelControl();
            lcIntercept1 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl13 = new LabelControl();
            simpleButton1 = new SimpleButton();
            labelControl10 = new LabelControl();
            lcIdentify1 = new LabelControl();
            lcIdentify = new LabelControl();
            labelControl9 = new LabelControl();
            lcIntercept = new LabelControl();
            labelControl6 = new LabelControl();
            lcDay = new LabelControl();
            lcModeDes = new LabelControl();
            lcMode = new LabelControl();
            ((ISupportInitialize)linkSwitch.Properties).BeginInit();
            ((ISupportInitialize)peWeixin.Properties).BeginInit();
            SuspendLayout();
            // 
            // linkSwitch
            // 
            linkSwitch.Cursor = Cursors.Hand;
            linkSwitch.EditValue = "切换";
            linkSwitch.Location = new Point(273, 309);
            linkSwitch.Name = "linkSwitch";
            linkSwitch.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkSwitch.Properties.Appearance.ForeColor = Color.FromArgb(0, 102, 204);
            linkSwitch.Properties.Appearance.Options.UseFont = true;
            linkSwitch.Properties.Appearance.Options.UseForeColor = true;
            linkSwitch.Size = new Size(32, 24);
            linkSwitch.TabIndex = 37;
            linkSwitch.OpenLink += linkSwitch_OpenLink;
            // 
            // lbScore
            // 
            lbScore.BackColor = Color.Transparent;
            lbScore.Font = new Font("微软雅黑 Light", 60F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbScore.ForeColor = Color.ForestGreen;
            lbScore.Location = new Point(110, 56);
            lbScore.Name = "lbScore";
            lbScore.Size = new Size(213, 96);
            lbScore.TabIndex = 23;
            lbScore.Text = "100";
            lbScore.TextAlign = ContentAlignment.MiddleRight;
            // 
            // peWeixin
            // 
            peWeixin.Cursor = Cursors.Hand;
            peWeixin.EditValue = resources.GetObject("peWeixin.EditValue");
            peWeixin.Location = new Point(852, 388);
            peWeixin.Name = "peWeixin";
            peWeixin.Properties.AllowFocused = false;
            peWeixin.Properties.Appearance.BackColor = Color.Transparent;
            peWeixin.Properties.Appearance.Options.UseBackColor = true;
            peWeixin.Properties.BorderStyle = BorderStyles.NoBorder;
            peWeixin.Properties.ReadOnly = true;
            peWeixin.Size = new Size(23, 18);
            peWeixin.TabIndex = 21;
            peWeixin.Click += peWeixin_Click;
            peWeixin.MouseLeave += peWeixin_MouseLeaveEventHandler;
            peWeixin.MouseHover += peWeixin_MouseHoverEventHandler;
            // 
            // lcDay1
            // 
            lcDay1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcDay1.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcDay1.Location = new Point(369, 308);
            lcDay1.Name = "lcDay1";
            lcDay1.Size = new Size(14, 20);
            lcDay1.TabIndex = 20;
            lcDay1.Text = "天";
            // 
            // lcIntercept1
            // 
            lcIntercept1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcIntercept1.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcIntercept1.Location = new Point(495, 308);
            lcIntercept1.Name = "lcIntercept1";
            lcIntercept1.Size = new Size(14, 20);
            lcIntercept1.TabIndex = 19;
            lcIntercept1.Text = "次";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Font = new Font("微软雅黑", 12F);
            labelControl14.Appearance.ForeColor = Color.Gray;
            labelControl14.Location = new Point(340, 118);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(240, 21);
            labelControl14.TabIndex = 15;
            labelControl14.Text = "没有发现明显的不健康的上网行为";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Font = new Font("微软雅黑", 20F);
            labelControl13.Appearance.ForeColor = Color.DimGray;
            labelControl13.Location = new Point(340, 78);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(306, 35);
            labelControl13.TabIndex = 14;
            labelControl13.Text = "孩子的上网习惯特别棒 :-)";
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            simpleButton1.Appearance.ForeColor = Color.DimGray;
            simpleButton1.Appearance.Options.UseBackColor = true;
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Appearance.Options.UseForeColor = true;
            simpleButton1.Location = new Point(351, 176);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.ShowFocusRectangle = DefaultBoolean.False;
            simpleButton1.Size = new Size(194, 68);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "查看报告";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelControl10.Appearance.ForeColor = Color.Gray;
            labelControl10.Location = new Point(611, 331);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(96, 17);
            labelControl10.TabIndex = 12;
            labelControl10.Text = "今日可疑内容鉴定";
            // 
            // lcIdentify1
            // 
            lcIdentify1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcIdentify1.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcIdentify1.Location = new Point(647, 308);
            lcIdentify1.Name = "lcIdentify1";
            lcIdentify1.Size = new Size(14, 20);
            lcIdentify1.TabIndex = 11;
            lcIdentify1.Text = "次";
            // 
            // lcIdentify
            // 
            lcIdentify.AllowHtmlString = true;
            lcIdentify.Appearance.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcIdentify.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcIdentify.Location = new Point(611, 307);
            lcIdentify.Name = "lcIdentify";
            lcIdentify.Size = new Size(30, 23);
            lcIdentify.TabIndex = 10;
            lcIdentify.Text = "123";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelControl9.Appearance.ForeColor = Color.Gray;
            labelControl9.Location = new Point(459, 331);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(108, 17);
            labelControl9.TabIndex = 9;
            labelControl9.Text = "今日拦截不健康内容";
            // 
            // lcIntercept
            // 
            lcIntercept.AllowHtmlString = true;
            lcIntercept.Appearance.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcIntercept.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcIntercept.Location = new Point(459, 307);
            lcIntercept.Name = "lcIntercept";
            lcIntercept.Size = new Size(30, 23);
            lcIntercept.TabIndex = 7;
            lcIntercept.Text = "123";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelControl6.Appearance.ForeColor = Color.Gray;
            labelControl6.Location = new Point(343, 331);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(72, 17);
            labelControl6.TabIndex = 6;
            labelControl6.Text = "保护孩子上网";
            // 
            // lcDay
            // 
            lcDay.AllowHtmlString = true;
            lcDay.Appearance.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcDay.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcDay.Location = new Point(343, 307);
            lcDay.Name = "lcDay";
            lcDay.Size = new Size(20, 23);
            lcDay.TabIndex = 4;
            lcDay.Text = "55";
            // 
            // lcModeDes
            // 
            lcModeDes.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcModeDes.Appearance.ForeColor = Color.Gray;
            lcModeDes.Location = new Point(179, 331);
            lcModeDes.Name = "lcModeDes";
            lcModeDes.Size = new Size(120, 17);
            lcModeDes.TabIndex = 3;
            lcModeDes.Text = "为您营造健康上网环境";
            // 
            // lcMode
            // 
            lcMode.Appearance.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lcMode.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            lcMode.Location = new Point(179, 301);
            lcMode.Name = "lcMode";
            lcMode.Size = new Size(84, 28);
            lcMode.TabIndex = 2;
            lcMode.Text = "儿童模式";
            // 
            // Home
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(linkSwitch);
            Controls.Add(lbScore);
            Controls.Add(peWeixin);
            Controls.Add(lcDay1);
            Controls.Add(lcIntercept1);
            Controls.Add(labelControl14);
            Controls.Add(labelControl13);
            Controls.Add(simpleButton1);
            Controls.Add(labelControl10);
            Controls.Add(lcIdentify1);
            Controls.Add(lcIdentify);
            Controls.Add(labelControl9);
            Controls.Add(lcIntercept);
            Controls.Add(labelControl6);
            Controls.Add(lcDay);
            Controls.Add(lcModeDes);
            Controls.Add(lcMode);
            Name = "Home";
            Size = new Size(895, 425);
            ((ISupportInitialize)linkSwitch.Properties).EndInit();
            ((ISupportInitialize)peWeixin.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
