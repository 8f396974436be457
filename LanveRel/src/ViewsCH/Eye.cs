/*
 * A settings panel for eye protection that mirrors three values from the shared ConfigData
 * singleton: an on/off flag stored as "1" or "0", a use time and a sleep time. The constructor
 * builds the controls and then loads the stored values into them. The three change handlers write
 * user edits back to configData and raise ChangeFlg only when a value really differs, so reloading
 * unchanged values does not mark the configuration as changed.
 */
namespace LanveRel.ViewsCH
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    using DevExpress.XtraEditors;

    using UICore;
    #endregion

    /// <summary>
    /// 视力保护类
    /// </summary>
    public class Eye : BaseModule
    {
        #region Fields
        /// <summary>
        /// Holds designer components; released in Dispose when not null.
        /// </summary>
        private IContainer components;

        private LabelControl lcEye;

        private LabelControl lcNote;

        private LabelControl lcUse;

        private LabelControl lcSleep;

        private SpinEdit seUse;

        private SpinEdit seSleep;

        /// <summary>
        /// Its Tag carries the current flag text, "1" or "0", which the Toggled handler compares
        /// with the stored flag.
        /// </summary>
        private ToggleSwitch tsIson;

        #endregion

        #region Constructors

        public Eye()
            : base()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the controls it fills are created there.
            this.InitShow();
        }

        #endregion

        #region Private Method
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitShow()
        {
            // Seeding Tag with the stored flag means a Toggled event raised by the next assignment
            // compares equal and leaves ChangeFlg untouched.
            this.tsIson.Tag = ConfigData.GetInstance().configData.eyeOn;
            if (ConfigData.GetInstance().configData.eyeOn.Equals("1"))
            {
                this.tsIson.IsOn = true;
                this.tsIson.Properties.Appearance.ForeColor = Color.Green;
                this.seUse.Enabled = true;
                this.seSleep.Enabled = true;
            }
            else
            {
                this.tsIson.IsOn = false;
                this.tsIson.Properties.Appearance.ForeColor = Color.Black;
                this.seUse.Enabled = false;
                this.seSleep.Enabled = false;
            }

            this.seUse.Value = ConfigData.GetInstance().configData.eyeUse;
            this.seSleep.Value = ConfigData.GetInstance().configData.eyeSleep;
        }
        /// <summary>
        /// 开关
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void tsIson_Toggled(object sender, EventArgs e)
        {
            if (this.tsIson.IsOn)
            {
                this.tsIson.Tag = "1";
                this.tsIson.Properties.Appearance.ForeColor = Color.Green;
            }
            else
            {
                this.tsIson.Tag = "0";
                this.tsIson.Properties.Appearance.ForeColor = Color.Black;
            }

            // Example: stored "0", user switches on, Tag becomes "1", differs, so both spin edits
            // are enabled, "1" is stored and ChangeFlg is set; toggling back writes "0" the same
            // way.
            if (!this.tsIson.Tag.ToString().Equals(ConfigData.GetInstance().configData.eyeOn))
            {
                this.seUse.Enabled = this.tsIson.IsOn;
                this.seSleep.Enabled = this.tsIson.IsOn;
                ConfigData.GetInstance().configData.eyeOn = this.tsIson.Tag.ToString();
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }
        /// <summary>
        /// 使用时间
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void seUse_EditValueChanged(object sender, EventArgs e)
        {
            // Only a value different from the stored one is copied back and flags the
            // configuration as changed.
            if (!this.seUse.Value.Equals(ConfigData.GetInstance().configData.eyeUse))
            {
                ConfigData.GetInstance().ChangeFlg = true;
                ConfigData.GetInstance().configData.eyeUse = this.seUse.Value;
            }
        }
        /// <summary>
        /// 休息时间
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void seSleep_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the use-time handler, applied to the sleep time.
            if (!this.seSleep.Value.Equals(ConfigData.GetInstance().configData.eyeSleep))
            {
                ConfigData.GetInstance().ChangeFlg = true;
                ConfigData.GetInstance().configData.eyeSleep = this.seSleep.Value;
            }
        }
        #endregion
        #region Innitial
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the spin ranges as whole numbers: use time 60 to 1440, sleep time 1 to 1440. The
        /// starting values 60 and 3 are later replaced by InitShow.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.seSleep = new DevExpress.XtraEditors.SpinEdit();
            this.seUse = new DevExpress.XtraEditors.SpinEdit();
            this.lcSleep = new DevExpress.XtraEditors.LabelControl();
            this.lcUse = new DevExpress.XtraEditors.LabelControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcEye = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "视力保护已关闭";
            this.tsIson.Properties.OnText = "视力保护已开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 6;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // seSleep
            // 
            this.seSleep.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.seSleep.Location = new System.Drawing.Point(150, 145);
            this.seSleep.Name = "seSleep";
            this.seSleep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSleep.Properties.IsFloatValue = false;
            this.seSleep.Properties.Mask.EditMask = "N00";
            this.seSleep.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.seSleep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSleep.Size = new System.Drawing.Size(100, 20);
            this.seSleep.TabIndex = 8;
            this.seSleep.EditValueChanged += new System.EventHandler(this.seSleep_EditValueChanged);
            // 
            // seUse
            // 
            this.seUse.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.seUse.Location = new System.Drawing.Point(150, 104);
            this.seUse.Name = "seUse";
            this.seUse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seUse.Properties.IsFloatValue = false;
            this.seUse.Properties.Mask.EditMask = "N00";
            this.seUse.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.seUse.Properties.MinValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.seUse.Size = new System.Drawing.Size(100, 20);
            this.seUse.TabIndex = 7;
            this.seUse.EditValueChanged += new System.EventHandler(this.seUse_EditValueChanged);
            // 
            // lcSleep
            // 
            this.lcSleep.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcSleep.Location = new System.Drawing.Point(45, 148);
            this.lcSleep.Name = "lcSleep";
            this.lcSleep.Size = new System.Drawing.Size(99, 17);
            this.lcSleep.TabIndex = 4;
            this.lcSleep.Text = "休息时间（分钟）:\r\n";
            // 
            // lcUse
            // 
            this.lcUse.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcUse.Location = new System.Drawing.Point(45, 106);
            this.lcUse.Name = "lcUse";
            this.lcUse.Size = new System.Drawing.Size(99, 17);
            this.lcUse.TabIndex = 3;
            this.lcUse.Text = "使用时间（分钟）:\r\n";
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcNote.Location = new System.Drawing.Point(45, 56);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(462, 20);
            this.lcNote.TabIndex = 2;
            this.lcNote.Text = "您可以通过视力保护功能，制定合理的使用电脑计划，保护孩子视力健康。";
            // 
            // lcEye
            // 
            this.lcEye.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcEye.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcEye.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcEye.Location = new System.Drawing.Point(30, 30);
            this.lcEye.Name = "lcEye";
            this.lcEye.Size = new System.Drawing.Size(250, 20);
            this.lcEye.TabIndex = 1;
            this.lcEye.Text = "视力保护";
            // 
            // Eye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.seSleep);
            this.Controls.Add(this.seUse);
            this.Controls.Add(this.lcSleep);
            this.Controls.Add(this.lcUse);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.lcEye);
            this.Name = "Eye";
            this.Size = new System.Drawing.Size(660, 410);
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUse.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
