// Stand-in for the COM library IWshRuntimeLibrary (Windows Script Host), which Mono does not have:
// CreateShortcut reads a shortcut's target from the .lnk file itself (MS-SHLLINK: the LinkInfo's
// local base path and common path suffix).
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; }
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink) => new Shortcut(pathLink);

        class Shortcut : IWshShortcut
        {
            const int HasLinkTargetIdList = 0x1, HasLinkInfo = 0x2, VolumeIdAndLocalBasePath = 0x1;

            public Shortcut(string path)
            {
                if (File.Exists(path)) TargetPath = ReadTarget(File.ReadAllBytes(path));
            }

            public string TargetPath { get; } = "";

            static string ReadTarget(byte[] link)
            {
                int flags = BitConverter.ToInt32(link, 0x14), at = 0x4C;
                if ((flags & HasLinkTargetIdList) != 0) at += 2 + BitConverter.ToUInt16(link, at);
                // Without a LinkInfo the target stays empty here, while the Windows shortcut
                // object can still give it from the ID list.
                if ((flags & HasLinkInfo) == 0) return "";
                int headerSize = BitConverter.ToInt32(link, at + 4);
                if ((BitConverter.ToInt32(link, at + 8) & VolumeIdAndLocalBasePath) == 0) return "";
                if (headerSize >= 0x24)
                    return Unicode(link, at + BitConverter.ToInt32(link, at + 28)) + Unicode(link, at + BitConverter.ToInt32(link, at + 32));
                return Ansi(link, at + BitConverter.ToInt32(link, at + 16)) + Ansi(link, at + BitConverter.ToInt32(link, at + 24));
            }

            static string Ansi(byte[] data, int at)
            {
                int end = Array.IndexOf(data, (byte)0, at);
                return Encoding.Default.GetString(data, at, end - at);
            }

            static string Unicode(byte[] data, int at)
            {
                int end = at;
                while (data[end] != 0 || data[end + 1] != 0) end += 2;
                return Encoding.Unicode.GetString(data, at, end - at);
            }
        }
    }
}
