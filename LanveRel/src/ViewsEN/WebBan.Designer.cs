namespace LanveRel.ViewsEN
{
    partial class WebBan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.lcNote = new DevExpress.XtraEditors.LabelControl();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.tsIson = new DevExpress.XtraEditors.ToggleSwitch();
            this.lbcBlack = new DevExpress.XtraEditors.ListBoxControl();
            this.teWeb = new DevExpress.XtraEditors.TextEdit();
            this.rgBlackWhite = new DevExpress.XtraEditors.RadioGroup();
            this.lcBlack = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbcWhite = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBlackWhite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcWhite)).BeginInit();
            this.SuspendLayout();
            // 
            // lcNote
            // 
            this.lcNote.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNote.Location = new System.Drawing.Point(35, 127);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(173, 17);
            this.lcNote.TabIndex = 27;
            this.lcNote.Text = "Block websites in the blacklist";
            // 
            // sbDelete
            // 
            this.sbDelete.AllowFocus = false;
            this.sbDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbDelete.Appearance.Options.UseBackColor = true;
            this.sbDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbDelete.Image = global::LanveRel.Properties.Resources.remove;
            this.sbDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbDelete.Location = new System.Drawing.Point(439, 177);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDelete.Size = new System.Drawing.Size(20, 20);
            this.sbDelete.TabIndex = 26;
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // sbAdd
            // 
            this.sbAdd.AllowFocus = false;
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbAdd.Image = global::LanveRel.Properties.Resources.add;
            this.sbAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbAdd.Location = new System.Drawing.Point(439, 150);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAdd.Size = new System.Drawing.Size(20, 20);
            this.sbAdd.TabIndex = 25;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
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
            this.tsIson.Size = new System.Drawing.Size(216, 26);
            this.tsIson.TabIndex = 24;
            this.tsIson.Toggled += new System.EventHandler(this.tsIson_Toggled);
            // 
            // lbcBlack
            // 
            this.lbcBlack.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcBlack.Appearance.Options.UseFont = true;
            this.lbcBlack.Location = new System.Drawing.Point(35, 176);
            this.lbcBlack.Name = "lbcBlack";
            this.lbcBlack.Size = new System.Drawing.Size(398, 185);
            this.lbcBlack.TabIndex = 23;
            // 
            // teWeb
            // 
            this.teWeb.Location = new System.Drawing.Point(35, 150);
            this.teWeb.Name = "teWeb";
            this.teWeb.Size = new System.Drawing.Size(398, 20);
            this.teWeb.TabIndex = 22;
            this.teWeb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teWeb_KeyDown);
            // 
            // rgBlackWhite
            // 
            this.rgBlackWhite.EditValue = 1;
            this.rgBlackWhite.Location = new System.Drawing.Point(35, 94);
            this.rgBlackWhite.Name = "rgBlackWhite";
            this.rgBlackWhite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBlackWhite.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBlackWhite.Properties.Appearance.Options.UseBackColor = true;
            this.rgBlackWhite.Properties.Appearance.Options.UseFont = true;
            this.rgBlackWhite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBlackWhite.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "黑名单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "白名单")});
            this.rgBlackWhite.Size = new System.Drawing.Size(184, 27);
            this.rgBlackWhite.TabIndex = 21;
            this.rgBlackWhite.SelectedIndexChanged += new System.EventHandler(this.rgBlackWhite_SelectedIndexChanged);
            // 
            // lcBlack
            // 
            this.lcBlack.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lcBlack.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.lcBlack.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcBlack.Location = new System.Drawing.Point(15, 15);
            this.lcBlack.Name = "lcBlack";
            this.lcBlack.Size = new System.Drawing.Size(250, 20);
            this.lcBlack.TabIndex = 20;
            this.lcBlack.Text = "网站封堵";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(35, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(384, 17);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "如果您不希望孩子访问某些网站，可以将这些网站的网址添加到列表中。";
            // 
            // lbcWhite
            // 
            this.lbcWhite.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcWhite.Appearance.Options.UseFont = true;
            this.lbcWhite.Location = new System.Drawing.Point(35, 176);
            this.lbcWhite.Name = "lbcWhite";
            this.lbcWhite.Size = new System.Drawing.Size(398, 185);
            this.lbcWhite.TabIndex = 28;
            // 
            // WebBan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lcNote);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.tsIson);
            this.Controls.Add(this.lbcBlack);
            this.Controls.Add(this.teWeb);
            this.Controls.Add(this.rgBlackWhite);
            this.Controls.Add(this.lcBlack);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbcWhite);
            this.Name = "WebBan";
            this.Size = new System.Drawing.Size(720, 477);
            ((System.ComponentModel.ISupportInitialize)(this.tsIson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBlackWhite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcWhite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lbcWhite;
        private DevExpress.XtraEditors.LabelControl lcNote;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.ToggleSwitch tsIson;
        private DevExpress.XtraEditors.ListBoxControl lbcBlack;
        private DevExpress.XtraEditors.TextEdit teWeb;
        private DevExpress.XtraEditors.RadioGroup rgBlackWhite;
        private DevExpress.XtraEditors.LabelControl lcBlack;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
