/*
 * Keeps one shared ConfigElements object loaded from data.db and writes it back as XML in the
 * layout GetConfigData reads. StartUpdateConfig launches two background loops. The save loop polls
 * ChangeFlg every second, writes the file and then signals the native side. The update loop waits
 * on the native change signal and reloads configData, except when that signal came from its own
 * save. The loops coordinate only through ChangeFlg, bOwnRefresh and the configData reference, and
 * file reads and writes both happen inside ConfigLock and ConfigUnlock.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UICore
{
    /// <summary>
    /// Process-wide store for the settings held in data.db. It keeps them in step with the native
    /// service through the LanveRel.dll calls.
    /// </summary>
    public class ConfigData
    {
        [DllImport("LanveRel.dll")]
        private static extern void ConfigChanged();

        [DllImport("LanveRel.dll")]
        private static extern void NotifyConfigChanged();

        [DllImport("LanveRel.dll")]
        private static extern IntPtr ConfigLock();

        [DllImport("LanveRel.dll")]
        private static extern void ConfigUnlock(IntPtr hLock);

        /// <summary>
        /// Returns an attribute's text, or an empty string when the attribute is absent.
        /// GetConfigData has a private helper of the same name that returns "0" instead, and calls
        /// this one explicitly only for the keywords attribute, so a missing keyword list reads as
        /// empty.
        /// </summary>
        public static String isNullAttributes(XmlNode node)
        {
            if (node == null)
                return "";
            else
                return node.Value;
        }
        /// <summary>
        /// A missing attribute gives 0. A present value goes through Convert.ToInt32, so text such
        /// as "abc" throws FormatException and a value beyond Int32 range throws OverflowException
        /// to the caller.
        /// </summary>
        public static Int32 intNullAttributes(XmlNode node)
        {
            if (node == null)
                return 0;
            else
                return Convert.ToInt32(node.Value);
        }

        private static ConfigData instance;

        /// <summary>
        /// Creates the instance lazily on the first call, and that first call also reads data.db,
        /// because the configData initializer runs inside the constructor.
        /// </summary>
        public static ConfigData GetInstance()
        {
            if (instance == null)
            {
                instance = new ConfigData();
            }

            return instance;
        }

        /// <summary>
        /// Filled at construction from data.db, or from the built-in defaults when the file is
        /// absent. Any exception raised while parsing the file escapes the ConfigData constructor.
        /// </summary>
        public ConfigElements configData = new GetConfigData().CElements;

        public void ReloadConfig()
        {
            // Replaces the reference instead of editing the old object. Code that kept the
            // previous ConfigElements still sees the old values, and the parameterless SaveConfig
            // no longer writes its edits.
            configData = new GetConfigData().CElements;
        }

        /// <summary>
        /// Set by the save loop just before NotifyConfigChanged and cleared by the update loop
        /// after every ConfigChanged return. While it is true, that one return skips the reload.
        /// </summary>
        bool bOwnRefresh = false;

        /// <summary>
        /// Both loops run as background threads, so they do not keep the process alive at exit.
        /// Each call starts another pair.
        /// </summary>
        public void StartUpdateConfig()
        {
            Thread thrdUpdateConfig = new Thread(UpdateConfigThread);
            thrdUpdateConfig.IsBackground = true;
            thrdUpdateConfig.Start();

            Thread thrdSaveConfig = new Thread(SaveConfigThread);
            thrdSaveConfig.IsBackground = true;
            thrdSaveConfig.Start();
        }

        /// <summary>
        /// Set this to true after editing configData, and the save loop writes the file within
        /// about a second. The flag is reset before the write begins.
        /// </summary>
        public bool ChangeFlg;

        /// <summary>
        /// The order matters here. bOwnRefresh is set before NotifyConfigChanged so the change
        /// signal that comes back is not taken as an outside edit. The flag is cleared before the
        /// save, so a change made during the save is written by the next one; a failed save sets
        /// it again and notifies no one.
        /// </summary>
        private void SaveConfigThread()
        {
            while (true)
            {
                if (ChangeFlg)
                {
                    ChangeFlg = false;
                    if (SaveConfig() == 1)
                    {
                        bOwnRefresh = true;
                        NotifyConfigChanged();
                    }
                    else
                    {
                        ChangeFlg = true;
                    }
                }

                Thread.Sleep(1000);
            }
        }

        private void UpdateConfigThread()
        {
            while (true)
            {
                // The loop treats each return of this native call as one change notification.
                ConfigChanged();

                if (!bOwnRefresh)
                {
                    // Reloads only for changes made elsewhere. After an own save the file was just
                    // written from configData, and a reload would swap the object under callers
                    // that hold it.
                    ReloadConfig();
                }

                bOwnRefresh = false;
            }
        }

        public Int32 SaveConfig()
        {
            return SaveConfig(configData);
        }

        /// <summary>
        /// Builds the whole XML tree in memory and writes it with one Save call, so an exception
        /// while building leaves the file untouched. Returns 1 only when the file was saved;
        /// otherwise the exception is logged through Debugger.Log and the result is 0.
        /// </summary>
        public Int32 SaveConfig(ConfigElements elements)
        {
            Int32 res = 0;
            String keywords = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(xmldecl);
                XmlElement root = doc.CreateElement("data");
                doc.AppendChild(root);

                XmlElement child = doc.CreateElement("eye");
                child.SetAttribute("use", elements.eyeUse.ToString());
                child.SetAttribute("sleep", elements.eyeSleep.ToString());
                child.SetAttribute("on", elements.eyeOn);
                root.AppendChild(child);

                child = doc.CreateElement("capture");
                child.SetAttribute("interval", elements.captureInterval.ToString());
                child.SetAttribute("clear", elements.captureClear.ToString());
                child.SetAttribute("on", elements.captureOn);
                root.AppendChild(child);

                child = doc.CreateElement("web");
                child.SetAttribute("sensitivity", elements.Sensitivity.ToString());
                child.SetAttribute("on", elements.webOn);
                // Keywords are joined with a trailing semicolon, so ["a","b"] gives "a;b;". The
                // reader splits on ';' and drops empty entries, which returns ["a","b"]. A keyword
                // that itself contains ';' comes back as two.
                if (elements.webKeywords.Count > 0)
                {
                    foreach (String item in elements.webKeywords)
                    {
                        keywords += item + ";";
                    }
                }
                child.SetAttribute("keywords", keywords);
                root.AppendChild(child);

                XmlElement webban = doc.CreateElement("webban");
                webban.SetAttribute("on", elements.webbanOn.ToString());
                webban.SetAttribute("blackorwhite", elements.blackOrwhite.ToString());
                root.AppendChild(webban);
                // The black and white containers are written only when their lists have items, and
                // the reader treats a missing container as an empty list.
                if (elements.webBlack.Count > 0)
                {
                    XmlElement black = doc.CreateElement("black");
                    webban.AppendChild(black);
                    foreach (String item in elements.webBlack)
                    {
                        child = doc.CreateElement("item");
                        child.SetAttribute("keywords", item);
                        black.AppendChild(child);
                    }
                }
                if (elements.webWhite.Count > 0)
                {
                    XmlElement white = doc.CreateElement("white");
                    webban.AppendChild(white);
                    foreach (String item in elements.webWhite)
                    {
                        child = doc.CreateElement("item");
                        child.SetAttribute("keywords", item);
                        white.AppendChild(child);
                    }
                }

                child = doc.CreateElement("chat");
                child.SetAttribute("on", elements.chatOn);
                child.SetAttribute("time", elements.chatTime.ToString());
                root.AppendChild(child);

                child = doc.CreateElement("net");
                child.SetAttribute("on", elements.netOn);
                child.SetAttribute("time1", elements.netTime1.ToString());
                child.SetAttribute("time2", elements.netTime2.ToString());
                root.AppendChild(child);

                XmlElement game = doc.CreateElement("game");
                game.SetAttribute("on", elements.gameOn);
                game.SetAttribute("time1", elements.gameTime1.ToString());
                game.SetAttribute("time2", elements.gameTime2.ToString());
                root.AppendChild(game);
                if (elements.gameList.Count > 0)
                {
                    foreach (String item in elements.gameList)
                    {
                        child = doc.CreateElement("item");
                        child.SetAttribute("image", item);
                        game.AppendChild(child);
                    }
                }

                XmlElement config = doc.CreateElement("config");
                config.SetAttribute("parentmode", elements.ParentMode.ToString());
                config.SetAttribute("tray", elements.Tray.ToString());
                config.SetAttribute("notice", elements.SetNotice.ToString());
                root.AppendChild(config);

                // Only each ExplorerFile's Description is stored, as the path attribute; Text and
                // Image are not kept. On load the reader rebuilds both fileList and filePath from
                // these paths.
                if (elements.fileList.Count > 0)
                {
                    XmlElement xdir = doc.CreateElement("xdir");
                    root.AppendChild(xdir);
                    foreach (ExplorerFile item in elements.fileList)
                    {
                        child = doc.CreateElement("item");
                        child.SetAttribute("path", item.Description);
                        xdir.AppendChild(child);
                    }
                }

                String configFilePath = string.Format("{0}\\data\\data.db", Application.StartupPath);
                String dir = Path.GetDirectoryName(configFilePath);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // The native lock is held only while writing. The finally block releases it even
                // when Save throws, and the outer catch then turns the failure into 0.
                IntPtr pLock = ConfigLock();
                try
                {
                    doc.Save(configFilePath);
                }
                finally
                {
                    ConfigUnlock(pLock);
                }
                res = 1;
            }
            catch (Exception exception)
            {
                Debugger.Log(0, null, exception.Message);
                Debugger.Log(0, null, "SaveConfig crashed");
            }
            return res;
        }
    }
}
