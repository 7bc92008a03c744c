using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DaltaBex.Tests
{
    public class InstallTests
    {
        [Fact]
        public void InstallUnpacksRegistersSavesLanguageAndFollowsShortcutChoices()
        {
            Sandbox.Reset();
            Program.cLanguage.Current = ClassLanguage.LanguageEnum.es;
            Program.cWork.IsStartShortcut = false;
            Sandbox.Install();

            Assert.True(File.Exists(Sandbox.Exe));
            Assert.True(File.Exists(Path.Combine(Sandbox.InstallPath, "FenviTix Surf.ico")));
            Assert.Contains("TargetPath=" + Sandbox.Exe, File.ReadAllLines(Sandbox.DesktopLink));
            Assert.False(File.Exists(Sandbox.StartMenuLink));
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Sandbox.UninstallKey))
            {
                Assert.Equal("FenviTix Surf", key.GetValue("DisplayName"));
                Assert.Equal(Program.vFenviTixSurf, key.GetValue("DisplayVersion"));
                Assert.EndsWith(" /uninstall", (string)key.GetValue("UninstallString"));
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Sandbox.WorkspaceKey))
                Assert.Equal(2, key.GetValue("language"));

            Program.cWork.IsDesktopShortcut = false;
            Program.cWork.IsStartShortcut = true;
            Sandbox.Install();

            Assert.False(File.Exists(Sandbox.DesktopLink));
            Assert.True(File.Exists(Sandbox.StartMenuLink));
        }

        [Fact]
        public void BreakInstallRollsEverythingBackAndCallsBackOnce()
        {
            Sandbox.Reset();
            ClassWork work = Program.cWork;
            string uninstallInfo = Program._lang("Work", "Install6", "");
            string finished = Program._lang("Work", "StartInstall2", "");
            int breaks = 0;
            bool installed = false;
            ManualResetEventSlim ended = new ManualResetEventSlim();
            work.InstallProgress += (text, value) =>
            {
                if (text == uninstallInfo) work.BreakInstall(() => Interlocked.Increment(ref breaks));
                if (text == finished) ended.Set();
            };
            work.StartInstall(() => installed = true);
            Assert.True(ended.Wait(30000));

            Assert.Equal(1, breaks);
            Assert.False(installed);
            Sandbox.AssertNothingInstalled();
        }

        [Fact]
        public void AFailedUnpackIsRolledBackAndEndsTheInstallerInsteadOfShowingSuccess()
        {
            Sandbox.Reset();
            File.WriteAllText(Sandbox.InstallPath, "a file where the install folder belongs");
            try
            {
                Program.cWork.CurrentState = ClassWork.StateEnum.ProgressInstall;
                using (FormProgressInstall form = new FormProgressInstall())
                {
                    form.Show();
                    Stopwatch wait = Stopwatch.StartNew();
                    while (Program.cWork.CurrentState == ClassWork.StateEnum.ProgressInstall && wait.Elapsed < TimeSpan.FromSeconds(30))
                        Application.DoEvents();
                }
                Assert.Equal(ClassWork.StateEnum.Exit, Program.cWork.CurrentState);
            }
            finally
            {
                File.Delete(Sandbox.InstallPath);
            }
        }

        /// <summary>
        /// Run as root, tests/run.sh takes away the right to end other users' processes, so an
        /// instance started as another user cannot be ended. It is started through sh, because
        /// Mono names its own child processes after the program it started.
        /// </summary>
        [Fact]
        public void AnInstanceThatCannotBeEndedIsNotWaitedForForever()
        {
            string program = Path.Combine(Path.GetTempPath(), "FenviTix Surf");
            File.Copy("/bin/sleep", program, true);
            using (Process other = Process.Start("sh", "-c 'setpriv --reuid=65534 --regid=65534 --clear-groups \"$0\" 15; true' \"" + program + "\""))
            {
                Thread.Sleep(500);
                Thread waiter = new Thread(ClassHelper.WaitCloseProgram) { IsBackground = true };
                waiter.Start();
                Assert.True(waiter.Join(10000));
            }
        }

        [Fact]
        public void LicenceChoiceTurnsNextOnAndOffAndNextLeadsToComponents()
        {
            Sandbox.Reset();
            using (FormConfirmLicense form = new FormConfirmLicense())
            {
                form.Show();
                Sandbox.Click(form.Controls["but_nolicense"]);
                Assert.False(form.button2.Enabled);
                Sandbox.Click(form.Controls["label_yeslicense"]);
                Assert.True(form.button2.Enabled);
                Sandbox.Click(form.button2);
                Assert.Equal(ClassWork.StateEnum.SelectInstall, Program.cWork.CurrentState);
            }
        }
    }
}
