/*
 * A status-bar control that reads entries from an XML file in the application's data folder and
 * shows a randomly chosen entry's name as a link. Clicking the link opens that entry's address.
 * The constructor fills the list through LoadAD. The timer that picks a new entry every 30 seconds
 * is created only when the list is non-empty, so ShowAd never indexes an empty list. currentAD,
 * set by ShowAd, is what the click handler opens.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.Text;

namespace LanveRel.StatusBar
{

    /// <summary>
    /// AD control
    /// </summary>
    public class AD :BaseModule
    {
        private ADItem currentAD;
        /// <summary>
        /// Construct a AD control
        /// </summary>
        public AD()
        {
            // 这个调用是 Windows.Forms 设计器所必需的。
            InitializeComponent();

            //load ad items
            LoadAD();
            //show ad if there are any
            linkAD.Visible = ads.Count>0;
            //show a ad
            if (linkAD.Visible)
            {
                ShowAd(null, null);
                // The container is created only here, so Dispose's null check matters when there
                // are no entries; the timer belongs to it and is disposed with the control.
                this.components = new System.ComponentModel.Container();
                Timer timer = new System.Windows.Forms.Timer(this.components);
                timer.Interval = 30000;
                timer.Tick += new EventHandler(ShowAd);
                timer.Start();
            }

        }

        private void ShowAd(object sender, System.EventArgs e)
        {
            //generate a random number between 0 and ads count
            Random r = new Random();
            // The upper bound is exclusive: with 3 entries the index is 0, 1 or 2.
            int index = r.Next(0,ads.Count);
            currentAD = ads[index] as ADItem;
            linkAD.Text = currentAD.name;
        }

        private void linkAD_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // A failure to start the address is silently ignored.
                System.Diagnostics.Process.Start(currentAD.link);
            }
            catch (System.Exception)
            {

            }
        }


        #region load ad
        /// <summary>
        /// load ads
        /// </summary>
        private void LoadAD()
        {
            try
            {
                // With StartupPath "C:\App" this gives "C:\App\data\da.db"; a missing file leaves
                // the list empty.
                string szADFile = string.Format("{0}\\data\\da.db", Application.StartupPath);
                if (System.IO.File.Exists(szADFile))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external references in the file are not fetched.
                    doc.XmlResolver = null;
                    doc.Load(szADFile);

                    // If a child lacks either attribute, the exception is caught below, and
                    // entries added before it are kept.
                    XmlNodeList l = doc.SelectSingleNode("DA").ChildNodes;
                    foreach (XmlNode n in l)
                    {
                        ADItem item = new ADItem();
                        item.name = n.Attributes["name"].Value;
                        // The address is stored as Base64-encoded UTF-8 text.
                        item.link = Encoding.UTF8.GetString(Convert.FromBase64String(n.Attributes["link"].Value));
                        ads.Add(item);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion


        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.linkAD = new LanveRel.Controls.Link();
            ((System.ComponentModel.ISupportInitialize)(this.linkAD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkAD
            // 
            this.linkAD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkAD.EditValue = "广告";
            this.linkAD.Location = new System.Drawing.Point(0, 0);
            this.linkAD.Name = "linkAD";
            this.linkAD.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAD.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkAD.Properties.Appearance.Options.UseFont = true;
            this.linkAD.Properties.Appearance.Options.UseForeColor = true;
            this.linkAD.Size = new System.Drawing.Size(576, 24);
            this.linkAD.TabIndex = 44;
            this.linkAD.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkAD_OpenLink);
            // 
            // AD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.linkAD);
            this.Name = "AD";
            this.Size = new System.Drawing.Size(579, 24);
            ((System.ComponentModel.ISupportInitialize)(this.linkAD.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds ADItem objects and is filled only by LoadAD.
        /// </summary>
        private readonly ArrayList ads = new ArrayList();
        private LanveRel.Controls.Link linkAD;
        #endregion Component Designer generated code
    }

    #region class ADItem
    class ADItem
    {
        public string name;
        public string link;
    }
    #endregion
}
