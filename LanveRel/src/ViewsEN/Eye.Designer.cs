namespace LanveRel.ViewsEN
{
    partial class Eye
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.seSleep = new DevExpress.XtraEditors.SpinEdit();
            this.seUse = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.lcEye = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsIson
            // 
            this.tsIson.Location = new System.Drawing.Point(33, 420);
            this.tsIson.Name = "tsIson";
            this.tsIson.Properties.AllowFocused = false;
            this.tsIson.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIson.Properties.Appearance.Options.UseFont = true;
            this.tsIson.Properties.OffText = "EyeProtection Off";
            this.tsIson.Properties.OnText = "EyeProtection On";
            this.tsIson.Size = new System.Drawing.Size(218, 26);
            this.tsIson.TabIndex = 13;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // seSleep
            // 
            this.seSleep.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.seSleep.Location = new System.Drawing.Point(175, 145);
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
            this.seSleep.TabIndex = 15;
            this.seSleep.EditValueChanged += new System.EventHandler(this.seSleep_EditValueChanged);
            // 
            // seUse
            // 
            this.seUse.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.seUse.Location = new System.Drawing.Point(175, 103);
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
            this.seUse.TabIndex = 14;
            this.seUse.EditValueChanged += new System.EventHandler(this.seUse_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(35, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 17);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Break Time (mins):\r\n";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(35, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(124, 17);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Working Time (mins):\r\n";
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Location = new System.Drawing.Point(35, 50);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(467, 17);
            this.lcNote.TabIndex = 10;
            this.lcNote.Text = "Development of a health plan to use computer and preserve children\'s eyesight.";
            // 
            // lcEye
            // 
            this.lcEye.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcEye.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcEye.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcEye.Location = new System.Drawing.Point(15, 15);
            this.lcEye.Name = "lcEye";
            this.lcEye.Size = new System.Drawing.Size(250, 20);
            this.lcEye.TabIndex = 9;
            this.lcEye.Text = "Eye Protection";
            // 
            // Eye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.seSleep);
            this.Controls.Add(this.seUse);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.lcEye);
            this.Name = "Eye";
            this.Size = new System.Drawing.Size(805, 495);
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUse.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.SpinEdit seSleep;
        private DevExpress.XtraEditors.SpinEdit seUse;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.LabelControl lcEye;
    }
}
