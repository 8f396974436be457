/*
 * Status-bar strip that shows the product version and, depending on the registration check from
 * Register, either a trial countdown with register and buy links or only a feedback link. The
 * register link starts a background worker. The worker runs an external registration tool from the
 * Core subfolder of the startup path and waits for it to exit. When it finishes, the completion
 * handler rereads registration state and updates the labels. The buy/feedback link picks its
 * target by the same registration check each time it is clicked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LanveRel.Controls;
using UICore;

namespace LanveRel.StatusBar
{
    public class En : BaseModule
    {

        #region 控件

        private IContainer components = null;
        private Splitter splitter1;

        /// <summary>
        /// Runs the external registration tool off the UI thread; its completion handler refreshes
        /// the labels.
        /// </summary>
        private BackgroundWorker bgwRegister = new BackgroundWorker();
        private Link linkBuyFeedback;
        private Link linkRegister;
        private LabelControl lcDes;
        private LabelControl lcOr;
        private LabelControl lcVersion;
        private LabelControl lcVersionNum;

        #endregion

        #region public

        public En()
        {
            this.InitializeComponent();

            this.bgwRegister.DoWork += new DoWorkEventHandler(this.bgwRegister_DoWork);
            this.bgwRegister.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwRegister_RunWorkerCompleted);


            //显示当前版本
            string[] strSplit = this.ProductVersion.Split('.');
            this.lcVersionNum.Text = strSplit[0] + "." + strSplit[1] + "." + strSplit[2];


            // Replaces the designer placeholder text with the real registration state before the
            // strip is shown.
            this.RefreshRegisterState();            

        }

        private void RefreshRegisterState()
        {
            // A result of 0 means unregistered; the trial-days figure is put into the sentence
            // that the register and buy links follow on screen.
            if (Register.GetInstance().IsProductRegisteredUI() == 0)
            {
                //没注册
                this.lcDes.Text = string.Format("The evaluation version will expire in {0} days. You can", Convert.ToInt32(Register.GetInstance().IsTrialVersionExpiredUI()));
            }
            else
            {
                // Registered: the trial text, register link and "or" label are hidden, and the
                // remaining link is relabelled so the same control serves as the feedback link.
                this.lcDes.Visible = false;

                this.linkRegister.Visible = false;
                this.lcOr.Visible = false;
                this.linkBuyFeedback.Text = "Feedback";
            }
        }
        #endregion

        #region protected method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 后台更新
        private void bgwRegister_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the tool exits, so a registration done there shows
            // without a restart.
            this.RefreshRegisterState(); 
        }

        private void bgwRegister_DoWork(object sender, DoWorkEventArgs e)
        {

            // Any failure to start the tool is swallowed; the completion handler still runs and
            // refreshes state.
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
                // Blocks only the worker thread until the tool closes, so the refresh happens
                // after registration is finished.
                procRest.WaitForExit();
            }
            catch
            {
            }
        }
        #endregion

        #endregion

        #region event

        private void linkChatMon_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Checked at click time, so a registration done since load changes the target:
            // purchase page when unregistered, mail client otherwise.
            if (Register.GetInstance().IsProductRegisteredUI() == 0)
            {
                //没注册则购买
                Process.Start("https://shopper.mycommerce.com/checkout/cart/add/55713-1");
            }
            else
            {
                Process.Start("mailto:support@vendor.example");
            }
        }

        #endregion

        private void link1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                // RunWorkerAsync throws while the worker is busy; the catch ignores a repeat click
                // while the tool is still open.
                this.bgwRegister.RunWorkerAsync();
            }
            catch
            {
            }



        }

        #region code

        private void InitializeComponent()
        {
            this.lcDes = new DevExpress.XtraEditors.LabelControl();
            this.linkRegister = new LanveRel.Controls.Link();
            this.linkBuyFeedback = new LanveRel.Controls.Link();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lcOr = new DevExpress.XtraEditors.LabelControl();
            this.lcVersion = new DevExpress.XtraEditors.LabelControl();
            this.lcVersionNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkBuyFeedback.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcDes
            // 
            this.lcDes.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcDes.Location = new System.Drawing.Point(318, 7);
            this.lcDes.Name = "lcDes";
            this.lcDes.Size = new System.Drawing.Size(301, 17);
            this.lcDes.TabIndex = 46;
            this.lcDes.Text = "The evaluation version will expire in 7 days. You can";
            // 
            // linkRegister
            // 
            this.linkRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkRegister.EditValue = "Register Now";
            this.linkRegister.Location = new System.Drawing.Point(625, 5);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRegister.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkRegister.Properties.Appearance.Options.UseFont = true;
            this.linkRegister.Properties.Appearance.Options.UseForeColor = true;
            this.linkRegister.Size = new System.Drawing.Size(87, 20);
            this.linkRegister.TabIndex = 45;
            this.linkRegister.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.link1_OpenLink);
            // 
            // linkBuyFeedback
            // 
            this.linkBuyFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkBuyFeedback.EditValue = "Buy Now";
            this.linkBuyFeedback.Location = new System.Drawing.Point(737, 5);
            this.linkBuyFeedback.Name = "linkBuyFeedback";
            this.linkBuyFeedback.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkBuyFeedback.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkBuyFeedback.Properties.Appearance.Options.UseFont = true;
            this.linkBuyFeedback.Properties.Appearance.Options.UseForeColor = true;
            this.linkBuyFeedback.Size = new System.Drawing.Size(63, 24);
            this.linkBuyFeedback.TabIndex = 44;
            this.linkBuyFeedback.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkChatMon_OpenLink);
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
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // lcOr
            // 
            this.lcOr.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcOr.Location = new System.Drawing.Point(718, 7);
            this.lcOr.Name = "lcOr";
            this.lcOr.Size = new System.Drawing.Size(13, 17);
            this.lcOr.TabIndex = 47;
            this.lcOr.Text = "or";
            // 
            // lcVersion
            // 
            this.lcVersion.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcVersion.Location = new System.Drawing.Point(3, 7);
            this.lcVersion.Name = "lcVersion";
            this.lcVersion.Size = new System.Drawing.Size(96, 17);
            this.lcVersion.TabIndex = 48;
            this.lcVersion.Text = "Product Version:";
            // 
            // lcVersionNum
            // 
            this.lcVersionNum.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lcVersionNum.Location = new System.Drawing.Point(105, 7);
            this.lcVersionNum.Name = "lcVersionNum";
            this.lcVersionNum.Size = new System.Drawing.Size(27, 17);
            this.lcVersionNum.TabIndex = 49;
            this.lcVersionNum.Text = "3.7.1";
            // 
            // En
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lcVersionNum);
            this.Controls.Add(this.lcVersion);
            this.Controls.Add(this.lcOr);
            this.Controls.Add(this.lcDes);
            this.Controls.Add(this.linkRegister);
            this.Controls.Add(this.linkBuyFeedback);
            this.Controls.Add(this.splitter1);
            this.Name = "En";
            this.Size = new System.Drawing.Size(940, 26);
            ((System.ComponentModel.ISupportInitialize)(this.linkRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkBuyFeedback.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
