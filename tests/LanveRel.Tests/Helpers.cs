using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using UICore;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LanveRel.Tests
{
    static class App
    {
        [DllImport("LanveRel.dll")]
        public static extern void NotifyConfigChanged();

        public static string DataDb => Path.Combine(Application.StartupPath, "data", "data.db");

        static bool started;

        /// <summary>Starts the save and reload threads once, as Program.Main does.</summary>
        public static ConfigData Start()
        {
            if (!started)
            {
                ConfigData.GetInstance().StartUpdateConfig();
                started = true;
            }
            return ConfigData.GetInstance();
        }

        public static bool WaitFor(Func<bool> done, double seconds = 3)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Lets the save thread write pending changes, then reads data.db back.</summary>
        public static ConfigElements Saved()
        {
            Assert(WaitFor(() => !ConfigData.GetInstance().ChangeFlg), "the change was not saved");
            ConfigData.GetInstance().ReloadConfig();
            return ConfigData.GetInstance().configData;
        }

        static void Assert(bool ok, string what)
        {
            if (!ok) throw new Exception(what);
        }
    }
}
