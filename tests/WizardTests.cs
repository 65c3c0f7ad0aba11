/*
 * These tests cover the program's start and its first stages: the window that Program.Main opens,
 * the exit confirmation on each Cancel button, the licence gate, and the thread-exception handler.
 * Each test begins with Wizard.Reset and ends with Wizard.CloseAll. RunMain starts the real entry
 * point and calls each step on a later timer tick of its message loop.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MultimediaUpdater.Tests
{
    public class WizardTests : IDisposable
    {
        public WizardTests()
        {
            Wizard.Reset();
        }

        public void Dispose()
        {
            Wizard.CloseAll();
        }

        [Fact]
        public void StartOpensTheWelcomeStage()
        {
            string seen = null;
            Wizard.RunMain(form =>
            {
                // The expected values are the title, a size of 500x341, pnlStage0 as the only
                // visible panel, and an STA thread. Closing the form ends Main, so RunMain
                // returns.
                seen = form.Text + " " + form.Size + " " + Wizard.Shown(form) + " " + Thread.CurrentThread.GetApartmentState();
                form.Close();
            });

            Assert.Equal("Weltafen Digital Updater {Width=500, Height=341} pnlStage0 STA", seen);
        }

        [Theory]
        [InlineData(0, "pnlStage0", "btnCancelStage0")]
        [InlineData(1, "pnlStageEULA", "btnCancelStageEULA")]
        [InlineData(2, "pnlStage1", "btnCancelStage1")]
        public void CancelExitsOnlyWhenConfirmed(int okClicks, string stage, string cancel)
        {
            // Zero, one or two OK clicks stop on the welcome, licence or first stage, and each
            // case clicks that stage's own Cancel.
            var form = Wizard.Show(okClicks);

            using (var boxes = new Boxes(DialogResult.No))
            {
                Wizard.Click(form, cancel);
                Assert.Equal(new[] { "Confirmation: Are you sure you want to exit?" }, boxes.Seen);
            }
            // Answering No leaves the same stage showing. Answering Yes below disposes the form.
            Assert.Equal(stage, Wizard.Shown(form));

            using (new Boxes(DialogResult.Yes))
                Wizard.Click(form, cancel);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LicenceMustBeAcceptedToGoOn()
        {
            var form = Wizard.Show(1);
            var ok = Wizard.Find<Button>(form, "btnOKStageEULA");

            Assert.Equal("pnlStageEULA", Wizard.Shown(form));
            // The text comes from the EULA.rtf written by Reset. Trim drops any whitespace around
            // it.
            Assert.Equal("Licence for the tests.", Wizard.Find<RichTextBox>(form, "rtbEULA").Text.Trim());
            Assert.False(ok.Enabled);
            Wizard.Find<RadioButton>(form, "rdbAccept").PerformClick();
            Assert.True(ok.Enabled);
            Wizard.Find<RadioButton>(form, "rdbNotAccept").PerformClick();
            Assert.False(ok.Enabled);
            Wizard.Find<RadioButton>(form, "rdbAccept").PerformClick();
            // OK works again only after Accept is chosen once more.
            ok.PerformClick();
            Assert.Equal("pnlStage1", Wizard.Shown(form));
        }

        [Fact]
        public void ExceptionOnTheWindowThreadIsShownAndTheWizardStaysOpen()
        {
            // Without FilesToUpdate, the first OK click is expected to throw a path-not-found
            // exception.
            Directory.Delete(Wizard.Updates, true);
            bool open = false;

            using (var boxes = new Boxes(DialogResult.OK))
            {
                Wizard.RunMain(
                    form =>
                    {
                        // Mono's loop doesn't catch a timer's exception; this is how its loop hands one on.
                        try
                        {
                            Wizard.Click(form, "btnOKStage0");
                        }
                        catch (Exception ex)
                        {
                            Application.OnThreadException(ex);
                        }
                    },
                    form =>
                    {
                        // This step runs on a later tick, after the exception box has been
                        // answered, and the window must still be visible.
                        open = form.Visible;
                        form.Close();
                    });
                Assert.Contains(boxes.Seen, s => s.StartsWith("Updater Thread Exception: Could not find a part of the path"));
            }
            Assert.True(open);
        }
    }
}
