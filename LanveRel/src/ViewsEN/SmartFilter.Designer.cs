namespace LanveRel.ViewsEN
{
    partial class SmartFilter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lcEye;
        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.PanelControl control;
        private DevExpress.XtraEditors.LabelControl lcLevelDes;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TrackBarControl tbcSensitivity;
        private DevExpress.XtraEditors.LabelControl lcSubTitle;
        private LanveRel.Controls.Link linkKeywords;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel7 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel8 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel9 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel11 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.linkKeywords = new LanveRel.Controls.Link();
            this.lcEye = new DevExpress.XtraEditors.LabelControl();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.control = new DevExpress.XtraEditors.PanelControl();
            this.lcLevelDes = new DevExpress.XtraEditors.LabelControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tbcSensitivity = new DevExpress.XtraEditors.TrackBarControl();
            this.lcSubTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.linkKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.control)).BeginInit();
            this.control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkKeywords
            // 
            this.linkKeywords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkKeywords.EditValue = "Block Keywords";
            this.linkKeywords.Location = new System.Drawing.Point(35, 390);
            this.linkKeywords.Name = "linkKeywords";
            this.linkKeywords.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkKeywords.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkKeywords.Properties.Appearance.Options.UseFont = true;
            this.linkKeywords.Properties.Appearance.Options.UseForeColor = true;
            this.linkKeywords.Size = new System.Drawing.Size(129, 24);
            this.linkKeywords.TabIndex = 43;
            this.linkKeywords.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkKeywords_OpenLink);
            // 
            // lcEye
            // 
            this.lcEye.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcEye.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcEye.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcEye.Location = new System.Drawing.Point(15, 15);
            this.lcEye.Name = "lcEye";
            this.lcEye.Size = new System.Drawing.Size(250, 20);
            this.lcEye.TabIndex = 15;
            this.lcEye.Text = "智能过滤";
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(33, 420);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "关闭";
            this.tsIson.Properties.OnText = "开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 14;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // control
            // 
            this.control.Controls.Add(this.lcLevelDes);
            this.control.Controls.Add(this.lcNote);
            this.control.Location = new System.Drawing.Point(35, 182);
            this.control.Name = "control";
            this.control.Size = new System.Drawing.Size(485, 150);
            this.control.TabIndex = 13;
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
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(35, 131);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 17);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "低";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(508, 131);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 17);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "高";
            // 
            // tbcSensitivity
            // 
            this.tbcSensitivity.EditValue = 3;
            this.tbcSensitivity.Location = new System.Drawing.Point(64, 117);
            this.tbcSensitivity.Name = "tbcSensitivity";
            this.tbcSensitivity.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcSensitivity.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            trackBarLabel2.Label = "1";
            trackBarLabel2.Value = 1;
            trackBarLabel3.Label = "2";
            trackBarLabel3.Value = 2;
            trackBarLabel4.Label = "3";
            trackBarLabel4.Value = 3;
            trackBarLabel5.Label = "4";
            trackBarLabel5.Value = 4;
            trackBarLabel6.Label = "5";
            trackBarLabel6.Value = 5;
            trackBarLabel7.Label = "6";
            trackBarLabel7.Value = 6;
            trackBarLabel8.Label = "7";
            trackBarLabel8.Value = 7;
            trackBarLabel9.Label = "8";
            trackBarLabel9.Value = 8;
            trackBarLabel10.Label = "9";
            trackBarLabel10.Value = 9;
            trackBarLabel11.Label = "10";
            trackBarLabel11.Value = 10;
            this.tbcSensitivity.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6,
            trackBarLabel7,
            trackBarLabel8,
            trackBarLabel9,
            trackBarLabel10,
            trackBarLabel11});
            this.tbcSensitivity.Properties.Maximum = 4;
            this.tbcSensitivity.Properties.Minimum = 1;
            this.tbcSensitivity.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbcSensitivity.Size = new System.Drawing.Size(438, 45);
            this.tbcSensitivity.TabIndex = 10;
            this.tbcSensitivity.Value = 3;
            this.tbcSensitivity.EditValueChanged += new System.EventHandler(this.tbcSensitivity_EditValueChanged);
            // 
            // lcSubTitle
            // 
            this.lcSubTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcSubTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcSubTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcSubTitle.Location = new System.Drawing.Point(35, 50);
            this.lcSubTitle.Name = "lcSubTitle";
            this.lcSubTitle.Size = new System.Drawing.Size(515, 42);
            this.lcSubTitle.TabIndex = 9;
            this.lcSubTitle.Text = "根据年龄阶段，选择敏感级别，智能过滤网络上的不健康内容，如：色情、赌博、暴力等信息。";
            // 
            // SmartFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.linkKeywords);
            this.Controls.Add(this.lcEye);
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.control);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tbcSensitivity);
            this.Controls.Add(this.lcSubTitle);
            this.Name = "SmartFilter";
            this.Size = new System.Drawing.Size(794, 494);
            ((System.ComponentModel.ISupportInitialize)(this.linkKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.control)).EndInit();
            this.control.ResumeLayout(false);
            this.control.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSensitivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
