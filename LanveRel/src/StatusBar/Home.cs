/*
 * Home status-bar strip showing registration state, a cloud connection indicator and an intercept
 * count. A five-second timer rereads both cloud values from a registry key under
 * HKEY_LOCAL_MACHINE. It updates the icon, the labels and the tooltip shared by the count label
 * and its picture. The register link starts a background worker that runs the external
 * registration tool and waits for it; the completion handler then reapplies SetRegisterStatus. The
 * same method also runs when this control is invalidated while it has a parent.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using LanveRel.Controls;
using LanveRel.Properties;
using UICore;

namespace LanveRel.StatusBar
{
    public class Home : BaseModule
    {
        /// <summary>
        /// One tooltip is shared by the count label and its icon, so changing toolTipItemStat.Text
        /// updates what both show.
        /// </summary>
        private readonly SuperToolTip superToolTipStat = new SuperToolTip();
        private readonly ToolTipItem toolTipItemStat = new ToolTipItem();

        public Home()
        {
            this.InitializeComponent();

            this.toolTipItemStat.Appearance.Options.UseImage = true;
            this.toolTipItemStat.Image = Resources.cloudstat;
            this.toolTipItemStat.Text = "今日全网拦截不健康内容 1111 次";
            this.superToolTipStat.Items.Add(this.toolTipItemStat);

            this.lcUnhealthy.SuperTip = superToolTipStat;
            this.peUnhealthy.SuperTip = superToolTipStat;

            // Called once directly so the labels show registry values at once instead of after the
            // first five-second tick.
            this.OnTick(null, null);
            // A Windows Forms timer raises Tick on the UI thread, so OnTick can set control text
            // directly.
            var timer = new Timer {Interval = 5000};
            timer.Tick += OnTick;
            timer.Start();

            this.bgwRegister.DoWork += new DoWorkEventHandler(this.bgwRegister_DoWork);
            this.bgwRegister.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwRegister_RunWorkerCompleted);

            this.SetRegisterStatus();            
        }

        private void SetRegisterStatus()
        {
            // Nonzero means registered: the trial prompt and the register link are both hidden.
            if (Register.GetInstance().IsProductRegisteredUI() != 0)
            {
                //注册过
                this.lcHomeTip.Visible = false;
                this.linkRegister.Visible = false;

            }
            else
            {
                //没注册
                int days = Register.GetInstance().IsTrialVersionExpiredUI();

                // The register link sits right after this label on screen and completes the
                // prompt.
                this.lcHomeTip.Text = string.Format("产品未注册，剩余试用天数：{0}天，请尽快",days);
            }
 
        }

        #region 后台线程
        private void bgwRegister_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SetRegisterStatus();
        }

        private void bgwRegister_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string exeName = Application.StartupPath;
                exeName += "\\Core\\Linker.exe";
                Process procRest = new Process
                {
                    StartInfo =
                    {
                        FileName = exeName, Arguments = "-register"
                    }
                };
                procRest.Start();
                procRest.WaitForExit();
            }
            catch
            {
                // Shown when the tool cannot be started; the completion handler still runs
                // afterwards and reapplies the status.
                XtraMessageBox.Show("找不到linker","提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }


        #endregion



        #region event

        private void linkRegister_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Skips the click while the tool is still running, since RunWorkerAsync would throw on
            // a busy worker.
            if (!this.bgwRegister.IsBusy)
            {
                this.bgwRegister.RunWorkerAsync();
            }
        }

        private void InvalidatedAgent(object sender, InvalidateEventArgs e)
        {
            var control = (Control) sender;
            // Reacts only when the invalidated control carries this strip's name. With a parent,
            // registration state is refreshed; without one, MemoryManagement.FlushMemory is called
            // instead.
            if (control.Name != null && control.Name.Equals(this.Name))
            {
                if (control.Parent != null)
                {
                    SetRegisterStatus();
                }
                else
                {
                    MemoryManagement.FlushMemory();
                }
            }
        }
        #endregion

        private void OnTick(object sender, EventArgs e)
        {
            string sCloud = string.Empty;
            string sCloudIntercept = string.Empty;
            // OpenSubKey returns null when the key is absent; the strip then shows disconnected
            // and a zero count.
            RegistryKey rkCloud = Registry.LocalMachine.OpenSubKey("SOFTWARE\\EvleBex\\LanveRel");

            if (rkCloud == null)
            {
                this.peCloud.EditValue = Resources.off;
                this.lcCloud.Text = "未连接至云防护中心";
                this.lcUnhealthy.Text = "0";
            }
            else
            {
                // A value is read only if it exists by name; a missing or empty value falls back
                // to "0" below.
                foreach (var name in rkCloud.GetValueNames())
                {
                    if (name.Equals("Cloud"))
                    {
                        sCloud = rkCloud.GetValue("Cloud").ToString();
                    }
                    if (name.Equals("CloudIntercept"))
                    {
                        sCloudIntercept = rkCloud.GetValue("CloudIntercept").ToString();
                    }
                }
                rkCloud.Close();

                if (string.IsNullOrEmpty(sCloud))
                {
                    sCloud = "0";
                }
                if (string.IsNullOrEmpty(sCloudIntercept))
                {
                    sCloudIntercept = "0";
                }

                // Formats with group separators, e.g. 12345 shows as 12,345 under a comma culture;
                // Convert.ToInt32 needs numeric text here.
                this.lcUnhealthy.Text = string.Format("{0:N0}", Convert.ToInt32(sCloudIntercept));
                this.toolTipItemStat.Text = string.Format("今日全网拦截不健康内容 {0} 次", this.lcUnhealthy.Text);

            }

            // Only "1" and "0" change the indicator, and any other value leaves the previous icon
            // and text. When the key is missing, sCloud stays empty and neither branch runs.
            if (sCloud.Equals("1"))
            {
                this.peCloud.EditValue = Resources.on;
                this.lcCloud.Text = "已连接至云防护中心";
            }
            else if (sCloud.Equals("0"))
            {
                this.peCloud.EditValue = Resources.off;
                this.lcCloud.Text = "未连接至云防护中心";
            }
        }

        #region code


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.linkRegister = new Link();
            this.lcHomeTip = new LabelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lcUnhealthy = new LabelControl();
            this.peUnhealthy = new PictureEdit();
            this.lcCloud = new LabelControl();
            this.peCloud = new PictureEdit();
            this.ad1 = new AD();
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUnhealthy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCloud.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkRegister
            // 
            this.linkRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkRegister.EditValue = "注册";
            this.linkRegister.Location = new System.Drawing.Point(241, 6);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRegister.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkRegister.Properties.Appearance.Options.UseFont = true;
            this.linkRegister.Properties.Appearance.Options.UseForeColor = true;
            this.linkRegister.Size = new System.Drawing.Size(35, 24);
            this.linkRegister.TabIndex = 42;
            this.linkRegister.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkRegister_OpenLink);
            // 
            // lcHomeTip
            // 
            this.lcHomeTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcHomeTip.Location = new System.Drawing.Point(12, 8);
            this.lcHomeTip.Name = "lcHomeTip";
            this.lcHomeTip.Size = new System.Drawing.Size(223, 17);
            this.lcHomeTip.TabIndex = 5;
            this.lcHomeTip.Text = "产品未注册，剩余试用天数：7天，请尽快";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(940, 1);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // lcUnhealthy
            // 
            this.lcUnhealthy.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcUnhealthy.Location = new System.Drawing.Point(836, 8);
            this.lcUnhealthy.Name = "lcUnhealthy";
            this.lcUnhealthy.Size = new System.Drawing.Size(31, 17);
            this.lcUnhealthy.TabIndex = 3;
            this.lcUnhealthy.Text = "1,111";
            // 
            // peUnhealthy
            // 
            this.peUnhealthy.EditValue = ((object)(resources.GetObject("peUnhealthy.EditValue")));
            this.peUnhealthy.Location = new System.Drawing.Point(806, 4);
            this.peUnhealthy.Name = "peUnhealthy";
            this.peUnhealthy.Properties.AllowFocused = false;
            this.peUnhealthy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUnhealthy.Properties.Appearance.Options.UseBackColor = true;
            this.peUnhealthy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUnhealthy.Size = new System.Drawing.Size(25, 25);
            this.peUnhealthy.TabIndex = 2;
            // 
            // lcCloud
            // 
            this.lcCloud.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcCloud.Location = new System.Drawing.Point(673, 8);
            this.lcCloud.Name = "lcCloud";
            this.lcCloud.Size = new System.Drawing.Size(108, 17);
            this.lcCloud.TabIndex = 1;
            this.lcCloud.Text = "已连接至云防护中心";
            // 
            // peCloud
            // 
            this.peCloud.EditValue = ((object)(resources.GetObject("peCloud.EditValue")));
            this.peCloud.Location = new System.Drawing.Point(643, 4);
            this.peCloud.Name = "peCloud";
            this.peCloud.Properties.AllowFocused = false;
            this.peCloud.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCloud.Properties.Appearance.Options.UseBackColor = true;
            this.peCloud.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peCloud.Size = new System.Drawing.Size(25, 25);
            this.peCloud.TabIndex = 0;
            // 
            // ad1
            // 
            this.ad1.Location = new System.Drawing.Point(6, 4);
            this.ad1.Name = "ad1";
            this.ad1.Size = new System.Drawing.Size(579, 24);
            this.ad1.TabIndex = 43;
            this.ad1.ZoomFactor = 1F;
            // 
            // Home
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ad1);
            this.Controls.Add(this.linkRegister);
            this.Controls.Add(this.lcHomeTip);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lcUnhealthy);
            this.Controls.Add(this.peUnhealthy);
            this.Controls.Add(this.lcCloud);
            this.Controls.Add(this.peCloud);
            this.Name = "Home";
            this.Size = new System.Drawing.Size(940, 26);
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.InvalidatedAgent);
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUnhealthy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCloud.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 控件

        private IContainer components = null;
        private PictureEdit peCloud;
        private LabelControl lcCloud;
        private LabelControl lcUnhealthy;
        private PictureEdit peUnhealthy;
        private Splitter splitter1;

        private LabelControl lcHomeTip;
        private Link linkRegister;
        private AD ad1;
        private BackgroundWorker bgwRegister = new BackgroundWorker();

        #endregion
    }
}
