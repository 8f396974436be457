using System;
using System.IO;
using System.Reflection;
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

        [DllImport("LanveRel.dll")]
        public static extern IntPtr ConfigLock();

        [DllImport("LanveRel.dll")]
        public static extern void ConfigUnlock(IntPtr hLock);

        public static string DataDb => Path.Combine(Directory.CreateDirectory(Path.Combine(Application.StartupPath, "data")).FullName, "data.db");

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
            Thread.Sleep(300); // the flag is cleared just before the save writes the file
            ConfigData.GetInstance().ReloadConfig();
            return ConfigData.GetInstance().configData;
        }

        /// <summary>Deletes data.db and loads the defaults.</summary>
        public static ConfigData Fresh()
        {
            File.Delete(DataDb);
            ConfigData.GetInstance().ReloadConfig();
            return ConfigData.GetInstance();
        }

        /// <summary>A private field of a form or page: the controls its designer made.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The main window as Program builds it, in the edition of the culture.</summary>
        public static LanveRel.Form.Main Window(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);
            Start();
            var window = new LanveRel.Form.Main();
            window.Show();
            return window;
        }

        /// <summary>Clicks the window's button for the page and returns the page shown.</summary>
        public static T Show<T>(LanveRel.Form.Main window, string title) where T : Control
        {
            foreach (Control control in window.Controls)
                foreach (Control button in control.Controls)
                    if (button is Button && button.Text == title)
                        ((Button)button).PerformClick();
            foreach (Control page in CHController.GetInstance().Panel.Controls)
                if (page is T) return (T)page;
            throw new Exception(title + " shows no " + typeof(T).Name);
        }

        /// <summary>Calls a control's protected On... method, as a user's click or key does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>The caption of the last message box that Answer pressed a button of.</summary>
        public static string Answered;

        /// <summary>Presses the button of the next message box, as a user does.</summary>
        public static void Answer(string button)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form form in Application.OpenForms)
                    foreach (Control control in form.Controls)
                        if (form.GetType().Name.Contains("MessageBox") && control is Button && control.Text == button)
                        {
                            timer.Stop();
                            Answered = form.Text;
                            ((Button)control).PerformClick();
                            return;
                        }
            };
            timer.Start();
        }

        static void Assert(bool ok, string what)
        {
            if (!ok) throw new Exception(what);
        }
    }
}
