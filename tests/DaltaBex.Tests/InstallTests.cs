using System.IO;
using System.Threading;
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
