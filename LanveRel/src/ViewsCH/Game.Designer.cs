namespace LanveRel.ViewsCH
{
    partial class Game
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Game));
            this.pcRest = new DevExpress.XtraEditors.PanelControl();
            this.lcRest = new DevExpress.XtraEditors.LabelControl();
            this.teTime2 = new DevExpress.XtraEditors.TimeEdit();
            this.link1 = new Controls.Link();
            this.teTime1 = new DevExpress.XtraEditors.TimeEdit();
            this.rgGame = new DevExpress.XtraEditors.RadioGroup();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcGame = new DevExpress.XtraEditors.LabelControl();
            this.pcChart = new DevExpress.XtraEditors.PanelControl();
            this.tlpChart = new System.Windows.Forms.TableLayoutPanel();
            this.lcChart = new LanveRel.ViewsCH.LineChart();
            this.pcTime = new DevExpress.XtraEditors.PanelControl();
            this.lcPoint = new DevExpress.XtraEditors.LabelControl();
            this.lcTime = new DevExpress.XtraEditors.LabelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.linkGameList = new Controls.Link();
            this.lcDes3 = new DevExpress.XtraEditors.LabelControl();
            this.lcGameCompany = new DevExpress.XtraEditors.LabelControl();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRest)).BeginInit();
            this.pcRest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgGame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcChart)).BeginInit();
            this.pcChart.SuspendLayout();
            this.tlpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTime)).BeginInit();
            this.pcTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkGameList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcRest
            // 
            this.pcRest.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcRest.Appearance.Options.UseBackColor = true;
            this.pcRest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRest.Controls.Add(this.lcRest);
            this.pcRest.Controls.Add(this.teTime2);
            this.pcRest.Location = new System.Drawing.Point(65, 159);
            this.pcRest.Name = "pcRest";
            this.pcRest.Size = new System.Drawing.Size(382, 31);
            this.pcRest.TabIndex = 34;
            this.pcRest.Visible = false;
            // 
            // lcRest
            // 
            this.lcRest.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcRest.Location = new System.Drawing.Point(2, 3);
            this.lcRest.Name = "lcRest";
            this.lcRest.Size = new System.Drawing.Size(111, 17);
            this.lcRest.TabIndex = 24;
            this.lcRest.Text = "周六、周日（时:分）";
            // 
            // teTime2
            // 
            this.teTime2.EditValue = new System.DateTime(2014, 9, 25, 0, 0, 0, 0);
            this.teTime2.Location = new System.Drawing.Point(163, 0);
            this.teTime2.Name = "teTime2";
            this.teTime2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.teTime2.Properties.Appearance.Options.UseFont = true;
            this.teTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTime2.Properties.Mask.EditMask = "t";
            this.teTime2.Size = new System.Drawing.Size(100, 24);
            this.teTime2.TabIndex = 25;
            this.teTime2.EditValueChanged += new System.EventHandler(this.teTime2_EditValueChanged);
            // 
            // link1
            // 
            this.link1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link1.EditValue = "高级";
            this.link1.Location = new System.Drawing.Point(334, 129);
            this.link1.Name = "link1";
            this.link1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.link1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.link1.Properties.Appearance.Options.UseFont = true;
            this.link1.Properties.Appearance.Options.UseForeColor = true;
            this.link1.Size = new System.Drawing.Size(36, 24);
            this.link1.TabIndex = 33;
            this.link1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.link1_OpenLink);
            // 
            // teTime1
            // 
            this.teTime1.EditValue = new System.DateTime(2014, 9, 25, 0, 0, 0, 0);
            this.teTime1.Location = new System.Drawing.Point(228, 129);
            this.teTime1.Name = "teTime1";
            this.teTime1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.teTime1.Properties.Appearance.Options.UseFont = true;
            this.teTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTime1.Properties.Mask.EditMask = "t";
            this.teTime1.Size = new System.Drawing.Size(100, 24);
            this.teTime1.TabIndex = 32;
            this.teTime1.EditValueChanged += new System.EventHandler(this.teTime1_EditValueChanged);
            // 
            // rgGame
            // 
            this.rgGame.EditValue = 0;
            this.rgGame.Location = new System.Drawing.Point(45, 88);
            this.rgGame.Name = "rgGame";
            this.rgGame.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgGame.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rgGame.Properties.Appearance.Options.UseBackColor = true;
            this.rgGame.Properties.Appearance.Options.UseFont = true;
            this.rgGame.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgGame.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "禁止游戏"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "每天允许玩游戏时间（时:分）")});
            this.rgGame.Size = new System.Drawing.Size(184, 75);
            this.rgGame.TabIndex = 31;
            this.rgGame.SelectedIndexChanged += new System.EventHandler(this.rgGame_SelectedIndexChanged);
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "游戏限制已关闭";
            this.tsIson.Properties.OnText = "游戏限制已开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 30;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcNote.Location = new System.Drawing.Point(45, 56);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(434, 20);
            this.lcNote.TabIndex = 29;
            this.lcNote.Text = "您可以通过游戏限制功能，禁止孩子玩游戏或者制定健康的游戏时间。";
            // 
            // lcGame
            // 
            this.lcGame.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcGame.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcGame.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcGame.Location = new System.Drawing.Point(30, 30);
            this.lcGame.Name = "lcGame";
            this.lcGame.Size = new System.Drawing.Size(250, 20);
            this.lcGame.TabIndex = 28;
            this.lcGame.Text = "游戏限制";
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
            this.pcChart.TabIndex = 35;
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
            this.tlpChart.TabIndex = 2;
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
            // lcPoint
            // 
            this.lcPoint.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcPoint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(138)))));
            this.lcPoint.Location = new System.Drawing.Point(70, 25);
            this.lcPoint.Name = "lcPoint";
            this.lcPoint.Size = new System.Drawing.Size(39, 17);
            this.lcPoint.TabIndex = 3;
            this.lcPoint.Text = "单位:分";
            // 
            // lcTime
            // 
            this.lcTime.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcTime.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcTime.Location = new System.Drawing.Point(15, 25);
            this.lcTime.Name = "lcTime";
            this.lcTime.Size = new System.Drawing.Size(48, 17);
            this.lcTime.TabIndex = 2;
            this.lcTime.Text = "时间统计";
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
            // linkGameList
            // 
            this.linkGameList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGameList.EditValue = "游戏列表(0)";
            this.linkGameList.Location = new System.Drawing.Point(111, 325);
            this.linkGameList.Name = "linkGameList";
            this.linkGameList.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.linkGameList.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkGameList.Properties.Appearance.Options.UseFont = true;
            this.linkGameList.Properties.Appearance.Options.UseForeColor = true;
            this.linkGameList.Size = new System.Drawing.Size(94, 24);
            this.linkGameList.TabIndex = 36;
            this.linkGameList.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkGameList_OpenLink);
            // 
            // lcDes3
            // 
            this.lcDes3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcDes3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcDes3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcDes3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDes3.Location = new System.Drawing.Point(47, 311);
            this.lcDes3.Name = "lcDes3";
            this.lcDes3.Size = new System.Drawing.Size(422, 31);
            this.lcDes3.TabIndex = 39;
            this.lcDes3.Text = "小卫士可以自动识别多种常见游戏，如果您发现某款游戏无法识别，您可以手动将其添加到";
            // 
            // lcGameCompany
            // 
            this.lcGameCompany.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcGameCompany.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcGameCompany.Location = new System.Drawing.Point(47, 242);
            this.lcGameCompany.Name = "lcGameCompany";
            this.lcGameCompany.Size = new System.Drawing.Size(312, 17);
            this.lcGameCompany.TabIndex = 38;
            this.lcGameCompany.Text = "小卫士可以自动识别包括以下游戏厂商在内的数百种游戏。";
            this.lcGameCompany.Visible = false;
            // 
            // peLogo
            // 
            this.peLogo.EditValue = ((object)(resources.GetObject("peLogo.EditValue")));
            this.peLogo.Location = new System.Drawing.Point(45, 268);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.AllowFocused = false;
            this.peLogo.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peLogo.Properties.AllowScrollViaMouseDrag = false;
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLogo.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.peLogo.Properties.ReadOnly = true;
            this.peLogo.Size = new System.Drawing.Size(434, 37);
            this.peLogo.TabIndex = 37;
            this.peLogo.Visible = false;
            // 
            // Game
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.linkGameList);
            this.Controls.Add(this.lcDes3);
            this.Controls.Add(this.lcGameCompany);
            this.Controls.Add(this.peLogo);
            this.Controls.Add(this.pcChart);
            this.Controls.Add(this.pcRest);
            this.Controls.Add(this.link1);
            this.Controls.Add(this.teTime1);
            this.Controls.Add(this.rgGame);
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.lcGame);
            this.Name = "Game";
            this.Size = new System.Drawing.Size(740, 410);
            ((System.ComponentModel.ISupportInitialize)(this.pcRest)).EndInit();
            this.pcRest.ResumeLayout(false);
            this.pcRest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgGame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcChart)).EndInit();
            this.pcChart.ResumeLayout(false);
            this.tlpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcTime)).EndInit();
            this.pcTime.ResumeLayout(false);
            this.pcTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkGameList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pcRest;
        private DevExpress.XtraEditors.LabelControl lcRest;
        private DevExpress.XtraEditors.TimeEdit teTime2;
        private Controls.Link link1;
        private DevExpress.XtraEditors.TimeEdit teTime1;
        private DevExpress.XtraEditors.RadioGroup rgGame;
        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl lcGame;
        private DevExpress.XtraEditors.PanelControl pcChart;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TableLayoutPanel tlpChart;
        private LineChart lcChart;
        private DevExpress.XtraEditors.PanelControl pcTime;
        private DevExpress.XtraEditors.LabelControl lcPoint;
        private DevExpress.XtraEditors.LabelControl lcTime;
        private Controls.Link linkGameList;
        private DevExpress.XtraEditors.PictureEdit peLogo;
        private DevExpress.XtraEditors.LabelControl lcGameCompany;
        private DevExpress.XtraEditors.LabelControl lcDes3;
    }
} 
