// Stand-in for the Weltafen Digital reader (DigitalBook.exe), the host program that the updater
// updates, closes and launches: a window titled "Weltafen Digital" and nothing else. Run with
// /register, it does what the reader's installer does and exits: it writes its own folder, with a
// trailing separator, as the value Path of HKLM\SOFTWARE\Weltafen Books\Weltafen Digital.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DigitalBook
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "/register")
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Weltafen Books\Weltafen Digital");
                key.SetValue("Path", Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + Path.DirectorySeparatorChar);
                key.Close();
                return;
            }

            Application.Run(new Form { Text = "Weltafen Digital" });
        }
    }
}
