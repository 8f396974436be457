namespace LanveRel.ViewsCH
{
    partial class Chat
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pcChart = new DevExpress.XtraEditors.PanelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.teChat = new DevExpress.XtraEditors.TimeEdit();
            this.rgChat = new DevExpress.XtraEditors.RadioGroup();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcChat = new DevExpress.XtraEditors.LabelControl();
            this.pcTime = new DevExpress.XtraEditors.PanelControl();
            this.lcTime = new DevExpress.XtraEditors.LabelControl();
            this.lcPoint = new DevExpress.XtraEditors.LabelControl();
            this.lcChart = new LanveRel.ViewsCH.LineChart();
            this.tlpChart = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pcChart)).BeginInit();
            this.pcChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teChat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTime)).BeginInit();
            this.pcTime.SuspendLayout();
            this.tlpChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcChart
            // 
            this.pcChart.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcChart.Appearance.Options.UseBackColor = true;
            this.pcChart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcChart.Controls.Add(this.tlpChart);
            this.pcChart.Controls.Add(this.splitter1);
            this.pcChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.pcChart.Location = new System.Drawing.Point(532, 0);
            this.pcChart.Name = "pcChart";
            this.pcChart.Size = new System.Drawing.Size(208, 410);
            this.pcChart.TabIndex = 18;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 410);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // teChat
            // 
            this.teChat.EditValue = new System.DateTime(2014, 9, 25, 0, 0, 0, 0);
            this.teChat.Location = new System.Drawing.Point(228, 129);
            this.teChat.Name = "teChat";
            this.teChat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teChat.Properties.Appearance.Options.UseFont = true;
            this.teChat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teChat.Properties.Mask.EditMask = "t";
            this.teChat.Size = new System.Drawing.Size(100, 24);
            this.teChat.TabIndex = 17;
            this.teChat.EditValueChanged += new System.EventHandler(this.teChat_EditValueChanged);
            // 
            // rgChat
            // 
            this.rgChat.EditValue = 0;
            this.rgChat.Location = new System.Drawing.Point(45, 88);
            this.rgChat.Name = "rgChat";
            this.rgChat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgChat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgChat.Properties.Appearance.Options.UseBackColor = true;
            this.rgChat.Properties.Appearance.Options.UseFont = true;
            this.rgChat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgChat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "禁止聊天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "每天允许聊天时间（时:分）")});
            this.rgChat.Size = new System.Drawing.Size(184, 75);
            this.rgChat.TabIndex = 16;
            this.rgChat.SelectedIndexChanged += new System.EventHandler(this.rgChat_SelectedIndexChanged);
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "聊天限制已关闭";
            this.tsIson.Properties.OnText = "聊天限制已开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 13;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcNote.Location = new System.Drawing.Point(45, 56);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(448, 20);
            this.lcNote.TabIndex = 10;
            this.lcNote.Text = "您可以通过聊天限制功能，禁止孩子聊天或者设置每天允许的聊天时间。";
            // 
            // lcChat
            // 
            this.lcChat.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcChat.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcChat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcChat.Location = new System.Drawing.Point(30, 30);
            this.lcChat.Name = "lcChat";
            this.lcChat.Size = new System.Drawing.Size(250, 20);
            this.lcChat.TabIndex = 9;
            this.lcChat.Text = "聊天限制";
            // 
            // pcTime
            // 
            this.pcTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcTime.Controls.Add(this.lcPoint);
            this.pcTime.Controls.Add(this.lcTime);
            this.pcTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcTime.Location = new System.Drawing.Point(3, 3);
            this.pcTime.Name = "pcTime";
            this.pcTime.Size = new System.Drawing.Size(201, 62);
            this.pcTime.TabIndex = 20;
            // 
            // lcTime
            // 
            this.lcTime.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcTime.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcTime.Location = new System.Drawing.Point(15, 25);
            this.lcTime.Name = "lcTime";
            this.lcTime.Size = new System.Drawing.Size(48, 17);
            this.lcTime.TabIndex = 2;
            this.lcTime.Text = "时间统计";
            // 
            // lcPoint
            // 
            this.lcPoint.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcPoint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(138)))));
            this.lcPoint.Location = new System.Drawing.Point(70, 25);
            this.lcPoint.Name = "lcPoint";
            this.lcPoint.Size = new System.Drawing.Size(39, 17);
            this.lcPoint.TabIndex = 3;
            this.lcPoint.Text = "单位:分";
            // 
            // lcChart
            // 
            this.lcChart.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lcChart.Appearance.Options.UseBackColor = true;
            this.lcChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcChart.Location = new System.Drawing.Point(3, 71);
            this.lcChart.Name = "lcChart";
            this.lcChart.Size = new System.Drawing.Size(201, 134);
            this.lcChart.TabIndex = 19;
            this.lcChart.ZoomFactor = 1F;
            // 
            // tlpChart
            // 
            this.tlpChart.ColumnCount = 1;
            this.tlpChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpChart.Controls.Add(this.lcChart, 0, 1);
            this.tlpChart.Controls.Add(this.pcTime, 0, 0);
            this.tlpChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpChart.Location = new System.Drawing.Point(1, 0);
            this.tlpChart.Name = "tlpChart";
            this.tlpChart.RowCount = 3;
            this.tlpChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.tlpChart.Size = new System.Drawing.Size(207, 410);
            this.tlpChart.TabIndex = 1;
            // 
            // Chat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pcChart);
            this.Controls.Add(this.teChat);
            this.Controls.Add(this.rgChat);
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.lcChat);
            this.Name = "Chat";
            this.Size = new System.Drawing.Size(740, 410);
            ((System.ComponentModel.ISupportInitialize)(this.pcChart)).EndInit();
            this.pcChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teChat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTime)).EndInit();
            this.pcTime.ResumeLayout(false);
            this.pcTime.PerformLayout();
            this.tlpChart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl lcChat;
        private DevExpress.XtraEditors.RadioGroup rgChat;
        private DevExpress.XtraEditors.TimeEdit teChat;
        private DevExpress.XtraEditors.PanelControl pcChart;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TableLayoutPanel tlpChart;
        private LineChart lcChart;
        private DevExpress.XtraEditors.PanelControl pcTime;
        private DevExpress.XtraEditors.LabelControl lcPoint;
        private DevExpress.XtraEditors.LabelControl lcTime;
    }
}
