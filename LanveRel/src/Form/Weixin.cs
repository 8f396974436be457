using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanveRel.Form
{
    /// <summary>
    /// The WeChat picture.
    /// </summary>
    public class Weixin : XtraForm
    {
        public Weixin()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Weixin));
            this.Text = "微信";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(260, 260);
            // The picture comes from this form's resources under the key "peWeixin.EditValue", so
            // that key must stay as it is.
            this.Controls.Add(new PictureEdit { Dock = DockStyle.Fill, EditValue = resources.GetObject("peWeixin.EditValue") });
        }
    }
}
