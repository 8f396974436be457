using System;
using System.Windows.Forms;

namespace LanveRel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Started before Application.Run, so before the main form is created.
            UICore.ConfigData.GetInstance().StartUpdateConfig();
            Application.Run(new LanveRel.Form.Main());
        }
    }
}
