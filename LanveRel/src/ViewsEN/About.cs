/*
 * Fills the About panel when it is built: the product version cut to three parts, the feature
 * database version read from the local machine registry (or "unknown"), and the registration
 * state. The link handlers open web pages through the shell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace LanveRel.ViewsEN
{
    public partial class About : BaseModule
    {
        public About()
        {
            // Must run before InitShow, which writes to labels that this call creates.
            InitializeComponent();
            InitShow();
        }

        //初始化
        void InitShow()
        {
            string[] version = ProductVersion.Split('.');
            lcVersionNumber.Text = version[0] + "." + version[1] + "." + version[2];
            
            #region 特征库版本
            // OpenSubKey returns null when the key is absent, which leaves the label at "unknown".
            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\EvleBex\LanveRel");
            string str_fdbver = "unknown";
            if (myKey != null)
            {
                string[] strValueNames;
                strValueNames = myKey.GetValueNames();
                foreach (string valueName in strValueNames)
                {
                    // Checking the value names first means GetValue is only called for a value
                    // that exists. The match is exact and case-sensitive.
                    if (valueName.Equals("fdbver"))
                    {
                        str_fdbver = myKey.GetValue("fdbver").ToString();
                    }
                }
                // Releases the registry handle once the value has been read.
                myKey.Close();
            }
            lcDataNumber.Text = str_fdbver;
            #endregion

            #region 是否注册
            // Any nonzero result counts as registered. This replaces the designer's default text
            // either way.
            if (UICore.Register.GetInstance().IsProductRegisteredUI() != 0)
            {
                lcProductState.Text = "REGISTERED";
            }
            else
            {
                lcProductState.Text = "EVALUATION";
            }
            #endregion
        }

        //Tinyxml
        private void linkTinyxml_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Starting a web address as a process relies on shell execution to open it in the
            // default browser.
            Process p = new Process();
            p.StartInfo.FileName = "http://www.grinninglizard.com/tinyxml/";
            p.Start();
        }

        //Easyhook
        private void linkEasyhook_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://easyhook.codeplex.com/";
            p.Start();
        }

        //Gumbo
        private void linkGumbo_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://github.com/google/gumbo-parser";
            p.Start();
        }

        //Zlib
        private void linkZlib_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://www.zlib.net/";
            p.Start();
        }

        //License
        private void linkLicense_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        //Website
        private void linkWebsite_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://www.product-site.example/en";
            p.Start();
        }
    }
}
