// Stand-in for Core\Linker.exe, the product's native helper, which is not part of this source.
// -register always refuses (the licence stays in force); -reset stands in for the password dialog
// and -unistall for the uninstaller: each says what it was asked to do.
using System;

static class Linker
{
    static int Main(string[] args)
    {
        string command = args.Length > 0 ? args[0] : "";
        switch (command)
        {
            case "-register":
                Console.Error.WriteLine("Linker: registration refused, no licence can be activated here.");
                return 1;
            case "-reset":
                Console.WriteLine("Linker: the password dialog would open here to change the password.");
                return 0;
            case "-unistall":
                Console.WriteLine("Linker: the uninstaller would remove the product here.");
                return 0;
            default:
                Console.Error.WriteLine("Linker: unknown command '" + command + "'.");
                return 2;
        }
    }
}
