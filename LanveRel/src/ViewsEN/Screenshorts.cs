using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanveRel.Views;

namespace LanveRel.ViewsEN
{
    /// <summary>
    /// View Screenshots: the CaptureResult page in a dialog of its own.
    /// </summary>
    public class Screenshorts : XtraForm
    {
        public Screenshorts()
        {
            this.Text = "Screenshots";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(660, 410);
            PanelControl panel = new PanelControl { Dock = DockStyle.Fill };
            this.Controls.Add(panel);
            CaptureResult result = new CaptureResult { Dock = DockStyle.Fill };
            panel.Controls.Add(result);
            result.Panel(panel);
        }
    }
}
