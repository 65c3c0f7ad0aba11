using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MultimediaUpdater.Tests
{
    /// <summary>
    /// Drives the real FormMain as a user does. The runner's folder is the updater's own here, so
    /// each test lays its FilesToUpdate there; the install and the registry lie in a folder of the
    /// tests' own.
    /// </summary>
    static class Wizard
    {
        public const string Key = @"SOFTWARE\Weltafen Books\Weltafen Digital";
        public static readonly string Updates = Path.Combine(Application.StartupPath, "FilesToUpdate");
        static readonly string Scratch = Path.Combine(Path.GetTempPath(), "updater-tests");
        static readonly string[] OkButtons = { "btnOKStage0", "btnOKStageEULA", "btnOKStage1", "btnOKStage2" };

        static Wizard()
        {
            // Mono reads this at the first registry use.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "updater-tests-registry"));
        }

        /// <summary>No key, no install, and a FilesToUpdate that holds only a licence.</summary>
        public static void Reset()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Weltafen Books", false);
            foreach (string dir in new[] { Updates, Scratch })
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(Updates);
            File.WriteAllText(Updates + "/EULA.rtf", @"{\rtf1 Licence for the tests.}");
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Takes the quit that Application.Exit posts with no loop running, which would
            // otherwise end the next test's first message box.
            Application.DoEvents();
        }

        /// <summary>The stand-in reader built at this version beside the tests.</summary>
        public static string Reader(string version)
        {
            return Path.Combine(Application.StartupPath, "reader-" + version, "DigitalBook.exe");
        }

        /// <summary>Installs the reader with the book Maths and registers its folder, as its installer does.</summary>
        public static string Install(string version)
        {
            string install = Scratch + "/install/";
            Directory.CreateDirectory(install + "Books/Maths");
            File.Copy(Reader(version), install + "DigitalBook.exe");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
                key.SetValue("Path", install);
            return install;
        }

        public static object Registered(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key))
                return key.GetValue(name);
        }

        /// <summary>Runs the installed reader in a process named DigitalBook, as on Windows.</summary>
        public static Process StartReader(string install)
        {
            string runtime = Scratch + "/DigitalBook";
            File.Copy(Process.GetCurrentProcess().MainModule.FileName, runtime);
            return Process.Start(runtime, install + "DigitalBook.exe");
        }

        /// <summary>Whether a process runs this exe; ends those that do.</summary>
        public static bool Launched(string exe)
        {
            bool found = false;
            foreach (string pid in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)))
            {
                try
                {
                    if (File.ReadAllText("/proc/" + pid + "/cmdline").Split('\0').Contains(exe))
                    {
                        found = true;
                        Process.GetProcessById(int.Parse(pid)).Kill();
                    }
                }
                catch (Exception)
                {
                    // The process ended while it was read.
                }
            }
            return found;
        }

        /// <summary>Shows the wizard and clicks OK this many times, accepting the licence on the way.</summary>
        public static FormMain Show(int okClicks)
        {
            var form = new FormMain();
            form.Show();
            for (int i = 0; i < okClicks; i++)
            {
                if (OkButtons[i] == "btnOKStageEULA")
                    Find<RadioButton>(form, "rdbAccept").PerformClick();
                Click(form, OkButtons[i]);
            }
            return form;
        }

        /// <summary>Runs Program.Main as the runtime starts the exe; each step gets the window on a tick of its own.</summary>
        public static void RunMain(params Action<FormMain>[] steps)
        {
            int next = 0;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    if (next == steps.Length - 1)
                        timer.Stop();
                    steps[next++](Application.OpenForms.OfType<FormMain>().Single());
                };
                timer.Start();
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(FormMain).Assembly.Location);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>The names of the form's visible panels.</summary>
        public static string Shown(Form form)
        {
            return string.Join(",", form.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
        }
    }

    /// <summary>Answers every message box that opens until disposed, after running whileShown.</summary>
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _answered = new HashSet<Form>();

        public Boxes(DialogResult answer, Action whileShown = null)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && _answered.Add(f)).ToList())
                {
                    if (whileShown != null)
                        whileShown();
                    // Mono's message box keeps its text in this field.
                    Seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
