/*
 * Asks for confirmation before uninstalling: the cancel button only closes the dialog, while the
 * link starts Core\Linker.exe beside the application with the -unistall argument and the dialog
 * stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;

using LanveRel.Controls;
namespace LanveRel.Form
{
    public partial class Unistall : DevExpress.XtraEditors.XtraForm
    {
        public Unistall()
        {
            InitializeComponent();
            Init();
        }
        private void Init() {
        }       
        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }       

        private void linkUnistall_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                string filepath = System.Windows.Forms.Application.StartupPath;
                filepath += @"\Core\Linker.exe";
                System.Diagnostics.Process link = new System.Diagnostics.Process();
                link.StartInfo.FileName = filepath;
                link.StartInfo.Arguments = @"-unistall";
                // Major version 6 and above covers Vista and later, where the runas verb requests
                // elevation through UAC.
                if (System.Environment.OSVersion.Version.Major >= 6)
                {
                    link.StartInfo.Verb = "runas";
                }
                link.Start();
            }
            catch
            {
                // Reached alike for a missing file, a declined elevation prompt or any other Start
                // failure.
                XtraMessageBox.Show("找不到linker", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
