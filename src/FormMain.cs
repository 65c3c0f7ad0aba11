/*
 * Runs a five-step update wizard on one fixed-size form: welcome, licence, closing the running
 * app, copying files, finish. LoadStage shows one panel at a time, and the button handlers move
 * through stages in the order 0, -1, 1, 2, 3. Stage 2's OK button reads the install folder from
 * the local-machine registry and keeps it in _productFolder for the finish step. It replaces the
 * main executable only when the update's file version is newer, then copies one update folder with
 * CopyFolderFiles. _copyingFiles is set during that work, and OnClosing checks it to refuse
 * closing the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;

namespace MultimediaUpdater
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Install folder read from the registry's Path value in stage 2. It stays empty until
        /// stage 2 reads it, and the finish step appends the executable name straight onto it.
        /// </summary>
        private string _productFolder = "";
        /// <summary>
        /// True while stage 2 is copying. It is cleared before each Application.Exit call in stage
        /// 2 so that OnClosing does not cancel that exit.
        /// </summary>
        private bool _copyingFiles = false;

        public FormMain()
        {
            InitializeComponent();

            // The designer lays all panels side by side in a 1512x649 client area. Pinning
            // current, minimum and maximum size to 500x341 leaves room for just one 500x316 panel
            // plus the window frame.
            this.Size = this.MinimumSize = this.MaximumSize = new Size(500, 341);

            LoadStage(0);
        }

        /// <summary>
        /// Stage numbers are 0 welcome, -1 licence, 1 close app, 2 copy, 3 finish; any other value
        /// changes nothing. Each branch hides the other four panels, brings the chosen one to the
        /// front and docks it to Fill, so it covers the client area whatever its designer location.
        /// </summary>
        private void LoadStage(int stage)
        {
            if (stage == 0)
            {
                pnlStage0.Visible = true;
                pnlStage1.Visible = pnlStage2.Visible = pnlStage3.Visible = pnlStageEULA.Visible = false;

                pnlStage0.BringToFront();
                btnOKStage0.Focus();

                pnlStage0.Dock = DockStyle.Fill;
            }
            else if (stage == -1)
            {
                pnlStageEULA.Visible = true;
                pnlStage0.Visible = pnlStage1.Visible = pnlStage2.Visible = pnlStage3.Visible = false;

                pnlStageEULA.BringToFront();
                // OK stays disabled until rdbAccept's CheckedChanged handler enables it; choosing
                // rdbNotAccept disables it again.
                btnOKStageEULA.Enabled = false;

                pnlStageEULA.Dock = DockStyle.Fill;

                // Only the first file matching EULA*.rtf is loaded, because the loop breaks after
                // one. If nothing matches, the box stays empty. If the FilesToUpdate folder is
                // missing, Directory.GetFiles throws.
                string[] Files = Directory.GetFiles(Application.StartupPath + @"\FilesToUpdate", "EULA*.rtf");
                foreach (var file in Files)
                {
                    rtbEULA.LoadFile(file);
                    break;
                }
            }
            else if (stage == 1)
            {
                pnlStage1.Visible = true;
                pnlStage2.Visible = pnlStage3.Visible = pnlStage0.Visible = pnlStageEULA.Visible = false;

                pnlStage1.BringToFront();
                btnOKStage1.Focus();

                pnlStage1.Dock = DockStyle.Fill;
            }
            else if (stage == 2)
            {
                pnlStage2.Visible = true;
                pnlStage1.Visible = pnlStage3.Visible = pnlStage0.Visible = pnlStageEULA.Visible = false;

                pnlStage2.BringToFront();
                btnOKStage2.Focus();

                pnlStage2.Dock = DockStyle.Fill;
            }
            else if (stage == 3)
            {
                pnlStage3.Visible = true;
                pnlStage1.Visible = pnlStage2.Visible = pnlStage0.Visible = pnlStageEULA.Visible = false;

                pnlStage3.BringToFront();
                btnOKStage3.Focus();

                pnlStage3.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Recursively copies from\folderName into to\folderName, creating target folders and
        /// overwriting files. The progress bar is reset for each folder, so it tracks only the
        /// current folder's files and restarts in every subfolder.
        /// </summary>
        private void CopyFolderFiles(string from, string to, string folderName)
        {
            Directory.CreateDirectory(to + @"\" + folderName);

            string[] files = Directory.GetFiles(from + @"\" + folderName, "*.*");
            progressBar1.Value = 0;
            progressBar1.Maximum = files.Length;

            foreach (var f in files)
            {
                string dest = to + @"\" + folderName + @"\" + Path.GetFileName(f);

                // Existing targets get normal attributes first, so a read-only destination does
                // not make the overwriting File.Copy fail.
                if (File.Exists(dest))
                {
                    FileInfo info = new FileInfo(dest);
                    info.Attributes = FileAttributes.Normal;
                }

                File.Copy(f, dest, true);

                // Maximum equals the file count, so the bar ends exactly full for this folder.
                progressBar1.Value += 1;
            }

            foreach (var d in Directory.GetDirectories(from + @"\" + folderName))
            {
                // Strips the parent path and separator. For example, from C:\U with folderName
                // Books and subfolder C:\U\Books\A gives "A", and the recursive call then copies
                // C:\U\Books\A into to\Books\A.
                string directory_name = d.Remove(0, (from + @"\" + folderName).Length + 1);

                CopyFolderFiles(from + @"\" + folderName, to + @"\" + folderName, directory_name);
            }
        }

        private void btnOKStage0_Click(object sender, EventArgs e)
        {
            LoadStage(-1);
        }

        private void btnCancelStage0_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to exit?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void btnOKStageEULA_Click(object sender, EventArgs e)
        {
            LoadStage(1);
        }

        private void btnCancelStageEULA_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to exit?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void rdbAccept_CheckedChanged(object sender, EventArgs e)
        {
            btnOKStageEULA.Enabled = true;
        }

        private void rdbNotAccept_CheckedChanged(object sender, EventArgs e)
        {
            btnOKStageEULA.Enabled = false;
        }

        /// <summary>
        /// The panel is disabled while every process named DigitalBook is killed, and re-enabled
        /// before moving on. Kill does not wait for the process to exit.
        /// </summary>
        private void btnOKStage1_Click(object sender, EventArgs e)
        {
            pnlStage1.Enabled = false;

            foreach (Process item in Process.GetProcessesByName("DigitalBook"))
            {
                item.Kill();
            }

            pnlStage1.Enabled = true;
            
            LoadStage(2);
        }

        private void btnCancelStage1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to exit?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void btnOKStage2_Click(object sender, EventArgs e)
        {
            // Disabled during the whole update. Every path that stays in the form re-enables it.
            pnlStage2.Enabled = false;

            string path = "";

            try
            {
                RegistryKey rk = Registry.LocalMachine;
                const string subKey = @"SOFTWARE\Weltafen Books\Weltafen Digital";
                // Opened read-only. A null key means the product is absent, so the updater reports
                // that and exits before any change.
                var key = rk.OpenSubKey(subKey);
                if (key == null)
                {
                    MessageBox.Show("This program is not installed on this computer.");
                    Application.Exit();
                    return;
                }
                // If the Path value is missing, path is null, path.Length below throws, and the
                // outer catch reports it.
                path = (string)key.GetValue("Path");
                key.Close();
                _productFolder = path;
                rk.Close();

                string sFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BurlingtonDigital\offline.config";
                if (File.Exists(sFilePath))
                {
                    File.Delete(sFilePath);
                }

                // An empty Path value skips all copying, but the wizard still moves to the finish
                // step.
                if (path.Length > 0)
                {
                    _copyingFiles = true;

                    string source_path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\FilesToUpdate";

                    // A missing FilesToUpdate folder is not an error: nothing is copied and the
                    // wizard goes straight to stage 3.
                    if (!Directory.Exists(source_path))
                    {
                        _copyingFiles = false;
                        pnlStage2.Enabled = true;

                        LoadStage(3);
                        return;
                    }

                    bool updateMainFile = false;
                    int srcMajor = 1, srcMinor = 1, srcBuild = 1;
                    int destMajor, destMinor, destBuild;
                    
                    if (File.Exists(source_path + @"\DigitalBook.exe"))
                    {
                        // GetVersionInfo throws if the installed executable is missing, which
                        // lands in the outer catch.
                        destMajor = FileVersionInfo.GetVersionInfo(path + @"\DigitalBook.exe").FileMajorPart;
                        destMinor = FileVersionInfo.GetVersionInfo(path + @"\DigitalBook.exe").FileMinorPart;
                        destBuild = FileVersionInfo.GetVersionInfo(path + @"\DigitalBook.exe").FileBuildPart;

                        srcMajor = FileVersionInfo.GetVersionInfo(source_path + @"\DigitalBook.exe").FileMajorPart;
                        srcMinor = FileVersionInfo.GetVersionInfo(source_path + @"\DigitalBook.exe").FileMinorPart;
                        srcBuild = FileVersionInfo.GetVersionInfo(source_path + @"\DigitalBook.exe").FileBuildPart;

                        // Compares major, then minor, then build; revision is ignored. For
                        // example, source 2.3.0 against installed 2.2.9 updates, because minor 3 >
                        // 2. Source 2.3.1 against 2.3.1 does not.
                        if (srcMajor > destMajor || (srcMajor == destMajor && srcMinor > destMinor) || (srcMajor == destMajor && srcMinor == destMinor && srcBuild > destBuild))
                        {
                            updateMainFile = true;
                        }
                    }

                    string[] directory = null;
                    if (Directory.Exists(source_path + @"\Books"))
                    {
                        // Every book subfolder in the update must already exist in the install.
                        // The first missing one stops the updater before any file is copied.
                        directory = Directory.GetDirectories(source_path + @"\Books");
                        foreach (var item in directory)
                        {
                            if (!Directory.Exists(path + "Books" + @"\" + Path.GetFileName(item)))
                            {
                                MessageBox.Show("This book is not installed on this computer.", "", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                                _copyingFiles = false;
                                Application.Exit();
                                return;
                            }
                        }
                    }

                    if (updateMainFile)
                    {
                        FileInfo info = new FileInfo(path + @"\DigitalBook.exe");
                        info.Attributes = FileAttributes.Normal;

                        try
                        {
                            File.Copy(source_path + @"\DigitalBook.exe", path + @"\DigitalBook.exe", true);
                        }
                        catch
                        {
                            if (File.Exists(path + @"\DigitalBookOld.exe"))
                                File.Delete(path + @"\DigitalBookOld.exe");

                            try
                            {
                                File.Move(path + @"\DigitalBook.exe", path + @"\DigitalBookOld.exe");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Replace exe");
                                _copyingFiles = false;
                                Application.Exit();
                                return;
                            }

                            File.Copy(source_path + @"\DigitalBook.exe", path + @"\DigitalBook.exe", true);
                        }

                        RegistryKey regkey = Registry.LocalMachine.CreateSubKey(subKey);
                        if (regkey != null)
                        {
                            // Stores only major.minor of the new executable, such as "2.3"; build
                            // is dropped.
                            regkey.SetValue("Version", srcMajor + "." + srcMinor);
                            regkey.Close();
                        }
                    }

                    // Only when FilesToUpdate holds exactly one subfolder is it copied. With zero
                    // or several subfolders, only the main executable can change.
                    directory = Directory.GetDirectories(source_path);
                    if (directory.Length == 1)
                    {
                        CopyFolderFiles(source_path, path, Path.GetFileName(directory[0]));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported, and the wizard stays on this stage.
                MessageBox.Show(ex.Message, "Updater Exception");
                _copyingFiles = false;
                pnlStage2.Enabled = true;
                return;
            }

            _copyingFiles = false;
            pnlStage2.Enabled = true;
            LoadStage(3);
        }

        /// <summary>
        /// Back returns to the close-app step, not to the licence.
        /// </summary>
        private void btnBackStage2_Click(object sender, EventArgs e)
        {
            LoadStage(1);
        }

        private void btnOKStage3_Click(object sender, EventArgs e)
        {
            // Launches only when the box is checked; the application exits either way.
            if (cbLaunch.Checked)
                Process.Start(_productFolder + @"DigitalBook.exe");

            Application.Exit();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Refuses any close request while the update is in progress.
            if (_copyingFiles)
                e.Cancel = true;

            base.OnClosing(e);
        }
    }
}
