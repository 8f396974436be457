using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LanveRel.Form;
using System.Linq;
using UICore;
using Xunit;

namespace LanveRel.Tests
{
    public class DialogTests
    {
        [Theory]
        [InlineData("http://www.example.com:8080/a?b", "example.com")]
        [InlineData("https://news.example.org/", "news.example.org")]
        [InlineData("www.example.net/path", "example.net")]
        public void GetDomainFromUrlKeepsTheHostWithoutWww(string url, string domain)
        {
            // Scheme, port, path and query are dropped and a leading www is removed, while other
            // subdomains such as news stay.
            Assert.Equal(domain, LanveRel.Models.GetDomain.GetDomainFromUrl(url));
        }

        static void Drop(Control target, string path)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            // OnDragDrop is protected, so it is called through reflection; this runs the form's
            // DragDrop handlers without a real drag.
            typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(target, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link) });
        }

        /// <summary>A shortcut whose LinkInfo names the target as its local base path.</summary>
        static string Shortcut(string target)
        {
            byte[] path = Encoding.Default.GetBytes(target + "\0");
            // The layout is a 0x4C-byte header with no ID list, then a 28-byte LinkInfo, the
            // zero-ended target and one more zero for an empty path suffix. For "C:\games\b.exe"
            // (14 chars) that is 76 + 28 + 15 + 1 = 120 bytes.
            var link = new byte[0x4C + 28 + path.Length + 1];
            BitConverter.GetBytes(0x4C).CopyTo(link, 0);
            // Only HasLinkInfo is set, so the LinkInfo starts right at 0x4C.
            BitConverter.GetBytes(0x2).CopyTo(link, 0x14);
            BitConverter.GetBytes(28 + path.Length + 1).CopyTo(link, 0x4C);
            // A LinkInfo header size of 28 is below 0x24, so the reader takes the ANSI offsets at
            // +16 and +24.
            BitConverter.GetBytes(28).CopyTo(link, 0x4C + 4);
            BitConverter.GetBytes(1).CopyTo(link, 0x4C + 8);
            BitConverter.GetBytes(28).CopyTo(link, 0x4C + 16);
            // The suffix offset points at the last byte, a zero, so the suffix is empty and the
            // target is the base path alone.
            BitConverter.GetBytes(28 + path.Length).CopyTo(link, 0x4C + 24);
            path.CopyTo(link, 0x4C + 28);
            // The fixed name in the temp folder is overwritten on each call.
            string file = Path.Combine(Path.GetTempPath(), "game.lnk");
            File.WriteAllBytes(file, link);
            return file;
        }

        [Fact]
        public void GameListAddsTipsDeletesAndSavesOnClose()
        {
            ConfigData data = App.Fresh();
            data.configData.gameList.Add("C:\\old.exe");
            var form = new GameList();
            form.Show();
            var list = App.Field<ListBoxControl>(form, "lbcGamelist");
            var tip = App.Field<LabelControl>(form, "lcTip");
            Assert.Equal(new object[] { "C:\\old.exe" }, list.Items.Cast<object>());

            App.Field<ButtonEdit>(form, "beGameName").Text = "C:\\games\\a.exe";
            App.Field<SimpleButton>(form, "sbAdd").PerformClick();
            // The path was just added through the text box, so dropping it again must only show
            // the duplicate tip.
            Drop(form, "C:\\games\\a.exe");
            Assert.Equal("文件已存在游戏列表中", tip.Text);
            Drop(form, "C:\\games\\readme.txt");
            Assert.Equal("只允许添加可执行文件（*.exe）", tip.Text);
            // The shortcut is added as the exe it points to, not as the .lnk path, and the tip is
            // cleared.
            Drop(form, Shortcut("C:\\games\\b.exe"));
            Assert.Equal("", tip.Text);
            Assert.Equal(new object[] { "C:\\old.exe", "C:\\games\\a.exe", "C:\\games\\b.exe" }, list.Items.Cast<object>());

            list.SelectedIndex = 0;
            App.Field<SimpleButton>(form, "sbDelete").PerformClick();
            // The delete reaches the settings at once, before the form is closed.
            Assert.Equal(new[] { "C:\\games\\a.exe", "C:\\games\\b.exe" }, data.configData.gameList);
            form.Close();
            // Reloading from the file shows that closing the form saved the list.
            data.ReloadConfig();
            Assert.Equal(new[] { "C:\\games\\a.exe", "C:\\games\\b.exe" }, data.configData.gameList);

            form = new GameList();
            form.Show();
            App.Field<BarButtonItem>(form, "bbiDelAll").PerformClick();
            Assert.Empty(App.Field<ListBoxControl>(form, "lbcGamelist").Items.Cast<object>());
            form.Close();
            data.ReloadConfig();
            Assert.Empty(data.configData.gameList);
        }

        [Fact]
        public void BlockKeywordsAddsSkipsDeletesAndSavesOnClose()
        {
            ConfigData data = App.Fresh();
            var form = new BlockKeywords();
            form.Show();
            var text = App.Field<TextEdit>(form, "teKeywords");
            var add = App.Field<SimpleButton>(form, "sbAdd");
            var list = App.Field<ListBoxControl>(form, "lbcKeywords");
            // The empty text and the second "gamble" must be skipped, and the order of the rest
            // kept.
            foreach (var keyword in new[] { "gamble", "", "gamble", "violence", "adult" })
            {
                text.Text = keyword;
                add.PerformClick();
            }
            Assert.Equal(new object[] { "gamble", "violence", "adult" }, list.Items.Cast<object>());

            // Index 1 is "violence", so only that keyword is removed.
            list.SelectedIndex = 1;
            App.Field<BarButtonItem>(form, "bbiSelected").PerformClick();
            form.Close();
            data.ReloadConfig();
            Assert.Equal(new[] { "gamble", "adult" }, data.configData.webKeywords);
        }

        static void BlockWithSelfWeb(string url, bool domain, string answer = null)
        {
            var form = new SelfWeb(url);
            form.Show();
            App.Field<CheckEdit>(form, "ceWeb").Checked = domain;
            // The answer is given before the click because the question is asked during it.
            if (answer != null) App.Answer(answer);
            App.Field<SimpleButton>(form, "sbOk").PerformClick();
            form.Dispose();
            // A reload makes configData show what the form saved.
            ConfigData.GetInstance().ReloadConfig();
        }

        [Fact]
        public void SelfWebBlocksByTheWebBanMode()
        {
            ConfigData data = App.Fresh();
            // With web banning off, blocking asks first; Cancel leaves the mode at 0 and the black
            // list empty.
            BlockWithSelfWeb("http://www.bad.com/page", false, "Cancel");
            Assert.Equal(0, data.configData.webbanOn);
            Assert.Empty(data.configData.webBlack);

            BlockWithSelfWeb("http://www.bad.com/page", false, "OK");
            // OK turns on black-list mode 1 and adds the address without its scheme, www kept,
            // since the domain box is unchecked.
            Assert.Equal(1, data.configData.webbanOn);
            Assert.Equal(new[] { "www.bad.com/page" }, data.configData.webBlack);

            // With the domain box checked only the domain without www is added, and no question is
            // asked now that the mode is already 1.
            BlockWithSelfWeb("http://www.worse.com/x", true);
            Assert.Equal(new[] { "www.bad.com/page", "worse.com" }, data.configData.webBlack);

            // In white-list mode 2, blocking by domain removes the white-list entry for that
            // domain ("good.com") but keeps the full-address entry.
            data.configData.webbanOn = 2;
            data.configData.webWhite.AddRange(new[] { "good.com", "www.good.com/a" });
            data.SaveConfig();
            BlockWithSelfWeb("http://www.good.com/a", true);
            Assert.Equal(new[] { "www.good.com/a" }, data.configData.webWhite);
        }
    }
}
