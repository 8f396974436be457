using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.WinExplorer;
using Microsoft.Win32;
using UICore;
using Xunit;

namespace LanveRel.Tests
{
    public class PageTests
    {
        const string Stat = @"SOFTWARE\EvleBex\LanveRel\Stat";

        [Fact]
        public void HomeSwitchesTheModeAndShowsTodaysCounts()
        {
            App.Fresh();
            using (RegistryKey stat = Registry.LocalMachine.CreateSubKey(Stat))
            {
                stat.SetValue("ProtectDays", 12);
                using (RegistryKey today = stat.CreateSubKey(DateTime.Now.ToString("yyyy-MM-dd")))
                {
                    today.SetValue("IdentifyTimes", 1234);
                    today.SetValue("InterceptTimes", 56);
                }
            }
            try
            {
                var home = App.Show<ViewsCH.Home>(App.Window("zh-CN"), "首页");
                Assert.Equal("12", App.Field<LabelControl>(home, "lcDay").Text);
                Assert.Equal("1,234", App.Field<LabelControl>(home, "lcIdentify").Text);
                Assert.Equal("56", App.Field<LabelControl>(home, "lcIntercept").Text);

                App.Raise(App.Field<Controls.Link>(home, "linkSwitch"), "OnClick", EventArgs.Empty);
                Assert.Equal("家长模式", App.Field<LabelControl>(home, "lcMode").Text);
                Assert.Equal(1, App.Saved().ParentMode);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Stat);
            }
        }

        [Fact]
        public void SmartFilterSwitchesAndKeepsTheSensitivity()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.SmartFilter>(App.Window("zh-CN"), "智能过滤");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<TrackBarControl>(page, "tbcSensitivity").Value = 1;
            Assert.Equal("*非常宽松", App.Field<LabelControl>(page, "lcNote").Text);
            ConfigElements saved = App.Saved();
            Assert.Equal(("1", 1), (saved.webOn, saved.Sensitivity));
        }

        [Fact]
        public void WebBanAddsByEnterDeletesAndStoresTheWhitelistMode()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.WebBan>(App.Window("zh-CN"), "网站管理");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            var text = App.Field<TextEdit>(page, "teWeb");
            var list = App.Field<ListBoxControl>(page, "lbcBlack");
            foreach (var site in new[] { "bad.com", "", "bad.com", "worse.com" })
            {
                text.Text = site;
                App.Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            }
            list.SelectedIndex = 0;
            App.Field<SimpleButton>(page, "sbDelete").PerformClick();
            Assert.Equal(new[] { "worse.com" }, App.Saved().webBlack);

            App.Field<ToggleSwitch>(page, "tsIson").IsOn = false;
            Assert.Equal(0, App.Saved().webbanOn);
            var window = App.Window("zh-CN");
            page = App.Show<ViewsCH.WebBan>(window, "网站管理");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            Assert.Equal("worse.com", Assert.Single(App.Field<ListBoxControl>(page, "lbcBlack").Items));
            App.Field<RadioGroup>(page, "rgBlackWhite").SelectedIndex = 1;
            Assert.Equal(2, App.Saved().webbanOn);

            // Shown again after the blacklist mode came back from elsewhere, it shows the blacklist.
            ConfigData.GetInstance().configData.webbanOn = 1;
            App.Show<ViewsCH.WebBan>(window, "网站管理");
            Assert.True(App.Field<ListBoxControl>(page, "lbcBlack").Visible);
        }

        [Fact]
        public void EnglishWebBanStoresBlackOrWhite()
        {
            App.Fresh();
            var page = App.Show<ViewsEN.WebBan>(App.Window("en-US"), "Web Ban");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            Assert.Equal("开启", App.Field<ToggleSwitch>(page, "tsIson").Text);
            App.Field<RadioGroup>(page, "rgBlackWhite").SelectedIndex = 1;
            ConfigElements saved = App.Saved();
            Assert.Equal((1, 1), (saved.webbanOn, saved.blackOrwhite));
        }

        [Fact]
        public void EyeStoresItsMinutes()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.Eye>(App.Window("zh-CN"), "保护视力");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<SpinEdit>(page, "seUse").Value = 90;
            App.Field<SpinEdit>(page, "seSleep").Value = 10;
            ConfigElements saved = App.Saved();
            Assert.Equal(("1", 90m, 10m), (saved.eyeOn, saved.eyeUse, saved.eyeSleep));
        }

        [Fact]
        public void CaptureStoresIntervalAndDaysKept()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.Capture>(App.Window("zh-CN"), "截屏");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<SpinEdit>(page, "seInterval").Value = 5;
            App.Field<SpinEdit>(page, "seClear").Value = 3;
            ConfigElements saved = App.Saved();
            Assert.Equal(("1", 5m, 3m), (saved.captureOn, saved.captureInterval, saved.captureClear));
        }

        [Fact]
        public void ChatStoresItsAllowanceInMinutes()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.Chat>(App.Window("zh-CN"), "聊天");
            var time = App.Field<TimeEdit>(page, "teChat");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<RadioGroup>(page, "rgChat").SelectedIndex = 1;
            time.Time = new DateTime(2000, 1, 1, 1, 30, 0);
            Assert.Equal(90, App.Saved().chatTime);
            time.Time = new DateTime(2000, 1, 1, 0, 0, 0);
            Assert.Equal(1, App.Saved().chatTime);
            App.Field<RadioGroup>(page, "rgChat").SelectedIndex = 0;
            Assert.Equal(0, App.Saved().chatTime);
        }

        [Fact]
        public void EnglishChatStoresTheFirstAllowanceChosen()
        {
            App.Fresh().configData.chatTime = 0;
            var page = App.Show<ViewsEN.Chat>(App.Window("en-US"), "Chat");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<RadioGroup>(page, "rgChat").SelectedIndex = 1;
            Assert.Equal(60, App.Saved().chatTime);
        }

        [Fact]
        public void GameStoresOneDailyLimitThenWeekdayAndWeekend()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.Game>(App.Window("zh-CN"), "游戏");
            App.Field<ToggleSwitch>(page, "tsIson").IsOn = true;
            App.Field<RadioGroup>(page, "rgGame").SelectedIndex = 1;
            App.Field<TimeEdit>(page, "teTime1").Time = new DateTime(2000, 1, 1, 2, 0, 0);
            ConfigElements saved = App.Saved();
            Assert.Equal((120, 120), (saved.gameTime1, saved.gameTime2));
            page = App.Show<ViewsCH.Game>(App.Window("zh-CN"), "游戏");
            saved = App.Saved();
            Assert.Equal((120, 120), (saved.gameTime1, saved.gameTime2));

            var link = App.Field<Controls.Link>(page, "link1");
            App.Raise(link, "OnClick", EventArgs.Empty);
            Assert.Equal("常规", link.Text);
            App.Field<TimeEdit>(page, "teTime2").Time = new DateTime(2000, 1, 1, 3, 0, 0);
            saved = App.Saved();
            Assert.Equal((120, 180), (saved.gameTime1, saved.gameTime2));
        }

        [Fact]
        public void LockDirAddsADroppedFolderAndDeletesIt()
        {
            // A stored folder that no longer exists stays in the list.
            string gone = Path.Combine(Path.GetTempPath(), "gone");
            App.Fresh().configData.fileList.Add(new ExplorerFile { Description = gone });
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "secret")).FullName;
            var page = App.Show<ViewsCH.LockDir>(App.Window("zh-CN"), "秘密文件夹");
            var data = new DataObject(DataFormats.FileDrop, new[] { folder });
            App.Raise(page, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            Assert.Equal(new[] { gone, folder }, App.Saved().fileList.Select(file => file.Description));

            App.Field<WinExplorerView>(page, "wevLockdir").FocusedRowHandle = 1;
            App.Answer("OK");
            App.Field<SimpleButton>(page, "sbDelete").PerformClick();
            Assert.Equal(gone, Assert.Single(App.Saved().fileList).Description);
        }

        [Fact]
        public void CaptureResultListsTheDaysScreenshotsWithTheirTimes()
        {
            string day = Path.Combine(Application.StartupPath, "data", "Capture", DateTime.Now.ToString("yyyyMMdd"));
            Directory.CreateDirectory(Path.Combine(day, "Thumbnails"));
            using (var image = new Bitmap(8, 8))
            {
                image.Save(Path.Combine(day, "143005.png"), ImageFormat.Png);
                image.Save(Path.Combine(day, "Thumbnails", "143005.png"), ImageFormat.Png);
                image.Save(Path.Combine(day, "Thumbnails", "150000.png"), ImageFormat.Png);
            }
            var page = App.Show<Views.CaptureResult>(App.Window("zh-CN"), "截屏记录");
            GalleryItemGroup group = App.Field<GalleryControl>(page, "gcPic").Gallery.Groups[0];
            Assert.True(App.WaitFor(() => group.Items.Count > 0));
            Assert.Equal("14:30:05", Assert.Single(group.Items).Caption);
            Assert.Equal(Path.Combine(day, "143005.png"), Path.GetFullPath((string)group.Items[0].Tag));

            var date = App.Field<DateEdit>(page, "deDate");
            foreach (DateTime pick in new[] { DateTime.Now.AddDays(-1), DateTime.Now })
            {
                App.Raise(date, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                date.DateTime = pick;
            }
            Assert.Equal("14:30:05", Assert.Single(group.Items).Caption);
            Assert.NotNull(group.Items[0].Image);
            Directory.Delete(Path.Combine(Application.StartupPath, "data", "Capture"), true);
        }

        [Fact]
        public void SettingSavesEachCheckBox()
        {
            App.Fresh();
            var page = App.Show<ViewsCH.Setting>(App.Window("zh-CN"), "设置");
            App.Answer("OK");
            App.Field<CheckEdit>(page, "ceTray").Checked = true;
            App.Field<CheckEdit>(page, "ceNoMessage").Checked = true;
            App.Field<CheckEdit>(page, "ceParentMode").Checked = true;
            ConfigElements saved = App.Saved();
            Assert.Equal((1, 1, 1), (saved.Tray, saved.SetNotice, saved.ParentMode));
        }

        [Fact]
        public void AboutShowsTheVersionAndTheSignatureDatabase()
        {
            var about = App.Show<ViewsCH.About>(App.Window("zh-CN"), "关于");
            Assert.Equal("3.1.1", App.Field<LabelControl>(about, "lcVersionNumber").Text);
            Assert.Equal("unknown", App.Field<LabelControl>(about, "lcDataNumber").Text);

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\LanveRel"))
                key.SetValue("fdbver", "20261201");
            try
            {
                about = App.Show<ViewsCH.About>(App.Window("zh-CN"), "关于");
                Assert.Equal("20261201", App.Field<LabelControl>(about, "lcDataNumber").Text);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\EvleBex");
            }
        }
    }
}
