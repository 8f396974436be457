using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace LanveRel.Form
{
    /// <summary>
    /// The main window: a button for each page, the page in CHController's panel and its status
    /// bar below. The edition follows the UI culture: zh-* gives the Chinese pages.
    /// </summary>
    public class Main : XtraForm
    {
        private readonly FlowLayoutPanel flpPages = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
        private readonly PanelControl pcStatus = new PanelControl { Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };

        public Main()
        {
            this.Text = "儿童上网小卫士";
            this.ClientSize = new Size(960, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Docking works from the last control added to the first. The top and bottom strips
            // are placed before the Fill panel, which is added first and takes the space left
            // over.
            this.Controls.Add(CHController.GetInstance().Panel);
            this.Controls.Add(this.pcStatus);
            this.Controls.Add(this.flpPages);
            // Any UI culture whose name starts with "zh" (zh-CN, zh-TW and the rest) gets the
            // Chinese pages. Every other culture gets the English ones.
            if (CultureInfo.CurrentUICulture.Name.StartsWith("zh"))
            {
                AddPage("首页", () => new ViewsCH.Home(), () => new StatusBar.Home());
                AddPage("智能过滤", () => new ViewsCH.SmartFilter(), () => new StatusBar.SmartFilter());
                AddPage("网站管理", () => new ViewsCH.WebBan(), () => new StatusBar.Web());
                AddPage("保护视力", () => new ViewsCH.Eye(), () => new StatusBar.Empty());
                AddPage("截屏", () => new ViewsCH.Capture(), () => new StatusBar.Empty());
                AddPage("截屏记录", () => new Views.CaptureResult(), () => new StatusBar.Empty());
                AddPage("聊天", () => new ViewsCH.Chat(), () => new StatusBar.Chat());
                AddPage("游戏", () => new ViewsCH.Game(), () => new StatusBar.Game());
                AddPage("秘密文件夹", () => new ViewsCH.LockDir(), () => new StatusBar.Empty());
                AddPage("设置", () => new ViewsCH.Setting(), () => new StatusBar.Setting());
                AddPage("关于", () => new ViewsCH.About(), () => new StatusBar.Empty());
            }
            else
            {
                AddPage("Smart Filter", () => new ViewsEN.SmartFilter(), () => new StatusBar.En());
                AddPage("Web Ban", () => new ViewsEN.WebBan(), () => new StatusBar.En());
                AddPage("Eye", () => new ViewsEN.Eye(), () => new StatusBar.En());
                AddPage("Capture", () => new ViewsEN.Capture(), () => new StatusBar.En());
                AddPage("Chat", () => new ViewsEN.Chat(), () => new StatusBar.En());
                AddPage("Setting", () => new ViewsEN.Setting(), () => new StatusBar.En());
                AddPage("About", () => new ViewsEN.About(), () => new StatusBar.En());
            }
            ((Action)this.flpPages.Controls[0].Tag)();
        }

        /// <summary>
        /// Adds the page's button; its first click builds the page and its status bar, which are
        /// kept for the next.
        /// </summary>
        private void AddPage(string title, Func<BaseModule> createPage, Func<BaseModule> createStatusBar)
        {
            // Each call's closure keeps its own page and status bar. Both are built on first use
            // and reused afterwards, never rebuilt.
            BaseModule page = null;
            BaseModule statusBar = null;
            Action show = () =>
            {
                CHController.GetInstance().Show(page ?? (page = createPage()));
                // Cleared first, so only the current page's status bar is shown.
                this.pcStatus.Controls.Clear();
                this.pcStatus.Controls.Add(statusBar ?? (statusBar = createStatusBar()));
            };
            SimpleButton button = new SimpleButton { Text = title, AutoSize = true, Tag = show };
            button.Click += (s, e) => show();
            this.flpPages.Controls.Add(button);
        }
    }
}
