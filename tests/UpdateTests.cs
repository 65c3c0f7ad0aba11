/*
 * These tests drive the updater wizard's later stages: closing a running reader, copying
 * FilesToUpdate into the registered install, and the finish stage. Every test starts from
 * Wizard.Reset, with no registry key, no install and a FilesToUpdate holding only the licence, and
 * ends with Wizard.CloseAll disposing whatever forms remain. Wizard.Show(n) presses n OK buttons,
 * accepting the licence on the way, so Show(3) stops on the copy stage and Show(4) on the finish
 * stage. Boxes answers the message boxes that open during a click and records each one's caption
 * and text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MultimediaUpdater.Tests
{
    public class UpdateTests : IDisposable
    {
        public UpdateTests()
        {
            Wizard.Reset();
        }

        public void Dispose()
        {
            Wizard.CloseAll();
        }

        [Fact]
        public void CloseReaderEndsItAndBackReturnsToIt()
        {
            // The reader runs in a process named DigitalBook, and reaching the copy stage is
            // expected to end it within five seconds.
            Process reader = Wizard.StartReader(Wizard.Install("1.2.3"));

            var form = Wizard.Show(3);

            Assert.True(reader.WaitForExit(5000));
            // Shown joins the names of all visible controls, so this checks that the copy panel is
            // the only one showing.
            Assert.Equal("pnlStage2", Wizard.Shown(form));
            Wizard.Click(form, "btnBackStage2");
            Assert.Equal("pnlStage1", Wizard.Shown(form));
        }

        [Fact]
        public void CopyReplacesAnOlderReaderAndCopiesTheBooks()
        {
            string install = Wizard.Install("1.2.3");
            Directory.CreateDirectory(install + "Books/Maths/Chapter1");
            File.WriteAllText(install + "Books/Maths/Chapter1/lesson1.txt", "old");
            // Because the installed book file is read-only, the assertion on its text passes only
            // if the copy can overwrite a read-only file.
            File.SetAttributes(install + "Books/Maths/Chapter1/lesson1.txt", FileAttributes.ReadOnly);
            File.Copy(Wizard.Reader("1.2.4"), Wizard.Updates + "/DigitalBook.exe");
            Directory.CreateDirectory(Wizard.Updates + "/Books/Maths/Chapter1");
            File.WriteAllText(Wizard.Updates + "/Books/Maths/Chapter1/lesson1.txt", "Lesson 1");
            File.WriteAllText(Wizard.Updates + "/Books/Maths/contents", "Contents");
            // The copy is expected to delete this offline.config.
            string offline = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/BurlingtonDigital/offline.config";
            Directory.CreateDirectory(Path.GetDirectoryName(offline));
            File.WriteAllText(offline, "");
            var form = Wizard.Show(3);

            using (var boxes = new Boxes(DialogResult.OK))
            {
                Wizard.Click(form, "btnOKStage2");
                // A successful copy must raise no message box at all.
                Assert.Empty(boxes.Seen);
            }

            Assert.Equal("pnlStage3", Wizard.Shown(form));
            Assert.False(File.Exists(offline));
            Assert.Equal("1.2.4.0", FileVersionInfo.GetVersionInfo(install + "DigitalBook.exe").FileVersion);
            Assert.Equal("1.2", Wizard.Registered("Version"));
            Assert.Equal("Lesson 1", File.ReadAllText(install + "Books/Maths/Chapter1/lesson1.txt"));
            Assert.Equal("Contents", File.ReadAllText(install + "Books/Maths/contents"));
        }

        [Fact]
        public void CopyLeavesAReaderThatIsNotOlder()
        {
            string install = Wizard.Install("1.2.4");
            // The installed reader (1.2.4) is newer than the update (1.2.3), so the exe must stay
            // as it is and no Version value is written.
            File.Copy(Wizard.Reader("1.2.3"), Wizard.Updates + "/DigitalBook.exe");
            var form = Wizard.Show(3);

            Wizard.Click(form, "btnOKStage2");

            Assert.Equal("pnlStage3", Wizard.Shown(form));
            Assert.Equal("1.2.4.0", FileVersionInfo.GetVersionInfo(install + "DigitalBook.exe").FileVersion);
            Assert.Null(Wizard.Registered("Version"));
        }

        [Fact]
        public void CopyWithoutAnInstalledReaderSaysSoAndExits()
        {
            var form = Wizard.Show(3);

            using (var boxes = new Boxes(DialogResult.OK))
            {
                Wizard.Click(form, "btnOKStage2");
                // Install is not called, so no key exists. Each entry is caption + ": " + text,
                // and the empty caption gives the leading ": ".
                Assert.Equal(new[] { ": This program is not installed on this computer." }, boxes.Seen);
            }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CopyOfABookNotInstalledCopiesNothingAndExitsAndClosingWaitsForIt()
        {
            // Install creates only Books/Maths, so the Physics book in the update is not
            // installed.
            string install = Wizard.Install("1.2.3");
            Directory.CreateDirectory(Wizard.Updates + "/Books/Physics");
            File.WriteAllText(Wizard.Updates + "/Books/Physics/lesson1.txt", "Lesson 1");
            var form = Wizard.Show(3);
            bool openWhileCopying = false;

            using (var boxes = new Boxes(DialogResult.Abort, () =>
            {
                form.Close();
                // Close runs while the message box is open, and Visible must still be true
                // afterwards, so closing waits until the copy ends.
                openWhileCopying = form.Visible;
            }))
            {
                Wizard.Click(form, "btnOKStage2");
                Assert.Equal(new[] { ": This book is not installed on this computer." }, boxes.Seen);
            }

            Assert.True(openWhileCopying);
            Assert.False(Directory.Exists(install + "Books/Physics"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CopyWithoutAnUpdateFolderGoesToTheFinish()
        {
            Wizard.Install("1.2.3");
            var form = Wizard.Show(3);
            // The folder is deleted only after Show(3), because reaching this stage loads the
            // licence from it.
            Directory.Delete(Wizard.Updates, true);

            Wizard.Click(form, "btnOKStage2");

            Assert.Equal("pnlStage3", Wizard.Shown(form));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FinishLaunchesTheReaderOnlyWhenTicked(bool launch)
        {
            string reader = Wizard.Install("1.2.3") + "DigitalBook.exe";
            var form = Wizard.Show(4);
            Wizard.Find<CheckBox>(form, "cbLaunch").Checked = launch;

            Wizard.Click(form, "btnOKStage3");

            Assert.True(form.IsDisposed);
            // Launched looks for the exe in each process's command line and kills any match.
            Assert.Equal(launch, Wizard.Launched(reader));
        }
    }
}
