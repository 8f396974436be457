using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanveRel.ViewsCH;

namespace LanveRel.Form
{
    /// <summary>
    /// 聊天监控: chat minutes of the last seven days.
    /// </summary>
    public class ChatMon : XtraForm
    {
        public ChatMon()
        {
            this.Text = "聊天监控";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(380, 270);
            // The CHAT series is loaded before the chart is added, at 10,10 inside the 380×270
            // client area.
            LineChart chart = new LineChart { Location = new Point(10, 10) };
            chart.LoadPoint("CHAT");
            this.Controls.Add(chart);
        }
    }
}
