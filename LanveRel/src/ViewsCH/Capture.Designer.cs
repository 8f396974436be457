namespace LanveRel.ViewsCH
{
    partial class Capture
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
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.seClear = new DevExpress.XtraEditors.SpinEdit();
            this.seInterval = new DevExpress.XtraEditors.SpinEdit();
            this.lcClear = new DevExpress.XtraEditors.LabelControl();
            this.lcInterval = new DevExpress.XtraEditors.LabelControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcCapture = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterval.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(45, 360);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "定时截屏已关闭";
            this.tsIson.Properties.OnText = "定时截屏已开启";
            this.tsIson.Size = new System.Drawing.Size(170, 26);
            this.tsIson.TabIndex = 5;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // seClear
            // 
            this.seClear.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seClear.Location = new System.Drawing.Point(150, 146);
            this.seClear.Name = "seClear";
            this.seClear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seClear.Properties.IsFloatValue = false;
            this.seClear.Properties.Mask.EditMask = "N00";
            this.seClear.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.seClear.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seClear.Size = new System.Drawing.Size(100, 20);
            this.seClear.TabIndex = 7;
            this.seClear.EditValueChanged += new System.EventHandler(this.seClear_EditValueChanged);
            // 
            // seInterval
            // 
            this.seInterval.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.seInterval.Location = new System.Drawing.Point(150, 104);
            this.seInterval.Name = "seInterval";
            this.seInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seInterval.Properties.IsFloatValue = false;
            this.seInterval.Properties.Mask.EditMask = "N00";
            this.seInterval.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.seInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seInterval.Size = new System.Drawing.Size(100, 20);
            this.seInterval.TabIndex = 6;
            this.seInterval.EditValueChanged += new System.EventHandler(this.seInterval_EditValueChanged);
            // 
            // lcClear
            // 
            this.lcClear.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcClear.Location = new System.Drawing.Point(45, 148);
            this.lcClear.Name = "lcClear";
            this.lcClear.Size = new System.Drawing.Size(99, 17);
            this.lcClear.TabIndex = 4;
            this.lcClear.Text = "截屏记录保存天数:";
            // 
            // lcInterval
            // 
            this.lcInterval.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcInterval.Location = new System.Drawing.Point(45, 106);
            this.lcInterval.Name = "lcInterval";
            this.lcInterval.Size = new System.Drawing.Size(99, 17);
            this.lcInterval.TabIndex = 3;
            this.lcInterval.Text = "抓屏间隔（分钟）:\r\n";
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcNote.Location = new System.Drawing.Point(45, 56);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(392, 20);
            this.lcNote.TabIndex = 2;
            this.lcNote.Text = "设置抓屏间隔定期截取屏幕录像，并可设置屏幕记录保存天数。";
            // 
            // lcCapture
            // 
            this.lcCapture.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcCapture.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcCapture.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCapture.Location = new System.Drawing.Point(30, 30);
            this.lcCapture.Name = "lcCapture";
            this.lcCapture.Size = new System.Drawing.Size(250, 20);
            this.lcCapture.TabIndex = 1;
            this.lcCapture.Text = "定时截屏";
            // 
            // Capture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.seClear);
            this.Controls.Add(this.seInterval);
            this.Controls.Add(this.lcClear);
            this.Controls.Add(this.lcInterval);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.lcCapture);
            this.Name = "Capture";
            this.Size = new System.Drawing.Size(660, 410);
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterval.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.SpinEdit seClear;
        private DevExpress.XtraEditors.SpinEdit seInterval;
        private DevExpress.XtraEditors.LabelControl lcClear;
        private DevExpress.XtraEditors.LabelControl lcInterval;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl lcCapture;

    }
}
