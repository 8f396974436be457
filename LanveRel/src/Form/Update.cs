/*
 * Checks a remote XML feed for a newer build, then downloads and runs its installer. The
 * constructor starts bgwUpdate, whose worker fills the shared updateVersion object through
 * VersionData, and the completion handler copies it into the labels and the single button. The
 * button's caption then serves as the state: an update caption starts bgwInstall, which streams
 * the file to setupFile and reports percentages, and its completion handler runs the installer,
 * waits for it and closes. During the download, cancelling or closing the window goes through
 * FormCloseAgent, which closes the shared streams and deletes the partial file.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Net;
using DevExpress.XtraEditors;
using System.Threading;
using System.Diagnostics;

namespace LanveRel.Form
{
    public partial class Update : DevExpress.XtraEditors.XtraForm
    {
        public Update()
        {
            InitializeComponent();
            this.currentVersion = this.ProductVersion;
            this.lcVersion.Text = this.ProductVersion;
            this.lcDes.Text = "及时更新到最新版本，享受最优体验。";

            if (!this.bgwUpdate.IsBusy)
            {
                // Starts the check at once, with the marquee bar running until the completion
                // handler hides it.
                this.bgwUpdate.RunWorkerAsync();
            }
        }

        private void sbCmd_Click(object sender, EventArgs e)
        {
            // bFoundUpdate is false while the check runs or after it failed, so in those states
            // the button just closes the form.
            if (bFoundUpdate)
            {
                if (this.sbCmd.Text.Equals("取消"))
                {
                    if (XtraMessageBox.Show(this, "您确定要取消此次更新么，新版本将带给您全新体验\n点击确定退出更新，点击取消继续更新", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Close raises FormClosing, which, with the flag and caption unchanged,
                        // runs FormCloseAgent a second time.
                        this.FormCloseAgent();
                        this.Close();
                        return;
                    }
                }
                else if (this.sbCmd.Text.Equals("确定"))
                {
                    this.Close();
                    return;
                }
                else
                {
                    // Any other caption, in practice the update caption, starts the download;
                    // switching to the cancel caption routes the next click to the confirmation
                    // branch above.
                    this.pbcUpdate.Visible = true;
                    this.pbcUpdate.Increment(1);
                    this.bgwInstall.RunWorkerAsync();
                    this.sbCmd.Text = "取消";
                }
            }
            else
            {
                this.Close();
            }

        }


        #region
        //获取版本信息并传回主线程

        private bool bFoundUpdate = false;
        private string currentVersion;
        /// <summary>
        /// Download target, written by bgwInstall, started on completion and deleted by
        /// FormCloseAgent.
        /// </summary>
        private string setupFile = string.Format(@"{0}\kg_setup.exe", System.IO.Path.GetTempPath());
        /// <summary>
        /// Written on the worker thread by VersionData and read only after bgwUpdate completes, on
        /// the UI thread.
        /// </summary>
        private UpdateVersion updateVersion = new UpdateVersion();


        private void bgwUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((sender as BackgroundWorker).CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // Holds the marquee on screen for at least three seconds before the request.
            Thread.Sleep(3000);

            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTDs prohibited, a document carrying one makes Load throw; this and any other
            // exception here reaches the completion handler as e.Error.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (XmlReader reader = XmlReader.Create(@"http://updates.example/lanverel/version.xml", settings))
            {
                doc.Load(reader);
            }
            VersionData(doc, "CH");
        }

        #region
        /// <summary>
        /// 解析 xml
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="language"></param>
        private void VersionData(XmlDocument doc, string language)
        {
            string[] strCurrentVersion = currentVersion.Split('.');
            StringBuilder strbCurrentVersion = new StringBuilder();
            foreach (string item in strCurrentVersion)
            {
                strbCurrentVersion.Append(item.PadLeft(4, '0'));
            }

            // Every child of the root whose language attribute matches is processed in turn, so
            // the last match decides; a node missing a needed attribute throws
            // NullReferenceException.
            foreach (XmlNode pNode in doc.SelectSingleNode("version").ChildNodes)
            {
                if (pNode.Attributes["language"].Value.Equals(language))
                {
                    // E.g. server 3.1.2 gives 000300010002, right-padded to 0003000100020000,
                    // which exceeds 0003000100010105, so the update branch runs.
                    string[] strServerVersion = pNode.Attributes["version"].Value.Split('.');

                    StringBuilder strbServerVersion = new StringBuilder();
                    foreach (string item in strServerVersion)
                    {
                        strbServerVersion.Append(item.PadLeft(4, '0'));
                    }

                    // Padded to four parts, so 3.1.2 compares as 3.1.2.0.
                    if (Convert.ToInt64(strbServerVersion.ToString().PadRight(16, '0')) > Convert.ToInt64(strbCurrentVersion.ToString().PadRight(16, '0')))
                    {
                        updateVersion.note = "发现新版本了！";

                        // Convert.ToDateTime parses with the current culture; a value it cannot
                        // read throws and the check reports an error.
                        updateVersion.date = Convert.ToDateTime(pNode.Attributes["date"].Value);
                        updateVersion.version = pNode.Attributes["version"].Value;
                        updateVersion.size = pNode.Attributes["size"].Value;
                        updateVersion.url = pNode.Attributes["url"].Value;

                        updateVersion.des = string.Format("检测到新版本 {0} ,请及时更新。", updateVersion.version);
                        updateVersion.buttonText = "立即更新";
                    }
                    else
                    {
                        // No url is set here; the confirm caption makes the next click close the
                        // form instead of starting a download.
                        updateVersion.note = "没有发现新版本！";
                        updateVersion.des = "您当前使用的是最新版本。:-)";
                        updateVersion.buttonText = "确定";
                    }
                }
            }
        }
        #endregion

        private void bgwUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressBar.Visible = false;
            // On failure the flag stays false, so the confirm caption closes the form through the
            // else branch of sbCmd_Click.
            if (e.Error != null)
            {
                this.lcUpdate.Text = "检查新版本出错！";
                this.sbCmd.Text = "确定";
                return;
            }

            this.lcUpdate.Text = updateVersion.note;
            if (!string.IsNullOrEmpty(updateVersion.des))
            {
                this.lcDes.Text = updateVersion.des;
                // Recentres the description using its width after the new text.
                this.lcDes.Left = (this.Width - this.lcDes.Width) / 2;
                // des is set in both VersionData branches, so the flag turns on whenever a node
                // for the language was found, up to date or not.
                this.bFoundUpdate = true;
            }
            if (!string.IsNullOrEmpty(updateVersion.buttonText))
            {
                this.sbCmd.Text = updateVersion.buttonText;
            }
        }
        #endregion

        #region
        //下载新版本升级包
        private System.IO.Stream streamRemote;
        private System.IO.Stream streamLocal;

        private void bgwInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            var url = updateVersion.url;
            var webRequest = System.Net.HttpWebRequest.Create(new Uri(url));
            // This first request serves only to read the Content-Length header; the body is
            // fetched separately by WebClient below.
            HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
            webResponse.Close();
            // ContentLength is -1 when the server omits the header, which the percentage below
            // turns into 0.
            long allByte = webResponse.ContentLength;
            long curByte = 0;
            using (WebClient tempClient = new WebClient())
            {
                // The streams live in fields so FormCloseAgent, on the UI thread, can close them
                // and make the pending Read throw.
                using (streamRemote = tempClient.OpenRead(new Uri(url)))
                {
                    using (streamLocal = new FileStream(setupFile, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int bytesSize = 0;
                        byte[] downBuffer = new byte[4096];
                        while ((bytesSize = streamRemote.Read(downBuffer, 0, downBuffer.Length)) > 0)
                        {
                            streamLocal.Write(downBuffer, 0, bytesSize);
                            curByte += bytesSize;
                            // E.g. 250,000 of 1,000,000 bytes gives 25; reported once per
                            // 4,096-byte chunk.
                            int progressPercentage = allByte > 0 ? (int)((double)curByte / (double)allByte * 100f) : 0;
                            this.bgwInstall.ReportProgress(progressPercentage);
                        }
                        streamLocal.Close();
                    }
                    streamRemote.Close();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, driving the determinate bar and the percentage text.
        /// </summary>
        private void bgwInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pbcUpdate.EditValue = e.ProgressPercentage;
            this.lcUpdate.Text = "正在下载 " + e.ProgressPercentage.ToString() + "%";
        }

        private void bgwInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared first so the Close below, with the caption still on cancel, does not make
            // FormClosing run FormCloseAgent and delete the installer.
            this.bFoundUpdate = false;
            try
            {
                // A download that failed or was cancelled (its streams closed) is not run.
                if (e.Error != null)
                {
                    throw e.Error;
                }
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = this.setupFile;
                process.Start();
                // Blocks the UI thread until the installer exits, then the form closes.
                process.WaitForExit();
            }
            catch
            {
                XtraMessageBox.Show("安装失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Close();
        }

        private void FormCloseAgent()
        {
            // CancelAsync only sets CancellationPending, which the download loop does not read;
            // closing the streams is what stops it.
            this.bgwInstall.CancelAsync();
            if (this.streamLocal != null)
            {
                this.streamLocal.Close();
            }
            if (this.streamRemote != null)
            {
                this.streamRemote.Close();
            }
            try
            {
                // Exceptions from deleting, such as the file still being open, are discarded.
                File.Delete(setupFile);
            }
            catch
            {
            }
        }

        private void Update_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Catches closing by the window's close box during a download, the only time the flag
            // is set and the caption reads cancel.
            if (this.bFoundUpdate && this.sbCmd.Text.Equals("取消"))
            {
                this.FormCloseAgent();
            }
        }
        #endregion
    }

    /// <summary>
    /// Plain holder of one check's result: VersionData fills it on the worker thread and the
    /// completion handlers read note, des, buttonText and url.
    /// </summary>
    class UpdateVersion
    {
        public UpdateVersion()
        {

        }

        private string snote;
        private string sdes;
        private DateTime ddate;
        private string sversion;
        private string ssize;
        private string surl;
        private string buttontext;

        public string note
        {
            get { return this.snote; }
            set { this.snote = value; }
        }
        public string des
        {
            get { return this.sdes; }
            set { this.sdes = value; }
        }
        public DateTime date
        {
            get { return this.ddate; }
            set { this.ddate = value; }
        }
        public string version
        {
            get { return this.sversion; }
            set { this.sversion = value; }
        }
        public string size
        {
            get { return this.ssize; }
            set { this.ssize = value; }
        }
        public string url
        {
            get { return this.surl; }
            set { this.surl = value; }
        }

        public string buttonText
        {
            get { return this.buttontext; }
            set { this.buttontext = value; }
        }
    }
}
