using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanveRel.ViewsCH;

namespace LanveRel.Form
{
    /// <summary>
    /// 查看报告: chat and game minutes of the last seven days, from the service's statistics.
    /// </summary>
    public class Report : XtraForm
    {
        public Report()
        {
            this.Text = "上网报告";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(760, 310);
            // Two charts side by side, at x=10 and x=390. Each caption sits at y=12, 28 px above
            // its chart at y=40.
            AddChart("聊天时长（分钟）", "CHAT", 10);
            AddChart("游戏时长（分钟）", "GAME", 390);
        }

        private void AddChart(string caption, string key, int left)
        {
            this.Controls.Add(new LabelControl { Text = caption, Location = new Point(left, 12) });
            LineChart chart = new LineChart { Location = new Point(left, 40) };
            chart.LoadPoint(key);
            this.Controls.Add(chart);
        }
    }
}
