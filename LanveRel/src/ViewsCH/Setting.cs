/*
 * Settings page. Three check boxes mirror integer flags in the ConfigData singleton, buttons open
 * modal dialogs or launch Core\Linker.exe, and labels show the state reported by Register.
 * Registration runs Linker with -register on a background worker, and the labels refresh when it
 * finishes. They also refresh whenever this page is invalidated while it has a parent.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using LanveRel.Form;
using LanveRel.Controls;
using UICore;
namespace LanveRel.ViewsCH
{
    public partial class Setting : BaseModule
    {
        /// <summary>
        /// One worker is reused for every registration attempt. The handlers are attached once in
        /// InitShow.
        /// </summary>
        BackgroundWorker bgwRegister = new BackgroundWorker();
        public Setting()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitShow writes to the designer-created
            // controls.
            InitShow();
        }


        void InitShow()
        {
            // Setting EditValue can raise CheckedChanged, but each handler sees the value already
            // equal to the config and does nothing. So loading neither sets ChangeFlg nor shows
            // the tray message box.
            ceTray.EditValue = UICore.ConfigData.GetInstance().configData.Tray;
            ceNoMessage.EditValue = UICore.ConfigData.GetInstance().configData.SetNotice;
            ceParentMode.EditValue = UICore.ConfigData.GetInstance().configData.ParentMode;
            bgwRegister.DoWork += new DoWorkEventHandler(bgwRegister_DoWork);
            bgwRegister.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwRegister_RunWorkerCompleted);
            // The tray handler skipped its caption update during the load, so the caption with the
            // hotkey hint is set here directly.
            if (ceTray.Checked)
            {
                ceTray.Text = "不显示托盘图标 (Ctrl + Alt + K 打开管理界面)";
            }
            SetRegisterStatus();
        }
        void SetRegisterStatus()
        {
            // Only a return of 0 counts as unregistered; any other value shows the registered
            // texts.
            if (Register.GetInstance().IsProductRegisteredUI() == 0)
            {
                this.linkRegister.Text = "现在注册";
                lcRegister.Text = "产品未注册";
                lcRegisterDes.Text = String.Format("剩余试用天数：{0}天", Register.GetInstance().IsTrialVersionExpiredUI());

            }
            else
            {
                this.linkRegister.Text = "重新注册";
                lcRegister.Text = "产品已注册";
                lcRegisterDes.Text = "产品类型：终身版。";
            }
        }
        /// <summary>
        /// RunWorkerCompleted is raised on the UI thread in WinForms, so the labels can be updated
        /// here.
        /// </summary>
        void bgwRegister_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetRegisterStatus();
        }
        /// <summary>
        /// Runs on a worker thread and blocks until Linker exits, so the completion handler reads
        /// the state Linker left behind. A failure to start or wait shows a message.
        /// </summary>
        void bgwRegister_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string ldrPath = Application.StartupPath;
                ldrPath += "\\Core\\Linker.exe";
                Process proc = new Process();

                proc.StartInfo.FileName = ldrPath;
                proc.StartInfo.Arguments = "-register";
                proc.Start();
                proc.WaitForExit();
            }
            catch
            {
                XtraMessageBox.Show("找不到linker", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void linkRegister_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // RunWorkerAsync throws while the worker is still busy, so a second click during
                // registration is ignored by the empty catch.
                bgwRegister.RunWorkerAsync();
            }
            catch { }
        }

        private void hleAgreement_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        private void peUpdate_MouseHoverEventHandler(object sender, EventArgs e)
        {
        }

        private void peUpdate_MouseLeaveEventHandler(object sender, EventArgs e)
        {
        }

        private void peUpdate_Click(object sender, EventArgs e)
        {
            // Opened modally, so the settings page waits until the update dialog closes.
            Update frmUpdate = new Update(); frmUpdate.ShowDialog();
        }
        private void sbUnistall_Click(object sender, EventArgs e)
        {
            Unistall unistall = new Unistall();
            unistall.ShowDialog();
        }
        private void link1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            LanveRel.Form.License license = new LanveRel.Form.License();
            license.ShowDialog();
        }
        /// <summary>
        /// Unlike registration, this starts Linker with -reset and does not wait for it. Dispose
        /// frees only the Process object, not the running program.
        /// </summary>
        private void sbPsw_Click(object sender, EventArgs e)
        {
            try
            {
                string ldrPath = Application.StartupPath;
                ldrPath += "\\Core\\Linker.exe";


                System.Diagnostics.Process proc = new System.Diagnostics.Process();

                proc.StartInfo.FileName = ldrPath;
                proc.StartInfo.Arguments = "-reset";
                proc.Start();
                proc.Dispose();
            }
            catch
            {
                XtraMessageBox.Show("找不到linker", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ceNoMessage_CheckedChanged(object sender, EventArgs e)
        {
            // Writes and sets ChangeFlg only when the box differs from the stored flag. For
            // example, stored 0 and checked gives 1, which is written.
            if (Convert.ToInt32(ceNoMessage.EditValue) != ConfigData.GetInstance().configData.SetNotice)
            {
                ConfigData.GetInstance().configData.SetNotice = Convert.ToInt32(ceNoMessage.EditValue);
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void ceTray_CheckedChanged(object sender, EventArgs e)
        {     
            // Same compare-then-write pattern. A real change also updates the caption, and
            // checking the box additionally shows a message box with the Ctrl+Alt+K hotkey.
            if (Convert.ToInt32(ceTray.EditValue) != ConfigData.GetInstance().configData.Tray)
            {
                ConfigData.GetInstance().configData.Tray = Convert.ToInt32(ceTray.EditValue);
                ConfigData.GetInstance().ChangeFlg = true;
                if (ceTray.Checked)
                {
                    ceTray.Text = "不显示托盘图标 (Ctrl + Alt + K 打开管理界面)";
                    XtraMessageBox.Show("下次您可以通过快捷键 Ctrl + Alt + K 打开管理界面", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ceTray.Text = "不显示托盘图标";
                }
            }
        }

        private void ceParentMode_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the other boxes: checked stores 1, unchecked stores 0.
            if (Convert.ToInt32(this.ceParentMode.EditValue) != ConfigData.GetInstance().configData.ParentMode)
            {
                ConfigData.GetInstance().configData.ParentMode = Convert.ToInt32(this.ceParentMode.EditValue);
                ConfigData.GetInstance().ChangeFlg = true;
            }
        }

        private void Setting_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each invalidation of this page; it acts only when the sender's Name equals this
        /// page's Name.
        /// </summary>
        private void InvalidatedAgent(object sender, InvalidateEventArgs e)
        {
            // The cast throws if the sender is not a Control.
            Control c = (Control)sender;
            if (c.Name != null && c.Name.Equals(this.Name))
            {
                if (c.Parent != null)
                {
                    SetRegisterStatus();
                }
                else
                {
                    // With no parent, the page only calls FlushMemory instead of refreshing the
                    // registration labels.
                    MemoryManagement.FlushMemory();
                }
            }
        }
    }
}
