namespace LanveRel.ViewsCH
{
    partial class SmartFilter
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lcSubTitle = new DevExpress.XtraEditors.LabelControl();
            this.tbcSensitivity = new DevExpress.XtraEditors.TrackBarControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcHigh = new DevExpress.XtraEditors.LabelControl();
            this.lcLow = new DevExpress.XtraEditors.LabelControl();
            this.control = new DevExpress.XtraEditors.PanelControl();
            this.lcLevelDes = new DevExpress.XtraEditors.LabelControl();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.lcEye = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.control)).BeginInit();
            this.control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcEye
            // 
            this.lcEye.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcEye.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcEye.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcEye.Location = new System.Drawing.Point(30, 30);
            this.lcEye.Name = "lcEye";
            this.lcEye.Size = new System.Drawing.Size(250, 20);
            this.lcEye.TabIndex = 8;
            this.lcEye.Text = "智能过滤";
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "智能过滤已关闭";
            this.tsIson.Properties.OnText = "智能过滤已开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 7;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // control
            // 
            this.control.Controls.Add(this.lcLevelDes);
            this.control.Controls.Add(this.lcNote);
            this.control.Location = new System.Drawing.Point(145, 115);
            this.control.Name = "control";
            this.control.Size = new System.Drawing.Size(312, 194);
            this.control.TabIndex = 5;
            // 
            // lcLevelDes
            // 
            this.lcLevelDes.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcLevelDes.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcLevelDes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcLevelDes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcLevelDes.Location = new System.Drawing.Point(28, 45);
            this.lcLevelDes.Name = "lcLevelDes";
            this.lcLevelDes.Size = new System.Drawing.Size(263, 52);
            this.lcLevelDes.TabIndex = 3;
            this.lcLevelDes.Text = "过滤含有显著的暴力、色情或者粗话的内容。\r\n\r\n建议适用年龄：8-11岁";
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcNote.Location = new System.Drawing.Point(23, 22);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(106, 17);
            this.lcNote.TabIndex = 2;
            this.lcNote.Text = "*比较严格 推荐设置";
            // 
            // lcHigh
            // 
            this.lcHigh.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcHigh.Location = new System.Drawing.Point(56, 92);
            this.lcHigh.Name = "lcHigh";
            this.lcHigh.Size = new System.Drawing.Size(24, 17);
            this.lcHigh.TabIndex = 3;
            this.lcHigh.Text = "严格\r\n";
            // 
            // lcLow
            // 
            this.lcLow.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcLow.Location = new System.Drawing.Point(56, 315);
            this.lcLow.Name = "lcLow";
            this.lcLow.Size = new System.Drawing.Size(24, 17);
            this.lcLow.TabIndex = 4;
            this.lcLow.Text = "宽松";
            // 
            // tbcSensitivity
            // 
            this.tbcSensitivity.EditValue = 3;
            this.tbcSensitivity.Location = new System.Drawing.Point(47, 115);
            this.tbcSensitivity.Name = "tbcSensitivity";
            this.tbcSensitivity.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcSensitivity.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcSensitivity.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            new DevExpress.XtraEditors.Repository.TrackBarLabel("0", 0),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("1", 1),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("2", 2),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("3", 3),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("4", 4),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("5", 5),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("6", 6),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("7", 7),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("8", 8),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("9", 9),
            new DevExpress.XtraEditors.Repository.TrackBarLabel("10", 10)});
            this.tbcSensitivity.Properties.Maximum = 4;
            this.tbcSensitivity.Properties.Minimum = 1;
            this.tbcSensitivity.Properties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbcSensitivity.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbcSensitivity.Size = new System.Drawing.Size(45, 194);
            this.tbcSensitivity.TabIndex = 1;
            this.tbcSensitivity.Value = 3;
            this.tbcSensitivity.EditValueChanged += new System.EventHandler(this.tbcSensitivity_EditValueChanged);
            // 
            // lcSubTitle
            // 
            this.lcSubTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcSubTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcSubTitle.Location = new System.Drawing.Point(45, 56);
            this.lcSubTitle.Name = "lcSubTitle";
            this.lcSubTitle.Size = new System.Drawing.Size(658, 20);
            this.lcSubTitle.TabIndex = 0;
            this.lcSubTitle.Text = "什么是不良信息，每个人都有不同的标准。您可以根据自身情况和孩子的年龄阶段，设置不同的过滤级别。";
            // 
            // SmartFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lcEye);
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.control);
            this.Controls.Add(this.lcLow);
            this.Controls.Add(this.lcHigh);
            this.Controls.Add(this.tbcSensitivity);
            this.Controls.Add(this.lcSubTitle);
            this.Name = "SmartFilter";
            this.Size = new System.Drawing.Size(727, 428);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.control)).EndInit();
            this.control.ResumeLayout(false);
            this.control.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcSubTitle;
        private DevExpress.XtraEditors.TrackBarControl tbcSensitivity;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl lcHigh;
        private DevExpress.XtraEditors.LabelControl lcLow;
        private DevExpress.XtraEditors.PanelControl control;
        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.LabelControl lcEye;
        private DevExpress.XtraEditors.LabelControl lcLevelDes;
    }
}
