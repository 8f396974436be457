/*
 * Status bar strip whose link opens a modal ChatMon dialog.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using LanveRel.Form;

namespace LanveRel.StatusBar
{
    public partial class Chat : BaseModule
    {
        public Chat()
        {
            InitializeComponent();
        }

        private void linkChatMon_OpenLink(object sender, OpenLinkEventArgs e)
        {
			var frm = new ChatMon();
			frm.ShowDialog();
			// ShowDialog returns only after closing, so disposal follows the user's session.
			frm.Dispose();
        }
    }
}
