/*
 * Drives the uninstall screen and the silent install through the shared Program.cWork, after
 * Sandbox.Reset has cleared files, shortcuts and registry keys. Deletion is clicked and messages
 * are pumped until the state reaches Exit. Silent install must finish without calling back, and
 * repair must set the state back to the main screen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DaltaBex.Tests
{
    public class UninstallTests
    {
        [Fact]
        public void DeleteOnTheUninstallScreenRemovesTheInstallAndEnds()
        {
            Sandbox.Reset();
            Sandbox.Install();
            // Initializes again after installing so the first form is chosen with the exe present,
            // which makes the cast to FormUninstall hold.
            Program.cWork.Initialize();
            using (FormUninstall form = (FormUninstall)Program.cWork.GetCurrentForm())
            {
                form.Show();
                Sandbox.Click(form.but_delete);
                // Right after the click, all four buttons must be disabled while removal is under
                // way.
                Assert.False(form.but_reinstall.Enabled || form.but_delete.Enabled || form.button1.Enabled || form.Controls["but_close"].Enabled);

                Stopwatch wait = Stopwatch.StartNew();
                // Removal ends later, so DoEvents runs queued UI work until the state reaches
                // Exit; after 30 seconds the loop gives up and the next assertion fails.
                while (Program.cWork.CurrentState != ClassWork.StateEnum.Exit && wait.Elapsed < TimeSpan.FromSeconds(30))
                    Application.DoEvents();
                Assert.Equal(ClassWork.StateEnum.Exit, Program.cWork.CurrentState);
            }

            Sandbox.AssertNothingInstalled();
        }

        [Fact]
        public void SilentInstallCompletesWithoutEitherCallback()
        {
            Sandbox.Reset();
            bool called = false;
            Program.cWork.doInstallCompleted = () => called = true;
            Program.cWork.doBreakCompleted = () => called = true;
            // With the state set to SilentInstall, the install must be done when StartInstallAsync
            // returns, since the exe and the uninstall key are checked at once and neither
            // callback may run.
            Program.cWork.CurrentState = ClassWork.StateEnum.SilentInstall;
            Program.cWork.StartInstallAsync();

            Assert.False(called);
            Assert.True(File.Exists(Sandbox.Exe));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Sandbox.UninstallKey));
        }

        [Fact]
        public void RepairGoesBackToTheMainScreen()
        {
            Sandbox.Reset();
            Program.cWork.CurrentState = ClassWork.StateEnum.Uninstall;
            using (FormUninstall form = new FormUninstall())
            {
                form.Show();
                Sandbox.Click(form.but_reinstall);
                Assert.Equal(ClassWork.StateEnum.MainScreen, Program.cWork.CurrentState);
            }
        }
    }
}
