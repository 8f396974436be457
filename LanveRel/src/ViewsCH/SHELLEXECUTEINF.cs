using System;
using System.Runtime.InteropServices;

namespace LanveRel.ViewsCH
{
    /// <summary>
    /// The Win32 SHELLEXECUTEINFO structure for ShellExecuteEx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct SHELLEXECUTEINF
    {
        /// <summary>
        /// Field order and types must match the native structure, since the layout is sequential.
        /// cbSize must hold this struct's marshaled size before the call.
        /// </summary>
        public int cbSize;
        public uint fMask;
        public IntPtr hwnd;
        public string lpVerb;
        public string lpFile;
        public string lpParameters;
        public string lpDirectory;
        public int nShow;
        public IntPtr hInstApp;
        public IntPtr lpIDList;
        public string lpClass;
        public IntPtr hkeyClass;
        public uint dwHotKey;
        public IntPtr hIcon;
        public IntPtr hProcess;
    }
}
