namespace LanveRel.ViewsEN
{
    partial class About
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.lcProductState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.linkZlib = new LanveRel.Controls.Link();
            this.linkGumbo = new LanveRel.Controls.Link();
            this.linkEasyhook = new LanveRel.Controls.Link();
            this.linkTinyxml = new LanveRel.Controls.Link();
            this.lcComponents = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkWebsite = new LanveRel.Controls.Link();
            this.linkLicense = new LanveRel.Controls.Link();
            this.peUpdate = new DevExpress.XtraEditors.PictureEdit();
            this.lcDataNumber = new DevExpress.XtraEditors.LabelControl();
            this.lcVersionNumber = new DevExpress.XtraEditors.LabelControl();
            this.lcVersion = new DevExpress.XtraEditors.LabelControl();
            this.lcCopyRightEn = new DevExpress.XtraEditors.LabelControl();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.linkZlib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGumbo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkEasyhook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkTinyxml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcProductState
            // 
            this.lcProductState.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcProductState.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcProductState.Location = new System.Drawing.Point(569, 161);
            this.lcProductState.Name = "lcProductState";
            this.lcProductState.Size = new System.Drawing.Size(73, 17);
            this.lcProductState.TabIndex = 54;
            this.lcProductState.Text = "REGISTERED";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(66, 402);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(585, 57);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "警告：本计算机程序受著作权法和国际条约保护。如未经授权而擅自复制或传播本程序(或其中任何部分)，将受到严厉的民事和刑事制裁，并将在法律许可的最大限度内收到起诉。";
            // 
            // linkZlib
            // 
            this.linkZlib.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkZlib.EditValue = "Zlib : A Massively Spiffy Yet Delicately Unobtrusive Compression Library";
            this.linkZlib.Location = new System.Drawing.Point(84, 341);
            this.linkZlib.Name = "linkZlib";
            this.linkZlib.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkZlib.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkZlib.Properties.Appearance.Options.UseFont = true;
            this.linkZlib.Properties.Appearance.Options.UseForeColor = true;
            this.linkZlib.Size = new System.Drawing.Size(424, 24);
            this.linkZlib.TabIndex = 52;
            this.linkZlib.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkZlib_OpenLink);
            // 
            // linkGumbo
            // 
            this.linkGumbo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGumbo.EditValue = "Gumbo : A pure-C HTML5 parser";
            this.linkGumbo.Location = new System.Drawing.Point(84, 317);
            this.linkGumbo.Name = "linkGumbo";
            this.linkGumbo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkGumbo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkGumbo.Properties.Appearance.Options.UseFont = true;
            this.linkGumbo.Properties.Appearance.Options.UseForeColor = true;
            this.linkGumbo.Size = new System.Drawing.Size(207, 24);
            this.linkGumbo.TabIndex = 51;
            this.linkGumbo.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkGumbo_OpenLink);
            // 
            // linkEasyhook
            // 
            this.linkEasyhook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkEasyhook.EditValue = "EasyHook : The reinvention of Windows API Hooking";
            this.linkEasyhook.Location = new System.Drawing.Point(84, 293);
            this.linkEasyhook.Name = "linkEasyhook";
            this.linkEasyhook.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEasyhook.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkEasyhook.Properties.Appearance.Options.UseFont = true;
            this.linkEasyhook.Properties.Appearance.Options.UseForeColor = true;
            this.linkEasyhook.Size = new System.Drawing.Size(319, 24);
            this.linkEasyhook.TabIndex = 50;
            this.linkEasyhook.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkEasyhook_OpenLink);
            // 
            // linkTinyxml
            // 
            this.linkTinyxml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkTinyxml.EditValue = "TinyXML : a simple, small, C++ XML parser";
            this.linkTinyxml.Location = new System.Drawing.Point(85, 269);
            this.linkTinyxml.Name = "linkTinyxml";
            this.linkTinyxml.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTinyxml.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkTinyxml.Properties.Appearance.Options.UseFont = true;
            this.linkTinyxml.Properties.Appearance.Options.UseForeColor = true;
            this.linkTinyxml.Size = new System.Drawing.Size(259, 24);
            this.linkTinyxml.TabIndex = 49;
            this.linkTinyxml.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkTinyxml_OpenLink);
            // 
            // lcComponents
            // 
            this.lcComponents.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcComponents.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lcComponents.Location = new System.Drawing.Point(67, 246);
            this.lcComponents.Name = "lcComponents";
            this.lcComponents.Size = new System.Drawing.Size(135, 17);
            this.lcComponents.TabIndex = 48;
            this.lcComponents.Text = "本产品使用以下开源组件:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(66, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 17);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "特征库版本";
            // 
            // linkWebsite
            // 
            this.linkWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkWebsite.EditValue = "http://www.product-site.example";
            this.linkWebsite.Location = new System.Drawing.Point(67, 185);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkWebsite.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkWebsite.Properties.Appearance.Options.UseFont = true;
            this.linkWebsite.Properties.Appearance.Options.UseForeColor = true;
            this.linkWebsite.Size = new System.Drawing.Size(141, 24);
            this.linkWebsite.TabIndex = 46;
            this.linkWebsite.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkWebsite_OpenLink);
            // 
            // linkLicense
            // 
            this.linkLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLicense.EditValue = "用户协议";
            this.linkLicense.Location = new System.Drawing.Point(277, 185);
            this.linkLicense.Name = "linkLicense";
            this.linkLicense.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLicense.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkLicense.Properties.Appearance.Options.UseFont = true;
            this.linkLicense.Properties.Appearance.Options.UseForeColor = true;
            this.linkLicense.Size = new System.Drawing.Size(56, 24);
            this.linkLicense.TabIndex = 45;
            this.linkLicense.Visible = false;
            this.linkLicense.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkLicense_OpenLink);
            // 
            // peUpdate
            // 
            this.peUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peUpdate.EditValue = resources.GetObject("peUpdate.EditValue");
            this.peUpdate.Location = new System.Drawing.Point(477, 85);
            this.peUpdate.Name = "peUpdate";
            this.peUpdate.Properties.AllowFocused = false;
            this.peUpdate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUpdate.Properties.Appearance.Options.UseBackColor = true;
            this.peUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUpdate.Properties.ReadOnly = true;
            this.peUpdate.Size = new System.Drawing.Size(20, 20);
            this.peUpdate.TabIndex = 44;
            this.peUpdate.Visible = false;
            // 
            // lcDataNumber
            // 
            this.lcDataNumber.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcDataNumber.Location = new System.Drawing.Point(148, 128);
            this.lcDataNumber.Name = "lcDataNumber";
            this.lcDataNumber.Size = new System.Drawing.Size(56, 17);
            this.lcDataNumber.TabIndex = 43;
            this.lcDataNumber.Text = "20140927";
            // 
            // lcVersionNumber
            // 
            this.lcVersionNumber.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVersionNumber.Location = new System.Drawing.Point(148, 105);
            this.lcVersionNumber.Name = "lcVersionNumber";
            this.lcVersionNumber.Size = new System.Drawing.Size(17, 17);
            this.lcVersionNumber.TabIndex = 41;
            this.lcVersionNumber.Text = "3.1";
            // 
            // lcVersion
            // 
            this.lcVersion.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVersion.Location = new System.Drawing.Point(66, 105);
            this.lcVersion.Name = "lcVersion";
            this.lcVersion.Size = new System.Drawing.Size(48, 17);
            this.lcVersion.TabIndex = 40;
            this.lcVersion.Text = "产品版本";
            // 
            // lcCopyRightEn
            // 
            this.lcCopyRightEn.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcCopyRightEn.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcCopyRightEn.Location = new System.Drawing.Point(66, 162);
            this.lcCopyRightEn.Name = "lcCopyRightEn";
            this.lcCopyRightEn.Size = new System.Drawing.Size(267, 17);
            this.lcCopyRightEn.TabIndex = 39;
            this.lcCopyRightEn.Text = "Copyright (C) 2016 NSEC. All Rights Reserved.";
            // 
            // peLogo
            // 
            this.peLogo.EditValue = resources.GetObject("peLogo.EditValue");
            this.peLogo.Location = new System.Drawing.Point(67, 29);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.AllowFocused = false;
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLogo.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.peLogo.Properties.ReadOnly = true;
            this.peLogo.Size = new System.Drawing.Size(250, 59);
            this.peLogo.TabIndex = 37;
            // 
            // About
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lcProductState);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.linkZlib);
            this.Controls.Add(this.linkGumbo);
            this.Controls.Add(this.linkEasyhook);
            this.Controls.Add(this.linkTinyxml);
            this.Controls.Add(this.lcComponents);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.linkWebsite);
            this.Controls.Add(this.linkLicense);
            this.Controls.Add(this.peUpdate);
            this.Controls.Add(this.lcDataNumber);
            this.Controls.Add(this.lcVersionNumber);
            this.Controls.Add(this.lcVersion);
            this.Controls.Add(this.lcCopyRightEn);
            this.Controls.Add(this.peLogo);
            this.Name = "About";
            this.Size = new System.Drawing.Size(805, 509);
            ((System.ComponentModel.ISupportInitialize)(this.linkZlib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGumbo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkEasyhook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkTinyxml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LanveRel.Controls.Link linkWebsite;
        private LanveRel.Controls.Link linkLicense;
        private DevExpress.XtraEditors.PictureEdit peUpdate;
        private DevExpress.XtraEditors.LabelControl lcDataNumber;
        private DevExpress.XtraEditors.LabelControl lcVersionNumber;
        private DevExpress.XtraEditors.LabelControl lcVersion;
        private DevExpress.XtraEditors.LabelControl lcCopyRightEn;
        private DevExpress.XtraEditors.PictureEdit peLogo;
        private DevExpress.XtraEditors.LabelControl lcComponents;
        private LanveRel.Controls.Link linkTinyxml;
        private LanveRel.Controls.Link linkEasyhook;
        private LanveRel.Controls.Link linkGumbo;
        private LanveRel.Controls.Link linkZlib;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcProductState;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
