using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using UICore;
using Xunit;

namespace LanveRel.Tests
{
    public class ConfigDataTests
    {
        [Fact]
        public void SaveConfigWritesEverySectionAndReadsItBack()
        {
            // Every section gets a value different from its default, so a section that is not
            // written or not read back fails one of the asserts below.
            var e = new ConfigElements
            {
                eyeUse = 50, eyeSleep = 20, eyeOn = "1",
                captureInterval = 5, captureClear = 7, captureOn = "1",
                Sensitivity = 4, webOn = "1", webKeywords = new List<string> { "a", "b" },
                webbanOn = 2, blackOrwhite = 1,
                webBlack = new List<string> { "bad.com" }, webWhite = new List<string> { "good.com", "ok.org" },
                chatOn = "1", chatTime = 90, netOn = "1", netTime1 = 3, netTime2 = 4,
                gameOn = "1", gameTime1 = 30, gameTime2 = 60, gameList = new List<string> { @"C:\g.exe" },
                ParentMode = 1, Tray = 1, SetNotice = 1,
            };
            // The Description added here is expected back twice: as the one fileList entry and as
            // the only filePath.
            e.fileList.Add(new ExplorerFile { Description = "/tmp/secret" });
            ConfigData data = ConfigData.GetInstance();
            Assert.Equal(1, data.SaveConfig(e));
            data.ReloadConfig();
            ConfigElements r = data.configData;

            // The m suffixes give the expected tuples the same element types as the decimal
            // settings they are compared with.
            Assert.Equal((50m, 20m, "1"), (r.eyeUse, r.eyeSleep, r.eyeOn));
            Assert.Equal((5m, 7m, "1"), (r.captureInterval, r.captureClear, r.captureOn));
            Assert.Equal((4, "1"), (r.Sensitivity, r.webOn));
            Assert.Equal(new[] { "a", "b" }, r.webKeywords);
            Assert.Equal((2, 1), (r.webbanOn, r.blackOrwhite));
            Assert.Equal(new[] { "bad.com" }, r.webBlack);
            Assert.Equal(new[] { "good.com", "ok.org" }, r.webWhite);
            Assert.Equal(("1", 90), (r.chatOn, r.chatTime));
            Assert.Equal(("1", 3, 4), (r.netOn, r.netTime1, r.netTime2));
            Assert.Equal(("1", 30, 60), (r.gameOn, r.gameTime1, r.gameTime2));
            Assert.Equal(new[] { @"C:\g.exe" }, r.gameList);
            Assert.Equal((1, 1, 1), (r.ParentMode, r.Tray, r.SetNotice));
            Assert.Equal("/tmp/secret", Assert.Single(r.fileList).Description);
            Assert.Equal(new[] { "/tmp/secret" }, r.filePath);
        }

        [Fact]
        public void MissingFileAndMissingAttributesGiveTheirDefaults()
        {
            ConfigData data = ConfigData.GetInstance();
            // With no file the reload must fall back to defaults: eyeUse 60 and eyeSleep 15.
            File.Delete(App.DataDb);
            data.ReloadConfig();
            ConfigElements r = data.configData;
            Assert.Equal((60m, 15m, "0", 2m, 10m, 3, 60), (r.eyeUse, r.eyeSleep, r.eyeOn, r.captureInterval, r.captureClear, r.Sensitivity, r.chatTime));
            Assert.Empty(r.webBlack);

            // Sections that are present but have no attributes give eyeUse 45, not the 60 of a
            // missing file, so both paths are checked apart.
            File.WriteAllText(App.DataDb, "<data><eye/><web/><webban/></data>");
            data.ReloadConfig();
            r = data.configData;
            Assert.Equal((45m, 15m, "0", 2, "0"), (r.eyeUse, r.eyeSleep, r.eyeOn, r.Sensitivity, r.webOn));
            Assert.Empty(r.webKeywords);
            Assert.Equal((2m, 10m, 60), (r.captureInterval, r.captureClear, r.chatTime));

            // A malformed file throws and leaves the lock free for the next load.
            File.WriteAllText(App.DataDb, "<data><eye");
            Assert.ThrowsAny<XmlException>(() => data.ReloadConfig());
            File.WriteAllText(App.DataDb, "<data/>");
            // The reload runs on a background thread with a 3 s limit, so a lock left held by the
            // failed load fails the test instead of hanging it.
            var reload = new Thread(data.ReloadConfig) { IsBackground = true };
            reload.Start();
            Assert.True(reload.Join(3000));
        }

        [Fact]
        public void ChangeFlagSavesAndOutsideChangesReload()
        {
            ConfigData data = App.Start();
            File.Delete(App.DataDb);
            data.ReloadConfig();
            data.configData.chatTime = 77;
            // Setting ChangeFlg asks for a save; the wait passes only once the flag is cleared and
            // the file exists.
            data.ChangeFlg = true;
            Assert.True(App.WaitFor(() => !data.ChangeFlg && File.Exists(App.DataDb)));
            Assert.Contains("time=\"77\"", File.ReadAllText(App.DataDb));

            // The window's own save is not reloaded: its settings object stays.
            ConfigElements own = data.configData;
            // The half second gives any reload caused by the window's own write time to happen;
            // Assert.Same then shows that none did.
            Thread.Sleep(500);
            Assert.Same(own, data.configData);

            // A change signalled from outside reloads the file.
            File.WriteAllText(App.DataDb, File.ReadAllText(App.DataDb).Replace("time=\"77\"", "time=\"33\""));
            App.NotifyConfigChanged();
            Assert.True(App.WaitFor(() => data.configData.chatTime == 33));
        }

        [Fact]
        public void AChangeDuringASaveAndAFailedSaveAreWrittenLater()
        {
            ConfigData data = App.Start();
            File.Delete(App.DataDb);
            data.ReloadConfig();

            // The save waits for the lock while the next change is made.
            IntPtr held = App.ConfigLock();
            data.configData.chatTime = 11;
            data.ChangeFlg = true;
            Thread.Sleep(1500);
            data.configData.chatTime = 22;
            data.ChangeFlg = true;
            App.ConfigUnlock(held);
            Assert.True(App.WaitFor(() => File.Exists(App.DataDb) && File.ReadAllText(App.DataDb).Contains("time=\"22\"")));

            // A save that cannot write the file frees the lock and is tried again.
            File.Delete(App.DataDb);
            // A directory at the file's path makes the write fail until it is removed.
            Directory.CreateDirectory(App.DataDb);
            data.configData.chatTime = 44;
            data.ChangeFlg = true;
            Thread.Sleep(1500);
            Directory.Delete(App.DataDb);
            Assert.True(App.WaitFor(() => File.Exists(App.DataDb) && File.ReadAllText(App.DataDb).Contains("time=\"44\"")));
        }
    }
}
