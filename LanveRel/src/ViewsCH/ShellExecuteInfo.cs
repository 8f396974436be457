/*
 * Opens the shell Properties dialog for a file by calling ShellExecuteEx with the properties verb.
 */
using System.Runtime.InteropServices;
namespace LanveRel.ViewsCH
{
    internal static class ShellExecuteInfo
    {
        private const int SW_SHOW = 5;
        /// <summary>
        /// This mask lets the shell resolve the properties verb through the item's shortcut-menu
        /// handlers.
        /// </summary>
        private const uint SEE_MASK_INVOKEIDLIST = 12;
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern bool ShellExecuteEx(ref SHELLEXECUTEINF lpExecInfo);

        internal static bool ShowShellExecuteFileInfo(string Filename)
        {
            var info = new SHELLEXECUTEINF();
            // cbSize must hold the marshalled size of the structure before the call.
            info.cbSize = Marshal.SizeOf(info);
            info.lpVerb = "properties";
            info.lpFile = Filename;
            info.nShow = SW_SHOW;
            info.fMask = SEE_MASK_INVOKEIDLIST;
            // Returns ShellExecuteEx's own result; false means the shell could not run the verb.
            return ShellExecuteEx(ref info);
        }
    } 
}
